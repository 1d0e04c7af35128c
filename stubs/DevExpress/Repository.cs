// Stand-in for the DevExpress WinForms controls (not the vendor's code): the editors' settings objects
// (DevExpress.XtraEditors.Repository), their item and event types (.Controls), masks (.Mask) and the
// editor registry (.Registrator, .ViewInfo, .Drawing).
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Mask;

namespace DevExpress.XtraEditors.Repository
{
    /// <summary>Settings of an editor (its Properties); changes are pushed to the owning editor.</summary>
    public class RepositoryItem : Component, ISupportInitialize
    {
        bool readOnly;
        internal BaseEdit Owner;

        public RepositoryItem() { Appearance.Changed += (s, e) => Changed(); }

        public virtual string EditorTypeName => GetType().Name.Replace("RepositoryItem", "");
        public bool ReadOnly { get => readOnly; set { readOnly = value; Changed(); } }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public BorderStyles BorderStyle { get; set; }

        /// <summary>
        /// BeginInit does nothing in this stub, so each setter still pushes its change to the
        /// owning editor during initialization, whereas DevExpress holds such updates back until
        /// EndInit.
        /// </summary>
        public void BeginInit() { }
        public void EndInit() => Changed();
        internal void Changed() => Owner?.Sync();
    }

    /// <summary>Settings of a text editor with buttons.</summary>
    public class RepositoryItemButtonEdit : RepositoryItem
    {
        TextEditStyles textEditStyle;
        int maxLength;

        public EditorButtonCollection Buttons { get; } = new EditorButtonCollection();
        public TextEditStyles TextEditStyle { get => textEditStyle; set { textEditStyle = value; Changed(); } }
        public FormatInfo DisplayFormat { get; } = new FormatInfo();
        public FormatInfo EditFormat { get; } = new FormatInfo();
        public MaskProperties Mask { get; } = new MaskProperties();
        public MaskSettings MaskSettings { get; } = new MaskSettings();
        public int MaxLength { get => maxLength; set { maxLength = value; Changed(); } }
    }

    /// <summary>Settings of a popup-container editor; the base of custom editors' settings.</summary>
    public class RepositoryItemPopupContainerEdit : RepositoryItemButtonEdit { }

    /// <summary>Settings of LookUpEdit: the bound list and its columns.</summary>
    public class RepositoryItemLookUpEdit : RepositoryItemButtonEdit
    {
        internal readonly BoundList List;
        /// <summary>
        /// NullText starts as an empty string in this stub, while a DevExpress LookUpEdit shows
        /// [EditValue is null] by default when its value is null.
        /// </summary>
        string nullText = "";

        public RepositoryItemLookUpEdit() { List = new BoundList(this); }

        public LookUpColumnInfoCollection Columns { get; } = new LookUpColumnInfoCollection();
        public object DataSource { get => List.DataSource; set => List.DataSource = value; }
        public string DisplayMember { get => List.DisplayMember; set => List.DisplayMember = value; }
        public string ValueMember { get => List.ValueMember; set => List.ValueMember = value; }
        public string NullText { get => nullText; set { nullText = value; Changed(); } }
    }

    /// <summary>Settings of ComboBoxEdit.</summary>
    public class RepositoryItemComboBox : RepositoryItemButtonEdit
    {
        public ComboBoxItemCollection Items { get; } = new ComboBoxItemCollection();
    }

    /// <summary>Settings of CalcEdit; Precision is the number of decimals kept.</summary>
    public class RepositoryItemCalcEdit : RepositoryItemButtonEdit
    {
        public int Precision { get; set; } = 6;
    }

    /// <summary>Settings of RadioGroup.</summary>
    public class RepositoryItemRadioGroup : RepositoryItem
    {
        public RadioGroupItemCollection Items { get; } = new RadioGroupItemCollection();
    }

    /// <summary>Settings of CheckedComboBoxEdit; with a DataSource, Items are built from its rows.</summary>
    public class RepositoryItemCheckedComboBoxEdit : RepositoryItemPopupContainerEdit
    {
        internal readonly BoundList List;
        readonly CheckedListBoxItemCollection items = new CheckedListBoxItemCollection();
        string nullText = "";

        public RepositoryItemCheckedComboBoxEdit() { List = new BoundList(this); }

        public object DataSource { get => List.DataSource; set => List.DataSource = value; }
        public string DisplayMember { get => List.DisplayMember; set => List.DisplayMember = value; }
        public string ValueMember { get => List.ValueMember; set => List.ValueMember = value; }
        public string NullText { get => nullText; set { nullText = value; Changed(); } }

        public CheckedListBoxItemCollection Items
        {
            get
            {
                if (List.Dirty && List.DataSource != null)
                {
                    List.Dirty = false;
                    items.Clear();
                    foreach (object row in List.Rows())
                        items.Add(new CheckedListBoxItem(List.Value(row), Convert.ToString(List.Display(row))));
                    (Owner as CheckedComboBoxEdit)?.ValueToChecks();
                }
                return items;
            }
        }

        public CheckedListBoxItemCollection GetItems() => Items;
    }

    /// <summary>A data source (list, IListSource or BindingSource) read through display and value members.</summary>
    internal class BoundList
    {
        readonly RepositoryItem owner;
        object dataSource;
        IBindingList watched;
        string displayMember = "", valueMember = "";
        internal bool Dirty = true;

        internal BoundList(RepositoryItem owner) { this.owner = owner; }

        internal object DataSource
        {
            get => dataSource;
            set
            {
                if (watched != null) watched.ListChanged -= OnListChanged;
                dataSource = value;
                watched = List(value) as IBindingList;
                if (watched != null) watched.ListChanged += OnListChanged;
                OnListChanged(null, null);
            }
        }
        internal string DisplayMember { get => displayMember; set { displayMember = value ?? ""; OnListChanged(null, null); } }
        internal string ValueMember { get => valueMember; set { valueMember = value ?? ""; OnListChanged(null, null); } }

        void OnListChanged(object sender, ListChangedEventArgs e) { Dirty = true; owner.Changed(); }

        static IEnumerable List(object source) => source is IListSource ls ? ls.GetList() : source is string ? null : source as IEnumerable;
        internal IEnumerable<object> Rows() => List(dataSource)?.Cast<object>() ?? Enumerable.Empty<object>();
        internal object Value(object row) => Field(row, valueMember);
        internal object Display(object row) => Field(row, displayMember);
        internal object FindRow(object value) => value == null ? null : Rows().FirstOrDefault(r => Same(Value(r), value));

        internal static object Field(object row, string member)
        {
            if (row == null || member.Length == 0) return row;
            object v = TypeDescriptor.GetProperties(row)[member]?.GetValue(row);
            return v is DBNull ? null : v;
        }

        /// <summary>Equal values, or values that print the same (5 and 5L, "5" and 5).</summary>
        internal static bool Same(object a, object b) =>
            Equals(a, b) || a != null && b != null && Convert.ToString(a, CultureInfo.InvariantCulture) == Convert.ToString(b, CultureInfo.InvariantCulture);
    }
}

namespace DevExpress.XtraEditors.Controls
{
    /// <summary>A button inside an editor.</summary>
    public class EditorButton
    {
        internal readonly string Caption;
        public EditorButton(ButtonPredefines kind) : this(kind, "") { }
        public EditorButton(ButtonPredefines kind, string caption) { Kind = kind; Caption = caption; }
        public ButtonPredefines Kind { get; }
    }

    public class EditorButtonCollection : Collection<EditorButton>
    {
        public void AddRange(EditorButton[] buttons) { foreach (var b in buttons) Add(b); }
    }

    public enum ButtonPredefines { Combo, Close, Delete }

    /// <summary>A column of LookUpEdit's drop-down list.</summary>
    public class LookUpColumnInfo
    {
        internal readonly string FieldName, Caption;
        internal readonly int Width;
        internal readonly bool Visible;

        /// <summary>
        /// Only the field name, caption, width and visibility are kept. The format type and string,
        /// alignment, sort order and sort permission are dropped here, whereas the DevExpress
        /// column applies them to the drop-down list.
        /// </summary>
        public LookUpColumnInfo(string fieldName, string caption, int width, FormatType formatType, string formatString,
            bool visible, HorzAlignment alignment, DevExpress.Data.ColumnSortOrder sortOrder, DefaultBoolean allowSort)
        {
            FieldName = fieldName; Caption = caption; Width = width; Visible = visible;
        }
    }

    public class LookUpColumnInfoCollection : Collection<LookUpColumnInfo>
    {
        public void AddRange(LookUpColumnInfo[] columns) { foreach (var c in columns) Add(c); }
    }

    public class ComboBoxItemCollection : Collection<object>
    {
        public void AddRange(object[] items) { foreach (var i in items) Add(i); }
    }

    /// <summary>An option of RadioGroup: the value it stands for and its caption.</summary>
    public class RadioGroupItem
    {
        internal readonly object Value;
        internal readonly string Description;
        public RadioGroupItem(object value, string description) { Value = value; Description = description; }
    }

    public class RadioGroupItemCollection : Collection<RadioGroupItem>
    {
        public void AddRange(RadioGroupItem[] items) { foreach (var i in items) Add(i); }
    }

    /// <summary>A checkable item of CheckedComboBoxEdit; a check change updates the editor's value.</summary>
    public class CheckedListBoxItem
    {
        CheckState checkState;
        internal CheckedListBoxItemCollection Owner;
        internal readonly string Description;

        internal CheckedListBoxItem(object value, string description) { Value = value; Description = description; }

        public object Value { get; }
        public CheckState CheckState
        {
            get => checkState;
            set { if (checkState == value) return; checkState = value; Owner?.Changed?.Invoke(); }
        }
        public override string ToString() => Description;
    }

    public class CheckedListBoxItemCollection : Collection<CheckedListBoxItem>
    {
        internal Action Changed;
        protected override void InsertItem(int index, CheckedListBoxItem item) { item.Owner = this; base.InsertItem(index, item); }
        public List<object> GetCheckedValues() => this.Where(i => i.CheckState == CheckState.Checked).Select(i => i.Value).ToList();
    }

    public enum BorderStyles { Default, NoBorder }

    public enum TextEditStyles { Standard, DisableTextEditor }

    /// <summary>Raised before an editor's value changes; NewValue may be replaced, Cancel keeps the old value.</summary>
    public class ChangingEventArgs : CancelEventArgs
    {
        internal ChangingEventArgs(object newValue) { NewValue = newValue; }
        public object NewValue { get; set; }
    }

    public delegate void ChangingEventHandler(object sender, ChangingEventArgs e);

    public class ButtonPressedEventArgs : EventArgs
    {
        internal ButtonPressedEventArgs(EditorButton button) { Button = button; }
        public EditorButton Button { get; }
    }

    public delegate void ButtonPressedEventHandler(object sender, ButtonPressedEventArgs e);

    public class ItemCheckEventArgs : EventArgs
    {
        internal ItemCheckEventArgs() { }
    }

    public delegate void ItemCheckEventHandler(object sender, ItemCheckEventArgs e);
}

namespace DevExpress.XtraEditors.Mask
{
    /// <summary>Input mask (legacy API); kept, not enforced beyond numeric input.</summary>
    public class MaskProperties
    {
        public string EditMask { get; set; } = "";
    }

    /// <summary>Input mask settings (newer API); kept, not enforced beyond numeric input.</summary>
    public class MaskSettings
    {
        readonly Dictionary<string, object> values = new Dictionary<string, object>();
        public void Set(string name, object value) => values[name] = value;
    }
}

namespace DevExpress.XtraEditors.Registrator
{
    /// <summary>Marks a settings class with the name of its registration method (metadata only).</summary>
    [AttributeUsage(AttributeTargets.Class)]
    public class UserRepositoryItemAttribute : Attribute
    {
        /// <summary>
        /// The method name is dropped here, while the DevExpress attribute keeps it as a property.
        /// </summary>
        public UserRepositoryItemAttribute(string registerMethodName) { }
    }

    /// <summary>The registry of custom editors.</summary>
    public class EditorRegistrationInfo
    {
        public static EditorRegistrationInfo Default { get; } = new EditorRegistrationInfo();
        public List<EditorClassInfo> Editors { get; } = new List<EditorClassInfo>();
    }

    /// <summary>One registered editor: its name, editor and settings types.</summary>
    public class EditorClassInfo
    {
        /// <summary>
        /// Every argument is ignored, so an EditorClassInfo added to Editors carries nothing. In
        /// DevExpress the registry uses these types to create the registered editor, for example in
        /// grid columns.
        /// </summary>
        public EditorClassInfo(string name, Type editorType, Type propertiesType, Type viewInfoType,
            DevExpress.XtraEditors.Drawing.ButtonEditPainter painter, bool designTimeVisible) { }
    }
}

namespace DevExpress.XtraEditors.ViewInfo
{
    /// <summary>Named only as a type in editor registration.</summary>
    public class PopupContainerEditViewInfo { }
}

namespace DevExpress.XtraEditors.Drawing
{
    /// <summary>Named only in editor registration.</summary>
    public class ButtonEditPainter { }
}
