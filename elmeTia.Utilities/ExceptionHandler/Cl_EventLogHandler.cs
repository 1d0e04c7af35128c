using System;
using System.Diagnostics;

namespace elmeTia.Utilities.ExceptionHandler
{
	/// <summary>
	/// Writes the exception to the system event log under the program's name.
	/// </summary>
	public class Cl_EventLogHandler : I_HandleException
	{
		private readonly I_ProgramName vrcProgramName;

		public Cl_EventLogHandler(I_ProgramName vrpProgramName)
		{
			vrcProgramName = vrpProgramName;
		}

		public void HandleException(Exception vrpException)
		{
			EventLog.WriteEntry(vrcProgramName.ProgramName, vrpException.ToString(), EventLogEntryType.Error);
		}
	}
}
