/*
 * Variant of I_BaseUserGrantor that works with roles: a role list and the focused roles.
 */
using System.Collections.Generic;
using elmeTia.Utilities.Privilege.Entity;

namespace elmeTia.Controls.Privilege.Interface
{
    public interface I_RoleUserGrantor : I_BaseUserGrantor
    {
        IEnumerable<ClE_Role> RoleDataSource { get; set; }
        IEnumerable<ClE_Role> FocusedRoles { get; }
    }
}
