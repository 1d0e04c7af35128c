/*
 * Implements I_ProgramName by returning the UtilitiesName string from the project's Resources
 * class.
 */
using elmeTia.Utilities.Properties;

namespace elmeTia.Utilities.Utilities
{
    public class Cl_ProgramName : I_ProgramName
    {
        #region Implementation of I_ProgramName

        public string ProgramName
        {
            get { return Resources.UtilitiesName; }
        }

        #endregion
    }
}
