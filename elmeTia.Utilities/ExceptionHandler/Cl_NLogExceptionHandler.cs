/*
 * Logs an exception through NLog after first handing it to an optional inner handler, so handlers
 * can be chained. InvalidOperationException is logged at warning level and any other exception at
 * error level, both with an empty message.
 */
using System;
using NLog;

namespace elmeTia.Utilities.ExceptionHandler
  {
  public class Cl_NLogExceptionHandler : I_HandleException
    {
    private readonly I_HandleException vrcChildExceptionHandler;
    private readonly Logger vrcLogger = LogManager.GetCurrentClassLogger();

    public Cl_NLogExceptionHandler()
      {
      this.vrcChildExceptionHandler = null;
      }

    public Cl_NLogExceptionHandler(I_HandleException vrpChildExceptionHandler)
      {
      this.vrcChildExceptionHandler = vrpChildExceptionHandler;
      }

    public void HandleException(Exception vrpException)
      {
      // The inner handler runs before logging. With the parameterless constructor it is null, so
      // only logging happens.
      if (this.vrcChildExceptionHandler != null)
        {
        this.vrcChildExceptionHandler.HandleException(vrpException);
        }

      if (vrpException is InvalidOperationException)
        {
        this.vrcLogger.WarnException(string.Empty, vrpException);
        }
      else
        {
        this.vrcLogger.ErrorException(string.Empty, vrpException);
        }
      }
    }
  }
