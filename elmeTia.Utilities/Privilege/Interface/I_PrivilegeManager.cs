/*
 * Reloads privileges, returns them as Cl_PrivilegeContainer items, and reports an advanced flag.
 */
using System.Collections.Generic;
using elmeTia.Utilities.Privilege.Utilities;
namespace elmeTia.Utilities.Privilege.Interface
{
    public interface I_PrivilegeManager
    {
        void ReloadPrivileges();
        IEnumerable<Cl_PrivilegeContainer> GetPrivileges();
        bool IsAdvanced();
    }
}
