/*
 * Lazily creates and caches the program-wide objects: the common program object, the parameter
 * set, the message service and the standard log. Each is built on its first read and then reused.
 * Creating one can trigger the others: Messages needs Common, and Log needs both Common and
 * Messages. The Cl_Parameter constructor itself reads Common.CurrentLicense.
 */
using elmeTia.Utilities;
using elmeTia.Utilities.ExceptionHandler;
using galreVio.Parameters;

namespace galreVio
{
    public class Cl_Common : Cl_CommonBase
    {
        private static Cl_Common vrsCommon;
        private static Cl_StandardLog vrsStandardLog;
        private static Cl_ProgramMessages vrsMessages;

        private static Cl_Parameter vrsParameter;

        #region Operation

        public override string ProgramVersion
        {
            get { return "1.6.2"; }
        }

        public override string ProgramName
        {
            get { return "inDodatki - Program lojalnościowy (hurt)"; }
        }

        #endregion

        public static Cl_Common Common
        {
            get
            {
                if (vrsCommon == null)
                {
                    vrsCommon = new Cl_Common();
                    // The icon is set only here, so it is applied once, when the shared instance
                    // is first created.
                    vrsCommon.SetProgramIcon(Properties.Resources.program_lojalnosciowy_hurt_64px);
                }
                return vrsCommon;
            }
        }

        public static Cl_Parameter Parameter
        {
            get
            {
                if (vrsParameter == null)
                {
                    vrsParameter = new Cl_Parameter();
                }
                return vrsParameter;
            }
        }

        public static Cl_ProgramMessages Messages
        {
            get
            {
                if (vrsMessages == null)
                {
                    vrsMessages = new Cl_ProgramMessages(Common);
                }
                return vrsMessages;
            }
        }

        public static Cl_StandardLog Log
        {
            get
            {
                if (vrsStandardLog == null)
                {
                    // Reading Messages here creates the message service first if it does not exist
                    // yet, so both the log and later callers share the same instance.
                    vrsStandardLog = new Cl_StandardLog(Common, Messages);
                }
                return vrsStandardLog;
            }
        }
    }
}
