/*
 * Internal result telling whether a calculation changed something or not.
 */
namespace elmeTia.Controls.PeriodEdit.Utilities
{
    enum E_CalculateResult
    {
        Changed,
        NotChanged
    }
}
