using System.Collections.Generic;
using elmeTia.Controls.BaseForms.Presenter;
using elmeTia.Controls.BaseForms.Utilities;
using elmeTia.Controls.BaseForms.View;
using ProgramLojalnosciowy.Kontrahent.Presenter;
using ProgramLojalnosciowyModel;

namespace ProgramLojalnosciowy.Kontrahent.View
{
    /// <summary>
    /// Dziennik punktów kontrahenta (Cl_CustomerHelper.CustomerId): stan pul i historia punktów.
    /// </summary>
    public partial class Frm_Dziennik : Frm_EntityBaseForm
    {
        public Frm_Dziennik()
        {
            InitializeComponent();
            ChangeButtonsMode(E_ButtonsMode.CloseOnly);
        }

        protected override ClP_BaseForm CreatePresenter()
        {
            return new ClP_Dziennik(this);
        }

        /// <summary>
        /// Wpisy dziennika punktów pokazywane w historii.
        /// </summary>
        public IList<ClE_PointLog> History
        {
            set { grcHistory.DataSource = value; }
        }
    }
}
