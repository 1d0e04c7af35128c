/*
 * Data for saving a module variant: current and new module, the module list, Save or SaveAs mode,
 * program id and the panel.
 */
using System.Collections.Generic;
using elmeTia.Controls.FormManager.Utilities;
using elmeTia.Controls.MenuManager.Entity;
namespace elmeTia.Controls.FormManager.Interface
{
    public interface I_SaveModule
    {
        ClE_Module Module { get;  }
        ClE_Module NewModule { get; set; }
        List<ClE_Module> ModuleList { get; set; }
        E_SaveVariant SaveType { get; }
        int ProgramId { get; }
        I_BasePanel Panel { get; }
    }
}
