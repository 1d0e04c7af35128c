/*
 * Edits one loyalty program together with its bonuses per order category. The constructor stores
 * the id, sets the title and binds the bonus grid to the table held in vrcCategories, and the form
 * hands itself to ClP_Program. Through I_Program the form fills the lookups, copies values into
 * the entity and back, and exposes the bonus table. The add, edit and remove buttons change that
 * same table, and Zapisz runs the base check before the presenter's Save.
 */
using System;
using System.Data;
using elmeTia.Controls.BaseForms.Presenter;
using elmeTia.Controls.BaseForms.View;
using ProgramLojalnosciowy.Administracja;
using ProgramLojalnosciowy.Programy.Interface;
using ProgramLojalnosciowy.Programy.Presenter;
using ProgramLojalnosciowyModel;

namespace ProgramLojalnosciowy.Programy.View
{
    /// <summary>
    /// The program editor: the program's fields and its bonuses per order category. Zapisz checks and saves
    /// them together (ClP_Program).
    /// </summary>
    public partial class Frm_Program : Frm_EntityBaseForm, I_Program
    {
        /// <summary>
        /// Owns the category-bonus table that the grid shows and the bonus dialogs change; being
        /// readonly, the same table instance stays bound for the form's whole life.
        /// </summary>
        private readonly DS_Kategorie vrcCategories = new DS_Kategorie();

        /// <summary>
        /// vrpProgramId 0 adds a program, otherwise the program is edited.
        /// </summary>
        public Frm_Program(int vrpProgramId)
        {
            InitializeComponent();
            ProgramId = vrpProgramId;
            Text = vrpProgramId == 0 ? "Dodaj program" : "Edytuj program";
            // The grid is bound to the table object itself, so rows that the dialogs add or that
            // Remove drops show up in the grid without rebinding.
            grcCategoryBonus.DataSource = CategoryBonuses;
        }

        protected override ClP_BaseForm CreatePresenter()
        {
            return new ClP_Program(this);
        }

        protected override bool OnSaving()
        {
            // The && short-circuits, so the presenter's Save runs only when base.OnSaving returns
            // true, and a false from either call becomes this method's result.
            return base.OnSaving() && ((ClP_Program)vrcPresenter).Save();
        }

        #region I_Program

        public int ProgramId { get; set; }

        public DS_Kategorie.zzs_loh_PobierzBonusyKategoriiDataTable CategoryBonuses
        {
            get { return vrcCategories.zzs_loh_PobierzBonusyKategorii; }
        }

        public void SetLookUps(DataTable vrpPools, DataTable vrpWarehouses, DataTable vrpCustomerGroups, DataTable vrpCustomerAttributes)
        {
            luePool.Properties.DataSource = vrpPools;
            lueWarehouse.Properties.DataSource = vrpWarehouses;
            lueCustomerGroup.Properties.DataSource = vrpCustomerGroups;
            lueCustomerAttribute.Properties.DataSource = vrpCustomerAttributes;
        }

        public void RewriteValuesFromEntity(ClE_Program vrpProgram)
        {
            txtName.EditValue = vrpProgram.Name;
            txtSymbol.EditValue = vrpProgram.Symbol;
            txtDesc.EditValue = vrpProgram.Desc;
            rdgState.EditValue = vrpProgram.State;
            luePool.EditValue = vrpProgram.PoolId;
            dteDateFrom.EditValue = vrpProgram.DateFrom;
            dteDateTo.EditValue = vrpProgram.DateTo;
            lueWarehouse.EditValue = vrpProgram.WarehouseId;
            lueCustomerGroup.EditValue = vrpProgram.CustomerGroupId;
            lueCustomerAttribute.EditValue = vrpProgram.CustomerAttributeId;
            calDocumentValue.EditValue = vrpProgram.DocumentValue;
        }

        /// <summary>
        /// A minimum document value above zero is the program's constraint (type 1); none is type 0.
        /// </summary>
        public void RewriteValuesToEntity(ClE_Program vrpProgram)
        {
            vrpProgram.Name = txtName.Text;
            vrpProgram.Symbol = txtSymbol.Text;
            vrpProgram.Desc = txtDesc.Text;
            // Convert.ToInt16 turns a null EditValue into 0, so a radio group with nothing chosen
            // stores state 0.
            vrpProgram.State = Convert.ToInt16(rdgState.EditValue);
            // Each as-cast yields null both for a cleared editor and for a value boxed as another
            // type; for example, a boxed long stays null instead of being converted.
            vrpProgram.PoolId = luePool.EditValue as int?;
            vrpProgram.DateFrom = dteDateFrom.EditValue as DateTime?;
            vrpProgram.DateTo = dteDateTo.EditValue as DateTime?;
            vrpProgram.WarehouseId = lueWarehouse.EditValue as int?;
            vrpProgram.CustomerGroupId = lueCustomerGroup.EditValue as int?;
            vrpProgram.CustomerAttributeId = lueCustomerAttribute.EditValue as int?;
            vrpProgram.DocumentValue = calDocumentValue.EditValue as decimal?;
            // The type is derived from Value, not EditValue; for example, 150 gives type 1, while
            // 0 or a negative amount gives type 0 even though DocumentValue keeps the negative
            // amount.
            vrpProgram.ConstraintType = (short)(calDocumentValue.Value > 0 ? 1 : 0);
        }

        #endregion

        /// <summary>
        /// The delete button of an optional lookup clears it.
        /// </summary>
        private void lookUp_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            // Only the Delete button kind is handled, and other buttons such as the drop-down keep
            // their default behaviour; the null later becomes a null id in RewriteValuesToEntity.
            if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)
                ((DevExpress.XtraEditors.BaseEdit)sender).EditValue = null;
        }

        #region Bonusy kategorii

        private DS_Kategorie.zzs_loh_PobierzBonusyKategoriiRow FocusedBonus
        {
            // The null-conditional chain yields null when no row is focused or when the row is not
            // a category-bonus row, and it is evaluated again on each access.
            get { return (grvCategoryBonus.GetFocusedRow() as DataRowView)?.Row as DS_Kategorie.zzs_loh_PobierzBonusyKategoriiRow; }
        }

        private void btnAddBonus_Click(object sender, EventArgs e)
        {
            // The dialog gets the table itself, so anything it adds lands straight in the grid;
            // the result of ShowDialog is not checked.
            using (Frm_CategoryBonus vrlForm = new Frm_CategoryBonus("Dodaj bonus za kategorię zamówienia", CategoryBonuses))
                vrlForm.ShowDialog(this);
        }

        private void btnEditBonus_Click(object sender, EventArgs e)
        {
            // The edit dialog receives the focused row's category id and bonus along with the
            // table, and does not receive the row object.
            if (FocusedBonus != null)
                using (Frm_CategoryBonus vrlForm = new Frm_CategoryBonus("Edytuj bonus za kategorię zamówienia", FocusedBonus.pk_kat_id, FocusedBonus.pk_bonus, CategoryBonuses))
                    vrlForm.ShowDialog(this);
        }

        private void btnRemoveBonus_Click(object sender, EventArgs e)
        {
            // Rows.Remove takes the row out of the table entirely, rather than marking it Deleted
            // as DataRow.Delete would.
            if (FocusedBonus != null)
                CategoryBonuses.Rows.Remove(FocusedBonus);
        }

        #endregion
    }
}
