using System.Collections;
using elmeTia.Controls.BaseForms.Utilities;
using elmeTia.Controls.BaseForms.View;
using ProgramLojalnosciowyModel;

namespace ProgramLojalnosciowy.Kontrahent.View
{
    /// <summary>
    /// Wybór karty, na którą zostaną przeniesione punkty (inne aktywne karty właściciela).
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
        /// Numer zaznaczonej karty.
        /// </summary>
        public string SelectedCardNumber
        {
            get { return (grvCards.GetFocusedRow() as zzs_loy_GetCustomerCard_Result)?.ca_number; }
        }
    }
}
