/*
 * Describes the Navireo edition of the license through I_LicenseDetails: its license name, program
 * id 3031, three SQL scripts and system type. It differs from the Subiekt description only in the
 * name, the id, the middle script and the system.
 */
using elmeTia.Utilities.MultiSystem.Utilities;
using elmeTia.Utilities.Utilities;
using System.Collections.Generic;

namespace galreVio
{
    public class Cl_NavireoLicense : I_LicenseDetails
    {
        public string LicenseName => "ProgramLojalnosciowyHurtNAV";

        public int ProgramId => 3031;

        public IEnumerable<string> Scripts
        {
            get
            {
                // A new list is built on every read, so a caller that changes the result does not
                // affect later reads.
                return new List<string>()
                {
                    "ProgramLojalnosciowyS.sql",
                    "LoyaltyProgramNavS.sql",
                    "ProgramLojalnosciowyInsertyS.sql"
                };
            }
        }

        public E_SystemType System => E_SystemType.Navireo;
    }
}
