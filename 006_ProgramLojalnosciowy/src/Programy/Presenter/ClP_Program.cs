using elmeTia.Controls.BaseForms.Presenter;
using elmeTia.Utilities;
using galreVio;

namespace ProgramLojalnosciowy.Programy.Presenter
{
    /// <summary>
    /// Base form presenter for the loyalty program screens.
    /// </summary>
    public class ClP_Program : ClP_BaseForm
    {
        #region "Constructors"

        public ClP_Program(elmeTia.Controls.BaseForms.Interface.I_BaseForm vrpView)
            : base(vrpView)
        {

        }
        #endregion

        #region "Methods"



        /// <summary>
        /// Supplies the module-wide shared Common instance to the base form.
        /// </summary>
        protected override I_Common GetCommon()
        {
            return Cl_Common.Common;
        }
        #endregion
    }
}
