/*
 * Month and year picker contract; the month list is write-only and the month name read-only.
 */
using System.Collections.Generic;
using elmeTia.Controls.PeriodEdit.Entity;

namespace elmeTia.Controls.PeriodEdit.Interface
{
    interface I_MonthSelect
    {
        List<ClE_Month> MonthDataSource { set; }
        int Month { get; set; }
        string MonthName { get; }
        int Year { get; set; }
    }
}
