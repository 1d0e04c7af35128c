/*
 * Disposable session begun by StartSession, with a started flag and an object blocker.
 */
using System;
namespace elmeTia.Utilities.Session.Interface
{
    public interface I_Session : IDisposable
    {
        void StartSession();
        bool IsSessionStarted { get; }
        I_ObjectBlocker ObjectBlocker { get; }
    }
}
