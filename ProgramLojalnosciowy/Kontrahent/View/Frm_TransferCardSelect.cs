using System.Collections;
using elmeTia.Controls.BaseForms.Utilities;
using elmeTia.Controls.BaseForms.View;
using ProgramLojalnosciowyModel;

namespace ProgramLojalnosciowy.Kontrahent.View
{
    /// <summary>
    /// The choice of the card the points move to (the owner's other active cards).
    /// </summary>
    public partial class Frm_TransferCardSelect : Frm_EntityBaseForm
    {
        public Frm_TransferCardSelect(IList vrpCards)
        {
            InitializeComponent();
            ChangeButtonsMode(E_ButtonsMode.ChooseAndCancel);
            grcCards.DataSource = vrpCards;
        }

        /// <summary>
        /// The number of the focused card.
        /// </summary>
        public string SelectedCardNumber
        {
            get { return (grvCards.GetFocusedRow() as zzs_loy_GetCustomerCard_Result)?.ca_number; }
        }
    }
}
