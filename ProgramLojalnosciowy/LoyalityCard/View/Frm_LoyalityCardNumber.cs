using elmeTia.Controls.BaseForms.Utilities;
using elmeTia.Controls.BaseForms.View;

namespace ProgramLojalnosciowy.LoyalityCard.View
{
    /// <summary>
    /// Entry of the loyalty card number for a document.
    /// </summary>
    public partial class Frm_LoyalityCardNumber : Frm_EntityBaseForm
    {
        public Frm_LoyalityCardNumber()
        {
            InitializeComponent();
            ChangeButtonsMode(E_ButtonsMode.OkAndCancel);
        }

        public string CardNumber
        {
            get { return txtNumber.Text; }
            set { txtNumber.Text = value; }
        }
    }
}
