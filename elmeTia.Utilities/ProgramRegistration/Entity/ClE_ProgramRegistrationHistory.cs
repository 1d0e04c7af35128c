/*
 * Carries the same program, version and license properties as ClE_ProgramRegistration, plus its
 * own Id and a ProgramRegistrationId. It defines no equality of its own.
 */
namespace elmeTia.Utilities.ProgramRegistration.Entity
{
    public class ClE_ProgramRegistrationHistory
    {
        public int Id { get; set; }

        public int ProgramRegistrationId { get; set; }

        public int ProgramId { get; set; }

        public string ApplicationFrameVersion { get; set; }

        public string ProgramName { get; set; }

        public string ProgramVersion { get; set; }

        public string License { get; set; }
    }
}
