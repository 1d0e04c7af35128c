namespace elmeTia.Controls.PeriodEdit.Entity
{
	/// <summary>
	/// Księgowość (tylko nazwana w I_PeriodEditAccounting).
	/// </summary>
	public class ClE_Accounting
	{
	}
}
