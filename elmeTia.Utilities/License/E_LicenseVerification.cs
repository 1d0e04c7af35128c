/*
 * License check outcomes, where LicenseOK is 0 and so also the default value.
 */
namespace elmeTia.Utilities.License
{
    public enum E_LicenseVerification
    {
        LicenseOK = 0, LicenseRejected = 1, WrongVAT = 2
    }
}
