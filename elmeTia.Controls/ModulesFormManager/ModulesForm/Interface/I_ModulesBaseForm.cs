using System.Collections.Generic;
using elmeTia.API.MainMenu;

namespace elmeTia.Controls.ModulesFormManager.ModulesForm.Interface
{
	/// <summary>
	/// The modules host window: shows the program's name and its main menu.
	/// </summary>
	public interface I_ModulesBaseForm
	{
		void ShowProgram(string vrpProgramName, IEnumerable<Cl_MenuEntry> vrpMenu);
	}
}
