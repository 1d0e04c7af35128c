using elmeTia.Controls.BaseForms.Interface;
using elmeTia.Controls.BaseForms.Presenter;
using elmeTia.Utilities;
using galreVio;
using ProgramLojalnosciowy.Helper;
using ProgramLojalnosciowy.Kontrahent.View;
using ProgramLojalnosciowyModel;
using ProgramLojalnosciowyModel.UnitOfWork;
using System.Linq;

namespace ProgramLojalnosciowy.Kontrahent.Presenter
{
    /// <summary>
    /// Form presenter of the journal: hands the shared Cl_Common.Common instance to the base form and
    /// fills the history with the point log of the customer in Cl_CustomerHelper.CustomerId.
    /// </summary>
    public class ClP_Dziennik : ClP_BaseForm
    {
        public ClP_Dziennik(I_BaseForm vrpView) : base(vrpView)
        {
        }

        protected override I_Common GetCommon()
        {
            return Cl_Common.Common;
        }

        public override void LoadDataSources()
        {
            int vrlCustomerId = Cl_CustomerHelper.CustomerId;
            using (Cl_Model vrlModel = new Cl_Model())
            {
                (vrcView as Frm_Dziennik).History = vrlModel.PointLog.Where(x => x.CustomerId == vrlCustomerId).OrderBy(x => x.Date).ThenBy(x => x.Id).ToList();
            }
        }
    }
}
