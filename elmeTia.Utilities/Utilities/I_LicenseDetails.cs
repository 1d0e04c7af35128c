/*
 * License details: program id, E_SystemType, license name, and the license's scripts as strings.
 */
using System.Collections.Generic;
using elmeTia.Utilities.MultiSystem.Utilities;
namespace elmeTia.Utilities.Utilities
{
    public interface I_LicenseDetails
    {
        int ProgramId { get; }
        E_SystemType System { get; }
        string LicenseName { get; }
        IEnumerable<string> Scripts { get; }
    }
}
