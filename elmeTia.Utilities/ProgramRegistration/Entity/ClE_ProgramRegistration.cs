/*
 * Represents one program registration as plain settable properties with value equality. Two
 * records count as equal when their program id, name, program version, application frame version
 * and license all match, whatever their Id.
 */
namespace elmeTia.Utilities.ProgramRegistration.Entity
{
    using System;

    public class ClE_ProgramRegistration : IEquatable<ClE_ProgramRegistration>
    {
        public int Id { get; set; }

        public int ProgramId { get; set; }

        public string ApplicationFrameVersion { get; set; }

        public string ProgramName { get; set; }

        public string ProgramVersion { get; set; }

        public string License { get; set; }

        #region Methods

        /// <summary>
        /// Id is left out of the comparison, so two records stored under different keys but with
        /// identical content count as equal.
        /// </summary>
        public bool Equals(ClE_ProgramRegistration vrpProgramRegistration)
        {
            if (vrpProgramRegistration == null)
            {
                return false;
            }

            // string.Equals here is ordinal and case-sensitive, and treats two nulls as equal. For
            // example, ProgramName "A" against "a" is unequal, while null against null matches.
            return ProgramId.Equals(vrpProgramRegistration.ProgramId)
                   && string.Equals(ProgramName, vrpProgramRegistration.ProgramName)
                   && string.Equals(ProgramVersion, vrpProgramRegistration.ProgramVersion)
                   && string.Equals(ApplicationFrameVersion, vrpProgramRegistration.ApplicationFrameVersion)
                   && string.Equals(License, vrpProgramRegistration.License);
        }

        #endregion

    }
}
