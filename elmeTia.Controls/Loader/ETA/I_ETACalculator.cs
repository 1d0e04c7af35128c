/*
 * Progress-based estimator with bounds, start, reset and update calls, exposing an ETA DateTime,
 * an ETR TimeSpan and an availability flag.
 */
using System;

namespace elmeTia.Controls.Loader.ETA
{
    public interface I_ETACalculator
    {
        void Reset();
        void Start();
        void Update(int progress);
        bool ETAIsAvailable { get;}
        DateTime ETA { get; }
        TimeSpan ETR { get; }
        void SetBounds(int vrpMinimum, int vrpMaximum);
        int Progress { get; set; }
    }
}
