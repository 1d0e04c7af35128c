/*
 * Shows a caught exception's message through the given Cl_ProgramMessages:
 * InvalidOperationException and its subclasses as a warning, every other exception as an error,
 * both with E_WhitespaceCharacterType.Dot.
 */
using System;

namespace elmeTia.Utilities.ExceptionHandler {

    public class Cl_SimpleMessageBoxHandler : I_HandleException {

        private Cl_ProgramMessages vrcMessages;

        public Cl_SimpleMessageBoxHandler(Cl_ProgramMessages vrpMessages) {
            this.vrcMessages = vrpMessages;
        }

        public void HandleException(Exception vrpException) {
            if (vrpException is InvalidOperationException) {
                vrcMessages.Warning(vrpException.Message, E_WhitespaceCharacterType.Dot);
            }
            else {
                vrcMessages.Error(vrpException.Message, E_WhitespaceCharacterType.Dot);
            }
        }
    }
}
