/*
 * Supplies a check combo box of product groups. Items show Name and carry Id as their value. The
 * list comes from the unit of work, filtered by the program and policy ids held on the view. The
 * base presenter reads DisplayMember, ValueMember and NullText and calls LoadDataSource. Loading
 * does nothing while the control is in the designer.
 */
using elmeTia.Controls.Utilities;
using ProgramLojalnosciowy.BaseComponents.BaseCheckComboBox.Interface;
using ProgramLojalnosciowy.BaseComponents.BaseCheckComboBox.Presenter;
using ProgramLojalnosciowy.Components.ProductGroupCheckComboBox.Interface;
using ProgramLojalnosciowyModel;
using ProgramLojalnosciowyModel.UnitOfWork;
using System.Linq;
using System.Reflection;



namespace ProgramLojalnosciowy.Components.ProductGroupCheckComboBox.Presenter
{
    internal class ClP_ProductGroupCheckComboBox : ClP_CheckComboBoxBase<ClE_ProductGroupSelect>
    {

        /// <summary>
        /// Created on the first load outside the designer and reused by every later load of the
        /// same presenter.
        /// </summary>
        private I_UnitOfWork _unitOfWork;
        public ClP_ProductGroupCheckComboBox(I_CheckComboBoxBase<ClE_ProductGroupSelect> vrpView) : base(vrpView)
        {

        }

        protected internal override PropertyInfo DisplayMember
        {
            get {  return GetProperty<string>(x => x.Name); }
        }

        protected internal override PropertyInfo ValueMember
        {
            get { return GetProperty<int>(x => x.Id); }
        }

        protected internal override string NullText
        {
            get { return "Wybierz grupy towarów"; }
        }
                
        protected internal override void LoadDataSource()
        {
            
            if (!Cl_Utilities.IsInDesignMode())
            {

                if (_unitOfWork == null)
                {
                    _unitOfWork = new Cl_UnitOfWork();
                }
                   
                // ProgramId and PolicyId are read at each load, so they must be set on the view
                // first; unset, both are 0.
                vrcView.ControlDataSource = _unitOfWork.GetProductGroupSelectList((View.ProgramId), View.PolicyId).ToList();
            }
        }

        private I_ProductGroupCheckComboBox View
        {
            get { return vrcView as I_ProductGroupCheckComboBox; }
        }
    }
}
