/*
 * Lazily creates a shared standard log tied to this assembly's program name and messages; the
 * setter can replace it.
 */
namespace elmeTia.Product.Utilities
{
	class Cl_Log
	{
		public static elmeTia.Utilities.ExceptionHandler.Cl_StandardLog Log
		{
			get { 
				if(vrcLog==null)
				{
					vrcLog = new elmeTia.Utilities.ExceptionHandler.Cl_StandardLog(Cl_ProgramName.ProgramNameObject, Cl_Message.Messages);
				}
				return vrcLog; }
			set { vrcLog = value; }
		}
		private static elmeTia.Utilities.ExceptionHandler.Cl_StandardLog vrcLog;
	}
}
