/*
 * Describes the Subiekt edition of the license through I_LicenseDetails: its license name, program
 * id 17, three SQL scripts and system type. Apart from those four values it has the same shape as
 * the Navireo description.
 */
using elmeTia.Utilities.MultiSystem.Utilities;
using elmeTia.Utilities.Utilities;
using System.Collections.Generic;

namespace galreVio
{
    public class Cl_SubiektLicense : I_LicenseDetails
    {
        public string LicenseName => "ProgramLojalnosciowyHurtowy";

        public int ProgramId => 17;

        public IEnumerable<string> Scripts
        {
            get
            {
                // A fresh list is returned on each read; the first and last script names are
                // shared with the Navireo description.
                return new List<string>()
                {
                    "ProgramLojalnosciowyS.sql",
                    "LoyaltyProgramSubS.sql",
                    "ProgramLojalnosciowyInsertyS.sql"
                };
            }
        }

        public E_SystemType System => E_SystemType.Subiekt;
    }
}
