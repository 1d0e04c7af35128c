/*
 * Contract for a component that receives and handles an exception.
 */
using System;

namespace elmeTia.Utilities.ExceptionHandler
{
    public interface I_HandleException
    {
        void HandleException(Exception vrpException);
    }
}
