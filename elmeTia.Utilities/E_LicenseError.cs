/// <summary>
/// Internal license check results in the global namespace, where failures are negative and NoErrors
/// is 1. Each value is set explicitly, so member order does not matter.
/// </summary>
enum E_LicenseError
{
    NoLicenseFile = -1,
    EmptyOrNotValid = -2,
    WrongLicenseProgramName = -3,
    WrongVatNumber = -4,
    LicenseExpired = -5,
    WrongLicenseExpireDate = -6,
    WrongLicenseNumber = -8,
    WrongProgramVersion = -11,
    CannotCheckVersion = -10,
    SameLicenseFile = -9,
    LicenseSaveFailed = -20,
    NoErrors = 1
}
