namespace elmeTia.Controls.MenuManager.Entity
{
	/// <summary>
	/// Użytkownik menu (tylko nazwany w interfejsie menedżera menu).
	/// </summary>
	public class ClE_User
	{
	}
}
