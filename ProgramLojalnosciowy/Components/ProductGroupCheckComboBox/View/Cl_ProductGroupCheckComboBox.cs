/*
 * View of the product group check combo: it builds its presenter, exposes the program and policy
 * ids that the presenter filters by, and adds a clear button once it is loaded.
 */
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraEditors.Repository;
using ProgramLojalnosciowy.BaseComponents.BaseCheckComboBox.Presenter;
using ProgramLojalnosciowy.BaseComponents.BaseCheckComboBox.View;
using ProgramLojalnosciowy.Components.ProductGroupCheckComboBox.Interface;
using ProgramLojalnosciowy.Components.ProductGroupCheckComboBox.Presenter;
using ProgramLojalnosciowyModel;
using ProgramLojalnosciowyModel.UnitOfWork;

namespace ProgramLojalnosciowy.Components.ProductGroupCheckComboBox.View
{
    public class Cl_ProductGroupCheckComboBox : Cl_CheckComboBoxBase<ClE_ProductGroupSelect>, I_ProductGroupCheckComboBox
    {

        public Cl_ProductGroupCheckComboBox()
        {
        }

        protected override void OnLoaded()
        {
            base.OnLoaded();
            // The handler below matches this button by its Delete kind, not by its caption, and
            // clears the whole selection.
            Properties.Buttons.Add(new EditorButton(ButtonPredefines.Delete, "Wyczyść"));

            ButtonClick += (sender, e) =>
            {
                if (e.Button.Kind == ButtonPredefines.Delete)
                {

                    EditValue = null;
                    RefreshEditValue();
                }
            };

            EditValueChanging += (sender, e) =>
            {
                // Turns an empty selection string into null, so a combo cleared by hand holds
                // null, just as the Delete button leaves it.
                if (e.NewValue != null && e.NewValue.ToString() == string.Empty)
                {
                    e.NewValue = null;
                }
            };
        }

        public override ClP_CheckComboBoxBase<ClE_ProductGroupSelect> CreatePresenter()
        {
            return new ClP_ProductGroupCheckComboBox(this);
        }

        /// <summary>
        /// Read by the presenter on each data load, so it must be set before loading.
        /// </summary>
        public int ProgramId { get; set; }
        public int PolicyId { get; set; }
    }
}
