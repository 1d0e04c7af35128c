namespace elmeTia.Controls.PeriodEdit.Entity
{
	/// <summary>
	/// Miesiąc (tylko nazwany w I_MonthSelect).
	/// </summary>
	public class ClE_Month
	{
	}
}
