/*
 * Feeds a product-selection form from the unit of work and offers two ways to fill the view's data
 * source. LoadDataSources, the base-class load, queries by policy id and already-selected product
 * ids. GetProductSelectList queries by program, policy, type, attribute ids and group ids read
 * from the view. Each call replaces the data source outright.
 */
using elmeTia.Controls.BaseForms.Presenter;
using elmeTia.Utilities;
using ProgramLojalnosciowy.Programy.Interface;
using ProgramLojalnosciowyModel;
using ProgramLojalnosciowyModel.UnitOfWork;
using System.Linq;

namespace ProgramLojalnosciowy.Programy.Presenter
{
    class ClP_PolicyProductSelect : ClP_BaseListForm
    {
        #region "Fields"

        I_UnitOfWork _unitOfWork;

        #endregion

        #region "Constructors"

        public ClP_PolicyProductSelect(I_PolicyProductSelect vrpView)
            : base(vrpView, galreVio.Cl_Common.Common)
        {
            if (_unitOfWork == null)
            {
                _unitOfWork = new Cl_UnitOfWork();
            }
        }
        #endregion

        #region Methods

        public override void LoadDataSources()
        {
            View.DataSource =
               _unitOfWork.GetProductSelectList(View.PolicyId, View.SelectedProdutIds).ToList();
        }

        public void GetProductSelectList()
        {
            // The filter values are read from the view at call time, so the view must hold them
            // before this runs.
            View.DataSource =
              _unitOfWork.GetProductSelectList(View.ProgramId, View.PolicyId, View.Type, View.AttributeIds, View.GroupIds).ToList();
        }


        #endregion
        #region "Properties"

        private I_PolicyProductSelect View
        {
            get
            {
                return vrcView as I_PolicyProductSelect;
            }
        }
        #endregion
    }
}
