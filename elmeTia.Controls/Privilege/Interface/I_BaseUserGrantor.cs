/*
 * Two-list granting contract: users without and with a privilege, the focused users in each list,
 * and setters that mark users as grayed in either list.
 */
using System.Collections.Generic;
using elmeTia.Utilities.User.Interface;

namespace elmeTia.Controls.Privilege.Interface
{
    public interface I_BaseUserGrantor
    {
        IEnumerable<I_User> UsersWithoutPrivilege { get; set; }
        IEnumerable<I_User> UsersWithPrivilege { get; set; }
        IEnumerable<I_User> FocusedUsersWithoutPrivilege { get; }
        IEnumerable<I_User> FocusedUsersWithPrivilege { get; }
        void SetGrayedUsersWithoutPrivilege(IEnumerable<I_User> vrpGrayedUsers);
        void SetGrayedUsersWithPrivilege(IEnumerable<I_User> vrpGrayedUsers);
    }
}
