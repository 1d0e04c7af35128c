/*
 * Loads the point summary list of the customer held in the static Cl_CustomerHelper.CustomerId
 * into the base list view.
 */
using elmeTia.Controls.BaseForms.Interface;
using elmeTia.Controls.BaseForms.Presenter;
using ProgramLojalnosciowy.Helper;
using ProgramLojalnosciowyModel;
using ProgramLojalnosciowyModel.UnitOfWork;
using System;
using System.Linq;

namespace ProgramLojalnosciowy.Kontrahent.Presenter
{
    class ClP_CustomerPointSummary : ClP_BaseListGeneric<ClE_CustomerPointSummary>
    {
        public ClP_CustomerPointSummary(I_BaseList<ClE_CustomerPointSummary> vrpView) : base(vrpView)
        {
        }

        public override bool Edit(ClE_CustomerPointSummary vrpChoosedObject)
        {
            throw new NotImplementedException();
        }

        public override bool Remove(ClE_CustomerPointSummary vrpChoosedObject)
        {
            throw new NotImplementedException();
        }

        public override bool Add()
        {
            throw new NotImplementedException();
        }

        protected override void LoadDataSource()
        {
            using (I_UnitOfWork _unitOfWork = new Cl_UnitOfWork()) {

                // The id is read at each load, so setting Cl_CustomerHelper.CustomerId beforehand
                // picks the customer. ToList materializes the rows before the unit of work is
                // disposed.
                vrcView.DataSource = _unitOfWork.GetCustomerPointSummaryList(Cl_CustomerHelper.CustomerId).ToList();
            }        
        }
    }
}
