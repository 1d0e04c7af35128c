/*
 * Menu manager data: the module list, the user list and a settable user id.
 */
using System.Collections.Generic;
using elmeTia.Controls.MenuManager.Entity;
namespace elmeTia.Controls.MenuManager.Interface
{
    public interface I_MenuManager
    {
        List<ClE_Module> ModulesDataSource { get;set; }
        List<ClE_User> UserList { get; set; }
        int UserId { get; set; }
    }
}
