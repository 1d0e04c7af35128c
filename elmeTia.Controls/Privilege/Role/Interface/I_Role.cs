/*
 * Entity form for a role, exposing its symbol and a settable privilege list.
 */
using System.Collections.Generic;
using elmeTia.Utilities.Privilege.Utilities;

namespace elmeTia.Controls.Privilege.Role.Interface
{
    public interface I_Role:BaseForms.Interface.I_EntityBaseForm
    {
        string Symbol { get; }
        IEnumerable<Cl_PrivilegeContainer> PrivilegeDataSource { get; set; } 
    }
}
