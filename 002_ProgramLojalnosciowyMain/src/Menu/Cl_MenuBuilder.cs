using System.Collections.Generic;
using elmeTia.API.MainMenu;

namespace ProgramLojalnosciowyMain.Menu
{
	/// <summary>
	/// The add-on's main menu: one entry for each of its panels.
	/// </summary>
	public class Cl_MenuBuilder : I_MenuBuilder
	{
		public IEnumerable<Cl_MenuEntry> CreateMenu()
		{
			yield break;
		}
	}
}
