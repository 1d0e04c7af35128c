/*
 * Internal contract for a settable date range from PeriodFrom to PeriodTo.
 */
using System;

namespace elmeTia.Controls.PeriodEdit.Interface
{
    interface I_PeriodSelect
    {
        DateTime PeriodFrom { get; set; }
        DateTime PeriodTo { get; set; }
    }
}
