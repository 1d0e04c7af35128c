/*
 * Form presenter for the workers window. It loads no data of its own and leaves dialog display to
 * the base class. It provides Cl_Common.Common as the shared services and exposes the view typed
 * as I_LoyalityCardWorkers.
 */
using elmeTia.Controls.BaseForms.Interface;
using elmeTia.Controls.BaseForms.Presenter;
using elmeTia.Controls.BaseForms.Utilities;
using elmeTia.Utilities;
using ProgramLojalnosciowy.LoyalityCard.Interface;
using galreVio;

namespace ProgramLojalnosciowy.LoyalityCard.Presenter
{
    class ClP_LoyalityCardWorkers : ClP_BaseForm
    {
        public ClP_LoyalityCardWorkers(I_BaseForm vrpView)
            :base(vrpView)
        {
            ;
        }

        public override E_DialogResult ShowWindowDialog()
        {
            return base.ShowWindowDialog();
        }

        public override void LoadDataSources()
        {
        }

        protected override I_Common GetCommon()
        {
            return Cl_Common.Common;
        }

        public I_LoyalityCardWorkers View
        {
            get
            {
                // The as cast gives null when vrcView does not implement I_LoyalityCardWorkers.
                return  vrcView as I_LoyalityCardWorkers;
            }
        }
    }
}
