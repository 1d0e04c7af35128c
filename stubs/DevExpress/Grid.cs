// Stand-in for the DevExpress WinForms controls (not the vendor's code): the grid (DevExpress.XtraGrid,
// .Views.Grid, .Columns) on a DataGridView, and the layout control types (DevExpress.XtraLayout).
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;

namespace DevExpress.XtraGrid
{
    /// <summary>
    /// Shows the rows of DataSource (list, DataTable or BindingSource) as its MainView describes. With
    /// OptionsView.ShowAutoFilterRow a row of text boxes under the column headers keeps only the rows whose
    /// text in each filtered column contains what is typed there.
    /// </summary>
    public class GridControl : Control, ISupportInitialize
    {
        /// <summary>
        /// Rebuilds a WinForms DataGridView from the view's visible columns whenever the data
        /// source, view or MultiSelect option changes. It then hands the grid the data or, while
        /// filter boxes hold text, an array of the rows that contain that text (case ignored). Row
        /// handles here are plain DataGridView row indexes, so there are no group rows.
        /// </summary>
        internal readonly DataGridView Grid = new SelectingGrid
        {
            Dock = DockStyle.Fill, AllowUserToAddRows = false, AllowUserToDeleteRows = false,
            SelectionMode = DataGridViewSelectionMode.FullRowSelect, MultiSelect = false,
        };
        object dataSource;
        GridView mainView;
        readonly List<TextBox> filters = new List<TextBox>();
        readonly Dictionary<string, string> filterTexts = new Dictionary<string, string>();

        public GridControl()
        {
            Controls.Add(Grid);
            Grid.CurrentCellChanged += (s, e) => mainView?.OnFocusedRowChanged();
            Grid.ColumnWidthChanged += (s, e) => PlaceFilters();
            Grid.Scroll += (s, e) => PlaceFilters();
            Grid.SizeChanged += (s, e) => PlaceFilters();
        }

        protected override Size DefaultSize => new Size(400, 200);

        public object DataSource
        {
            get => dataSource;
            set
            {
                if (dataSource is BindingSource old) old.DataSourceChanged -= Rebind;
                dataSource = value;
                if (value is BindingSource source) source.DataSourceChanged += Rebind;
                Bind();
            }
        }

        /// <summary>A BindingSource given another list: the columns are built again for its rows.</summary>
        void Rebind(object sender, EventArgs e) => Bind();

        public GridView MainView
        {
            get { if (mainView == null) MainView = new GridView(); return mainView; }
            set { mainView = value; if (value != null) value.Grid = this; Bind(); }
        }

        public void BeginInit() { }
        public void EndInit() => Bind();

        /// <summary>Rebuilds the columns from the view (all fields when it has none) and rebinds the data.</summary>
        internal void Bind()
        {
            GridView view = MainView;
            Grid.DataSource = null;
            Grid.Columns.Clear();
            Grid.AutoGenerateColumns = view.Columns.Count == 0;
            foreach (var c in view.Columns.Where(c => c.Visible).OrderBy(c => c.VisibleIndex))
                Grid.Columns.Add(new DataGridViewTextBoxColumn
                {
                    Name = c.Name ?? c.FieldName, DataPropertyName = c.FieldName, HeaderText = c.Caption ?? c.FieldName, Width = Math.Max(5, c.Width),
                });
            Grid.ReadOnly = !view.OptionsBehavior.Editable;
            Grid.MultiSelect = view.OptionsSelection.MultiSelect;
            Grid.StandardTab = view.OptionsBehavior.FocusLeaveOnTab;
            foreach (var box in filters) box.Dispose();
            filters.Clear();
            if (view.OptionsView.ShowAutoFilterRow)
            {
                foreach (DataGridViewColumn column in Grid.Columns)
                {
                    string field = column.DataPropertyName;
                    filterTexts.TryGetValue(field, out string text);
                    var box = new TextBox { Tag = column, Text = text ?? "" };
                    box.TextChanged += (s, e) => { filterTexts[field] = box.Text; ShowRows(); };
                    filters.Add(box);
                    Grid.Controls.Add(box);
                    column.HeaderCell = new FilterHeaderCell { FilterHeight = box.PreferredHeight + 1, Value = column.HeaderText };
                }
                Grid.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
                Grid.ColumnHeadersHeight = Font.Height + 8 + (filters.Count > 0 ? filters[0].PreferredHeight + 1 : 0);
            }
            ShowRows();
            PlaceFilters();
        }

        /// <summary>Gives the grid DataSource, or while a filter is typed an array of its rows that match.</summary>
        void ShowRows()
        {
            var typed = filters.Where(f => f.Text.Length > 0).ToList();
            object rows = dataSource;
            if (typed.Count > 0 && dataSource != null)
            {
                PropertyDescriptorCollection fields = ListBindingHelper.GetListItemProperties(dataSource);
                var kept = ((IEnumerable)ListBindingHelper.GetList(dataSource)).Cast<object>().Where(row => typed.All(f =>
                    Convert.ToString(fields.Find(((DataGridViewColumn)f.Tag).DataPropertyName, true)?.GetValue(row)).IndexOf(f.Text, StringComparison.CurrentCultureIgnoreCase) >= 0)).ToArray();
                Array array = Array.CreateInstance(ListBindingHelper.GetListItemType(dataSource), kept.Length);
                kept.CopyTo(array, 0);
                rows = array;
            }
            Grid.DataSource = rows;
        }

        /// <summary>Puts each filter box in the lower part of its column's header.</summary>
        void PlaceFilters()
        {
            foreach (var box in filters)
            {
                Rectangle r = Grid.GetColumnDisplayRectangle(((DataGridViewColumn)box.Tag).Index, false);
                box.Visible = r.Width > 0;
                box.SetBounds(r.X, Grid.ColumnHeadersHeight - box.Height - 1, r.Width, box.Height);
            }
        }

        /// <summary>A column header that draws its caption above the filter box (Mono centres header text).</summary>
        class FilterHeaderCell : DataGridViewColumnHeaderCell
        {
            internal int FilterHeight;

            protected override void Paint(Graphics graphics, Rectangle clipBounds, Rectangle cellBounds, int rowIndex, DataGridViewElementStates cellState,
                object value, object formattedValue, string errorText, DataGridViewCellStyle cellStyle, DataGridViewAdvancedBorderStyle advancedBorderStyle,
                DataGridViewPaintParts paintParts)
            {
                var caption = new Rectangle(cellBounds.X, cellBounds.Y, cellBounds.Width, cellBounds.Height - FilterHeight);
                base.Paint(graphics, clipBounds, caption, rowIndex, cellState, value, formattedValue, errorText, cellStyle, advancedBorderStyle, paintParts);
            }
        }

        /// <summary>A DataGridView whose Ctrl+click adds the row to the selection or takes it out (Mono's clears it).</summary>
        class SelectingGrid : DataGridView
        {
            protected override void OnMouseDown(MouseEventArgs e)
            {
                HitTestInfo hit = HitTest(e.X, e.Y);
                var column = Columns.Cast<DataGridViewColumn>().FirstOrDefault(c => c.Visible);
                if (!MultiSelect || e.Button != MouseButtons.Left || (ModifierKeys & Keys.Control) == 0 || hit.RowIndex < 0 || column == null)
                {
                    base.OnMouseDown(e);
                    return;
                }
                var selected = SelectedRows.Cast<DataGridViewRow>().Select(r => r.Index).ToList();
                if (!selected.Remove(hit.RowIndex)) selected.Add(hit.RowIndex);
                Focus();
                CurrentCell = Rows[hit.RowIndex].Cells[hit.ColumnIndex >= 0 ? hit.ColumnIndex : column.Index];
                ClearSelection();
                foreach (int i in selected) Rows[i].Selected = true;
            }
        }
    }
}

namespace DevExpress.XtraGrid.Views.Grid
{
    /// <summary>The grid's view: columns, options, and the focused row.</summary>
    public class GridView : Component, ISupportInitialize
    {
        internal GridControl Grid;

        public GridView() { OptionsSelection.Changed = () => Grid?.Bind(); }

        public GridControl GridControl
        {
            get => Grid;
            set { if (value != null) value.MainView = this; else Grid = null; }
        }

        public GridColumnCollection Columns { get; } = new GridColumnCollection();
        public GridViewAppearances Appearance { get; } = new GridViewAppearances();
        public GridOptionsBehavior OptionsBehavior { get; } = new GridOptionsBehavior();
        public GridOptionsCustomization OptionsCustomization { get; } = new GridOptionsCustomization();
        public GridOptionsDetail OptionsDetail { get; } = new GridOptionsDetail();
        public GridOptionsMenu OptionsMenu { get; } = new GridOptionsMenu();
        public GridOptionsSelection OptionsSelection { get; } = new GridOptionsSelection();
        public GridOptionsView OptionsView { get; } = new GridOptionsView();

        public Rectangle ViewRect => Grid?.ClientRectangle ?? Rectangle.Empty;

        /// <summary>Index of the focused row; int.MinValue when there is none.</summary>
        public int FocusedRowHandle
        {
            get => Grid?.Grid.CurrentCell?.RowIndex ?? int.MinValue;
            set
            {
                var g = Grid?.Grid;
                var column = g?.Columns.Cast<DataGridViewColumn>().FirstOrDefault(c => c.Visible);
                if (column != null && value >= 0 && value < g.Rows.Count) g.CurrentCell = g.Rows[value].Cells[column.Index];
            }
        }

        public object GetFocusedRow() => Grid?.Grid.CurrentRow?.DataBoundItem;

        /// <summary>Handles (indexes) of the selected rows, in order.</summary>
        public int[] GetSelectedRows() => Grid?.Grid.SelectedRows.Cast<DataGridViewRow>().Select(r => r.Index).OrderBy(i => i).ToArray() ?? new int[0];
        public object GetRow(int rowHandle) => Grid != null && rowHandle >= 0 && rowHandle < Grid.Grid.Rows.Count ? Grid.Grid.Rows[rowHandle].DataBoundItem : null;
        public void SelectRow(int rowHandle) { if (GetRow(rowHandle) != null) Grid.Grid.Rows[rowHandle].Selected = true; }
        public void ClearSelection() => Grid?.Grid.ClearSelection();

        /// <summary>Raised when another row (or none) gets the focus; rebinding passes through none.</summary>
        public event DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler FocusedRowChanged;
        int focusedRow = int.MinValue;

        internal void OnFocusedRowChanged()
        {
            if (focusedRow == FocusedRowHandle) return;
            focusedRow = FocusedRowHandle;
            FocusedRowChanged?.Invoke(this, new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs());
        }

        public void BeginInit() { }
        public void EndInit() => Grid?.Bind();
    }

    public class GridViewAppearances
    {
        public AppearanceObject GroupRow { get; } = new AppearanceObject();
    }

    /// <summary>
    /// Only Editable and FocusLeaveOnTab are read when binding, so incremental search and group
    /// expansion have no effect in this stub, unlike DevExpress.
    /// </summary>
    public class GridOptionsBehavior
    {
        public bool AllowIncrementalSearch { get; set; }
        public bool AutoExpandAllGroups { get; set; }
        public bool Editable { get; set; } = true;
        public bool FocusLeaveOnTab { get; set; }
    }

    /// <summary>
    /// Never read in this stub, so users cannot group rows or quickly hide columns here, unlike
    /// DevExpress.
    /// </summary>
    public class GridOptionsCustomization
    {
        public bool AllowGroup { get; set; } = true;
        public bool AllowQuickHideColumns { get; set; } = true;
    }

    /// <summary>
    /// Never read in this stub, which shows no detail views, unlike DevExpress's master-detail
    /// mode.
    /// </summary>
    public class GridOptionsDetail
    {
        public bool EnableMasterViewMode { get; set; } = true;
    }

    /// <summary>
    /// This stub shows no menu whatever these flags hold, unlike DevExpress, which opens column and
    /// footer menus on right-click when they are enabled.
    /// </summary>
    public class GridOptionsMenu
    {
        public bool EnableColumnMenu { get; set; } = true;
        public bool EnableFooterMenu { get; set; } = true;
        public bool EnableGroupPanelMenu { get; set; } = true;
        public bool ShowDateTimeGroupIntervalItems { get; set; } = true;
        public bool ShowGroupSortSummaryItems { get; set; } = true;
    }

    public class GridOptionsSelection
    {
        /// <summary>
        /// Never read in this stub, so the DataGridView draws the focused cell its own way.
        /// </summary>
        public bool EnableAppearanceFocusedCell { get; set; } = true;
        internal System.Action Changed;
        bool multiSelect;
        /// <summary>Several rows can be selected (Ctrl/Shift + click).</summary>
        public bool MultiSelect { get => multiSelect; set { multiSelect = value; Changed?.Invoke(); } }
    }

    public class GridOptionsView
    {
        public bool ShowAutoFilterRow { get; set; }
        /// <summary>
        /// Never read in this stub, so no group panel appears, unlike DevExpress, which shows it by
        /// default.
        /// </summary>
        public bool ShowGroupPanel { get; set; } = true;
    }
}

namespace DevExpress.XtraGrid.Views.Base
{
    public delegate void FocusedRowChangedEventHandler(object sender, FocusedRowChangedEventArgs e);

    /// <summary>
    /// Carries no data in this stub, unlike DevExpress, whose arguments give the previous and the
    /// new focused row handles.
    /// </summary>
    public class FocusedRowChangedEventArgs : EventArgs { }
}

namespace DevExpress.XtraGrid.Columns
{
    /// <summary>A grid column bound to FieldName; shown when Visible, ordered by VisibleIndex.</summary>
    public class GridColumn
    {
        public string Caption { get; set; }
        public string FieldName { get; set; } = "";
        public string Name { get; set; }
        public OptionsColumn OptionsColumn { get; } = new OptionsColumn();
        public bool Visible { get; set; }
        public int VisibleIndex { get; set; } = -1;
        public int Width { get; set; } = 75;
    }

    public class OptionsColumn
    {
        /// <summary>
        /// Never read in this stub, so it does not keep the column's width fixed as DevExpress
        /// does.
        /// </summary>
        public bool FixedWidth { get; set; }
    }

    public class GridColumnCollection : Collection<GridColumn>
    {
        public void AddRange(GridColumn[] columns) { foreach (var c in columns) Add(c); }
    }
}

namespace DevExpress.XtraLayout
{
    /// <summary>A container whose children keep the positions they are given.</summary>
    public class LayoutControl : Control, ISupportInitialize
    {
        public OptionsCustomizationForm OptionsCustomizationForm { get; } = new OptionsCustomizationForm();
        public void BeginInit() { }
        public void EndInit() { }
    }

    public class OptionsCustomizationForm
    {
        public Rectangle DesignTimeCustomizationFormPositionAndSize { get; set; }
    }

    /// <summary>A layout cell (no behaviour beyond designer initialisation).</summary>
    public class LayoutControlItem : Component, ISupportInitialize
    {
        public void BeginInit() { }
        public void EndInit() { }
    }

    public class EmptySpaceItem : LayoutControlItem { }
}
