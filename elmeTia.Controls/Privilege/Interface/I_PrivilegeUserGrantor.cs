/*
 * Adds a privilege list and the focused privileges to the two user lists of I_BaseUserGrantor.
 */
using elmeTia.Utilities.Privilege.Utilities;
using System.Collections.Generic;

namespace elmeTia.Controls.Privilege.Interface
{
    public interface I_PrivilegeUserGrantor : I_BaseUserGrantor
    {
        IEnumerable<Cl_PrivilegeContainer> PrivilegeDataSource { get; set; }
        IEnumerable<Cl_PrivilegeContainer> FocusedPrivileges { get; }
    }
}
