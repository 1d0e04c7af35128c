/*
 * Combines the program name with the version, current license and session. The license and session
 * are read through getters and assigned through the matching Set methods.
 */
using elmeTia.Utilities.Session.Interface;
using elmeTia.Utilities.Utilities;

namespace elmeTia.Utilities
{
    public interface I_Common: I_ProgramName
    {
        string ProgramVersion { get; }
        I_LicenseDetails CurrentLicense { get; }
        void SetLicense(I_LicenseDetails vrpLicense);
        I_Session Session { get; }
        void SetSession(I_Session vrpSession);
    }
}
