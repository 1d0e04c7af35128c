// Stand-in for the DevExpress WinForms controls (not the vendor's code): DevExpress.Utils, .Utils.Win, .Data,
// .XtraBars and .XtraPrinting, with only what the project uses.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.Utils
{
    /// <summary>Colours and font of a part of a control; owners re-apply it when it changes.</summary>
    public class AppearanceObject
    {
        Color backColor, backColor2, foreColor;
        Font font;
        internal event EventHandler Changed;

        public AppearanceObject() { Options = new AppearanceOptions(this); }

        public Color BackColor { get => backColor; set { backColor = value; OnChanged(); } }
        public Color BackColor2 { get => backColor2; set { backColor2 = value; OnChanged(); } }
        public Color ForeColor { get => foreColor; set { foreColor = value; OnChanged(); } }
        public Font Font { get => font; set { font = value; OnChanged(); } }
        public AppearanceOptions Options { get; }

        internal void OnChanged() => Changed?.Invoke(this, EventArgs.Empty);

        internal void ApplyTo(Control control)
        {
            if (Options.UseForeColor) control.ForeColor = foreColor;
            if (Options.UseBackColor) control.BackColor = backColor;
            if (Options.UseFont && font != null) control.Font = font;
        }
    }

    /// <summary>Which AppearanceObject settings are in force.</summary>
    public class AppearanceOptions
    {
        readonly AppearanceObject owner;
        bool useBackColor, useForeColor, useFont;
        internal AppearanceOptions(AppearanceObject owner) { this.owner = owner; }

        public bool UseBackColor { get => useBackColor; set { useBackColor = value; owner.OnChanged(); } }
        public bool UseForeColor { get => useForeColor; set { useForeColor = value; owner.OnChanged(); } }
        public bool UseFont { get => useFont; set { useFont = value; owner.OnChanged(); } }
    }

    /// <summary>How a value is formatted for display or editing.</summary>
    public class FormatInfo
    {
        public string FormatString { get; set; } = "";
        public FormatType FormatType { get; set; }
    }

    public enum FormatType { None, Numeric }

    public enum HorzAlignment { Near, Far }

    public enum DefaultBoolean { Default }
}

namespace DevExpress.Utils.Win
{
    /// <summary>An editor with a popup window (the popup editors implement it).</summary>
    public interface IPopupControl
    {
        Form PopupWindow { get; }
    }
}

namespace DevExpress.Data
{
    public enum ColumnSortOrder { None }
}

namespace DevExpress.XtraBars
{
    /// <summary>Placeholder for the bar manager; the project only names the type.</summary>
    public class BarManager : Component { }
}

namespace DevExpress.XtraPrinting
{
    /// <summary>Keeps the namespace alive for a lone using directive.</summary>
    internal static class NamespacePlaceholder { }
}
