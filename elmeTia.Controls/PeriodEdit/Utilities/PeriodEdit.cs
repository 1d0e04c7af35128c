/*
 * Month and period-type enumerations for the period editor.
 */
using DevExpress.XtraBars;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraPrinting;
using elmeTia.Utilities;
using DevExpress.XtraEditors;
using elmeTia.Controls.Loader;


namespace elmeTia.Controls.PeriodEdit.Utilities
{
    /// <summary>
    /// Values 1 to 12 match the month numbers of DateTime.Month, so casts between them work in both
    /// directions.
    /// </summary>
    public enum E_Month
    {
        January=1,
        February=2,
        March=3,
        April=4,
        May=5,
        June=6,
        July=7,
        August=8,
        September=9,
        October=10,
        November=11,
        December=12
    }

    /// <summary>
    /// NotSelected is -1 and the other types run from 1 to 11, so no member has the value 0 and
    /// default(E_PeriodType) is unnamed.
    /// </summary>
    public enum E_PeriodType
    {
        NotSelected=-1,
        CurrentDay=1,
        CurrentWeek=2,
        CurrentMonth=3,
        CurrentQuarter=4,
        CurrentYear=5,
        Last7Days=6,
        Last30Days=7,
        AnyMonth=8,
        AnyPeriod=9,
        CurrentFinancialYear=10,
        Unlimited=11
    }
}
