/*
 * Dialog outcomes returned by I_DialogWindow, with None as the zero default.
 */
namespace elmeTia.Controls.BaseForms.Utilities
{
    public enum E_DialogResult
    {
        None=0,
        OK=1,
        Cancel=2,
        Abort=3,
        Retry=4,
        Ignore=5,
        Yes=6,
        No=7
    }
}
