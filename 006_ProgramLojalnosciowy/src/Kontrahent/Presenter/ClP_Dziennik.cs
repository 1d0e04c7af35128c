using elmeTia.Controls.BaseForms.Interface;
using elmeTia.Controls.BaseForms.Presenter;
using elmeTia.Utilities;
using galreVio;
using ProgramLojalnosciowyModel.UnitOfWork;

namespace ProgramLojalnosciowy.Kontrahent.Presenter
{
    /// <summary>
    /// Form presenter whose only addition is handing the shared Cl_Common.Common instance to the
    /// base form.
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
    }
}
