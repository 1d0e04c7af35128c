namespace elmeTia.Controls.MenuManager.Entity
{
	/// <summary>
	/// Moduł menu (tylko nazwany w interfejsach menedżera formularzy).
	/// </summary>
	public class ClE_Module
	{
	}
}
