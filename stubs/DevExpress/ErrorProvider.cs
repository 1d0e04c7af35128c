// Stand-in for the DevExpress WinForms controls (not the vendor's code): DevExpress.XtraEditors.DXErrorProvider,
// shown through System.Windows.Forms.ErrorProvider.
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.XtraEditors.DXErrorProvider
{
    /// <summary>
    /// Keeps each control's error in one of two WinForms ErrorProviders chosen by type, clearing
    /// both first. Only Warning and Critical exist in this stub, unlike DevExpress, whose ErrorType
    /// also has None, Default, Information and user types.
    /// </summary>
    public enum ErrorType { Warning = 3, Critical = 4 }

    /// <summary>Keeps one error (text and type) per control, shows it with a warning or error icon, and counts errors by type.</summary>
    public class DXErrorProvider : Component, ISupportInitialize
    {
        readonly Dictionary<Control, ErrorType> errors = new Dictionary<Control, ErrorType>();
        readonly ErrorProvider warnings = new ErrorProvider { BlinkStyle = ErrorBlinkStyle.NeverBlink, Icon = new Icon(SystemIcons.Warning, 16, 16) };
        readonly ErrorProvider criticals = new ErrorProvider { BlinkStyle = ErrorBlinkStyle.NeverBlink, Icon = new Icon(SystemIcons.Error, 16, 16) };

        public DXErrorProvider(IContainer container) { container?.Add(this); }

        public ContainerControl ContainerControl
        {
            get => criticals.ContainerControl;
            set { warnings.ContainerControl = value; criticals.ContainerControl = value; }
        }

        public bool HasErrors => errors.Count > 0;
        public bool HasErrorsOfType(ErrorType type) => errors.ContainsValue(type);

        /// <summary>Sets the control's error; an empty text removes it.</summary>
        public void SetError(Control control, string text, ErrorType type)
        {
            warnings.SetError(control, "");
            criticals.SetError(control, "");
            if (string.IsNullOrEmpty(text)) { errors.Remove(control); return; }
            errors[control] = type;
            (type == ErrorType.Warning ? warnings : criticals).SetError(control, text);
        }

        public void SetIconAlignment(Control control, ErrorIconAlignment alignment)
        {
            warnings.SetIconAlignment(control, alignment);
            criticals.SetIconAlignment(control, alignment);
        }

        public void ClearErrors()
        {
            foreach (var control in errors.Keys)
            {
                warnings.SetError(control, "");
                criticals.SetError(control, "");
            }
            errors.Clear();
        }

        public void BeginInit() { }
        public void EndInit() { }

        protected override void Dispose(bool disposing)
        {
            if (disposing) { warnings.Dispose(); criticals.Dispose(); }
            base.Dispose(disposing);
        }
    }
}
