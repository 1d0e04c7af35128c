using System.Collections.Generic;
using elmeTia.API.MainMenu;
using elmeTia.Utilities;
using elmeTia.Utilities.Utilities;

namespace elmeTia.Controls.ModulesFormManager.ModulesForm.Interface
{
	/// <summary>
	/// A program the modules host runs: its common object, licences and main menu.
	/// </summary>
	public interface I_MainProgram
	{
		I_Common Common { get; }
		IEnumerable<I_LicenseDetails> GetLicenses();
		I_MenuBuilder GetMenuBuilder();
	}
}
