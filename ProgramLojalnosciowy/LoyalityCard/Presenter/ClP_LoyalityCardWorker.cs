/*
 * Shows the workers of one customer as a list, and takes that customer from the view's CustomerId.
 * One manager is created in the constructor, except in design mode, and it is reused for every
 * load and refresh. Add, Edit and Remove do nothing and return true. GetSelectedWorker gives the
 * Id of the highlighted row.
 */
using elmeTia.Controls.BaseForms.Interface;
using elmeTia.Controls.BaseForms.Presenter;
using elmeTia.Controls.Utilities;
using ProgramLojalnosciowy.LoyalityCard.Business;
using ProgramLojalnosciowy.LoyalityCard.Interface;
using ProgramLojalnosciowy.Properties;
using ProgramLojalnosciowyModel;
using System;


namespace ProgramLojalnosciowy.LoyalityCard.Presenter
{
    class ClP_LoyalityCardWorker : ClP_BaseListGeneric<ClE_Worker>
    {
        /// <summary>
        /// Stays null in design mode. LoadDataSource checks for design mode, but RefreshDataSource
        /// does not.
        /// </summary>
        ClM_LoyalityCardWorker vrcManager;

        public ClP_LoyalityCardWorker(I_LoyalityCardWorker vrpView)
            : base(vrpView)
        {
            if (!Cl_Utilities.IsInDesignMode())
            {
                vrcManager = new ClM_LoyalityCardWorker();
            }
        }

        protected override void LoadDataSource()
        {
            if (!Cl_Utilities.IsInDesignMode())
            {
                this.vrcView.DataSource = vrcManager.GetWorkersList(View.CustomerId);
            }
        }

        /// <summary>
        /// Loads the data again, refreshes the view's display, and then runs the base refresh.
        /// </summary>
        public override void RefreshDataSource()
        {
            vrcView.DataSource = vrcManager.GetWorkersList(View.CustomerId);
            vrcView.RefreshDataSource();

            base.RefreshDataSource();
        }

        public int GetSelectedWorker()
        {
            var result = this.GetCurrentObject();

            if(result != null)
            {
                return result.Id;
            }else
            {
                // With no row selected, a NullReferenceException carrying the resource message is
                // thrown, and the caller must handle it.
                throw new NullReferenceException(ResourceLoyalityCard.NoWorkerSelected);
            }

        }

        public override bool Edit(ClE_Worker vrpChoosedObject)
        {
            return true;
        }

        public override bool Remove(ClE_Worker vrpChoosedObject)
        {
            return true;
        }

        public override bool Add()
        {
            return true;
        }

        public I_LoyalityCardWorker View
        {
            get
            {
                // The as cast gives null when vrcView is not an I_LoyalityCardWorker.
                return vrcView as I_LoyalityCardWorker;
            }
        }
    }
}
