/*
 * Panel contract carrying its ClE_Module, program id, a DevExpress BarManager and its view
 * controls, plus a restore flag and GetModuleData, which returns module data as a string.
 */
using System.Collections.Generic;
using DevExpress.XtraBars;
using elmeTia.Controls.MenuManager.Entity;
using elmeTia.Controls.ViewControl.Interface;
namespace elmeTia.Controls.FormManager.Interface
{
    public interface I_BasePanel
    {
        ClE_Module Module { get; set; }
        bool IsBeingRestored { get; set; }
        BarManager PanelBarManager { get; }
        IEnumerable<I_ViewControl> ViewControls { get; }
        int ProgramId { get; set; }
        string GetModuleData(bool vrpGetFilterData);
    }
}
