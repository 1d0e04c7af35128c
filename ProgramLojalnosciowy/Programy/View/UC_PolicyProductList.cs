/*
 * Shows products in a read-only grid with three columns and multi-row selection. CreatePresenter
 * picks between two presenters based on LoadDataSource. DataSource reads and writes the rows
 * through the base class helpers. SelectRows matches ids to row handles by their position in
 * DataSource. PolicyId and SelectedProdutIds are plain properties that are set from outside.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using DevExpress.XtraGrid.Columns;
using elmeTia.Controls.BaseForms.Presenter;
using elmeTia.Controls.BaseForms.View;
using ProgramLojalnosciowy.Programy.Interface;
using ProgramLojalnosciowy.Programy.Presenter;
using ProgramLojalnosciowyModel;

namespace ProgramLojalnosciowy.Programy.View
{
    /// <summary>
    /// Grid of the policy's products. With LoadDataSource it fetches them itself (ClP_PolicyProductList), without it
    /// the pick window supplies the rows (ClP_PolicyProductSelectList). Several rows can be selected.
    /// </summary>
    public class UC_PolicyProductList : UC_FilterableBaseList, I_PolicyProductList
    {
        public UC_PolicyProductList()
        {
            FullGrid = true;
            // Rows can only be displayed and selected, not edited in the cells.
            grvGridView.OptionsBehavior.Editable = false;
            grvGridView.Columns.AddRange(new[]
            {
                new GridColumn { FieldName = "Symbol", Caption = "Symbol", Visible = true, VisibleIndex = 0, Width = 120 },
                new GridColumn { FieldName = "Name", Caption = "Nazwa", Visible = true, VisibleIndex = 1, Width = 300 },
                new GridColumn { FieldName = "GroupName", Caption = "Grupa", Visible = true, VisibleIndex = 2, Width = 150 },
            });
            grvGridView.OptionsSelection.MultiSelect = true;
        }

        protected override ClP_BaseList CreatePresenter()
        {
            // The choice depends on LoadDataSource at the moment the base class asks for the
            // presenter.
            return LoadDataSource ? (ClP_BaseList)new ClP_PolicyProductList(this) : new ClP_PolicyProductSelectList(this);
        }

        /// <summary>
        /// The selected rows.
        /// </summary>
        public IEnumerable<ClE_ProductSelect> SelectedRows
        {
            // Each selected handle is turned into its row with a direct cast, and ToList keeps a
            // snapshot of the selection.
            get { return grvGridView.GetSelectedRows().Select(h => (ClE_ProductSelect)grvGridView.GetRow(h)).ToList(); }
        }

        /// <summary>
        /// Selects only the rows of the products with the given ids.
        /// </summary>
        public void SelectRows(IEnumerable<int> vrpIds)
        {
            // Clearing first means the call replaces the selection instead of adding to it, so an
            // empty id set leaves nothing selected.
            grvGridView.ClearSelection();
            List<ClE_ProductSelect> vrlRows = DataSource.ToList();
            // Handle i is taken to be the i-th element of DataSource; for example, ids [7, 9] over
            // rows with ids 3, 7, 9 select handles 1 and 2.
            for (int vrlHandle = 0; vrlHandle < vrlRows.Count; vrlHandle++)
            {
                if (vrpIds.Contains(vrlRows[vrlHandle].Id))
                {
                    grvGridView.SelectRow(vrlHandle);
                }
            }
        }

        /// <summary>
        /// Hidden serialization keeps the designer from writing these runtime values into designer
        /// code.
        /// </summary>
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public ICollection<ClE_ProductSelect> DataSource
        {
            get { return GetDataSource<ClE_ProductSelect>(); }
            set { SetDataSource(value); }
        }

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public int PolicyId { get; set; }

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IEnumerable<int> SelectedProdutIds { get; set; }
    }
}
