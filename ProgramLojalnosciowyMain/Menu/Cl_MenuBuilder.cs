using System.Collections.Generic;
using elmeTia.API.MainMenu;
using ProgramLojalnosciowy.Kontrahent.View;
using ProgramLojalnosciowy.Programy.View;

namespace ProgramLojalnosciowyMain.Menu
{
	/// <summary>
	/// The add-on's main menu: one entry for each of its panels.
	/// </summary>
	public class Cl_MenuBuilder : I_MenuBuilder
	{
		public IEnumerable<Cl_MenuEntry> CreateMenu()
		{
			yield return new Cl_MenuEntry("Programy", () => new UC_Program());
			yield return new Cl_MenuEntry("Kontrahenci", () => new UC_Customer());
		}
	}
}
