namespace elmeTia.Controls.BaseNotes.Entity
{
	/// <summary>
	/// Notatka (tylko nazwana w I_BaseNotes).
	/// </summary>
	public class ClE_Note
	{
	}
}
