/*
 * Backs a read-only list of the products linked to one policy. Add, Edit and Remove all throw
 * NotSupportedException, so the only data path is LoadDataSource. It asks the unit of work for the
 * products matching the view's policy id and selected product ids. The unit of work is created in
 * the constructor, and the view is reached through a property that casts the base class's stored
 * view.
 */
using elmeTia.Controls.BaseForms.Presenter;
using ProgramLojalnosciowy.Programy.Interface;
using ProgramLojalnosciowyModel;
using ProgramLojalnosciowyModel.UnitOfWork;
using System.Linq;

namespace ProgramLojalnosciowy.Programy.Presenter
{
    class ClP_PolicyProductList : ClP_BaseListGeneric<ClE_ProductSelect>
    {
        #region "Fields"

        I_UnitOfWork _unitOfWork;

        #endregion

        #region "Constructors"

        public ClP_PolicyProductList(I_PolicyProductList vrpView)
            : base(vrpView) 
        {
            if (_unitOfWork == null)
            {
                _unitOfWork = new Cl_UnitOfWork();
            }

        }
        #endregion
        #region "Methods"

        public override bool Add()
        {
            throw new System.NotSupportedException();
        }

        public override bool Edit(ClE_ProductSelect vrpChoosedObject)
        {
            throw new System.NotSupportedException();
        }

        public override bool Remove(ClE_ProductSelect vrpChoosedObject)
        {
            throw new System.NotSupportedException();
        }

        protected override void LoadDataSource() {
            // ToList runs the query once, so the view binds to a finished list rather than a live
            // query.
            View.DataSource =
               _unitOfWork.GetProductSelectList(View.PolicyId, View.SelectedProdutIds).ToList();
        }

        #endregion

        #region "Properties"

        private  I_PolicyProductList View
        {
            get
            {
                // The as cast yields null rather than throwing if the stored view is not an
                // I_PolicyProductList.
                return vrcView as I_PolicyProductList;
            }
        }
        #endregion
    }
}
