using System.Collections.Generic;
using elmeTia.Controls.BaseForms.Presenter;
using elmeTia.Controls.BaseForms.Utilities;
using elmeTia.Controls.BaseForms.View;
using ProgramLojalnosciowy.Kontrahent.Presenter;
using ProgramLojalnosciowyModel;

namespace ProgramLojalnosciowy.Kontrahent.View
{
    /// <summary>
    /// The points journal of the customer in Cl_CustomerHelper.CustomerId: pool balances and point history.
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
        /// The point log entries shown in the history.
        /// </summary>
        public IList<ClE_PointLog> History
        {
            set { grcHistory.DataSource = value; }
        }
    }
}
