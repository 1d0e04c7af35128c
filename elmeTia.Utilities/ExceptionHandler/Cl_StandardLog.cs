/*
 * Sends each exception to two handlers: a message box handler built from the program messages,
 * then an event log handler built from the program name.
 */
using System;

namespace elmeTia.Utilities.ExceptionHandler {

    public class Cl_StandardLog : I_HandleException {
        protected Cl_EventLogHandler vrcLogHandler;
        protected Cl_SimpleMessageBoxHandler vrcMessageBoxHandler;

        public Cl_StandardLog(I_ProgramName vrpProgramName, Cl_ProgramMessages vrpProgramMessages) {
            vrcLogHandler = new Cl_EventLogHandler(vrpProgramName);
            vrcMessageBoxHandler = new Cl_SimpleMessageBoxHandler(vrpProgramMessages);
        }

        public void HandleException(Exception vrpException) {
            // The message runs first, so if it throws, the log call is never reached.
            vrcMessageBoxHandler.HandleException(vrpException);
            vrcLogHandler.HandleException(vrpException);
        }
    }
}
