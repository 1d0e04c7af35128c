/*
 * Lets a panel control hand out its state as XML elements and restore it from a single element.
 */
using System.Collections.Generic;
using System.Xml.Linq;
using elmeTia.Controls.MenuManager.Entity;
namespace elmeTia.Controls.FormManager.Interface
{
    public interface I_PanelControlData
    {
        IEnumerable<XElement> GetControlData();
        void RestoreControlData(XElement vrpValueElement);
    }
}
