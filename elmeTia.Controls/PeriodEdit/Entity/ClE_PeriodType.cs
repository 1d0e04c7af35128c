namespace elmeTia.Controls.PeriodEdit.Entity
{
	/// <summary>
	/// Typ okresu (tylko nazwany w I_PeriodEdit i I_PeriodEditAccounting).
	/// </summary>
	public class ClE_PeriodType
	{
	}
}
