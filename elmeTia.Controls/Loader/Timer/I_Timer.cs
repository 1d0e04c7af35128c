/*
 * Disposable progress timer with bounds, a settable progress value, and start and stop calls.
 */
using elmeTia.Controls.Loader.Interface;
using System;

namespace elmeTia.Controls.Loader.Timer
{
    public interface I_Timer : IDisposable
    {
        void StartTimer();
        int Progress { get; set; }
        void SetBounds(int vrpMinimum, int vrpMaximum);
        void Stop();
    }
}
