using System.Collections.Generic;

namespace elmeTia.API.MainMenu
{
	/// <summary>
	/// Builds a program's main menu: one entry a panel.
	/// </summary>
	public interface I_MenuBuilder
	{
		IEnumerable<Cl_MenuEntry> CreateMenu();
	}
}
