/*
 * Holds one shared static list of ClE_LicenseToSave entries, created on the first read of
 * Licenses.
 */
using System.Collections.Generic;
using elmeTia.Utilities.MultiSystem.Utilities;

namespace elmeTia.Utilities.Utilities
{
    public class Cl_LicensesToSave
    {
        public static List<ClE_LicenseToSave> vrcLicenses;

        public static List<ClE_LicenseToSave> Licenses
        {
            get
            {
                // If the field is null, whether at start or after an outside assignment, the
                // getter creates a new empty list here.
                if (vrcLicenses == null)
                {
                    vrcLicenses = new List<ClE_LicenseToSave>();
                }
                return vrcLicenses;
            }
        }
    }
}
