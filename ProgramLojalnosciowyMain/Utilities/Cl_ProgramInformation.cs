/*
 * Supplies the base main-program class with the static Cl_Common.Common, one license entry and a
 * menu builder.
 */
using System.Collections.Generic;
using elmeTia.API.MainMenu;
using elmeTia.Controls.ModulesFormManager.ModulesForm.Utilities;
using elmeTia.Utilities;
using elmeTia.Utilities.Utilities;
using galreVio;
using ProgramLojalnosciowyMain.Menu;

namespace ProgramLojalnosciowyMain.Utilities
{
	public class Cl_ProgramInformation : Cl_MainProgramBase
	{
		protected override I_Common CreateCommon()
		{
			return Cl_Common.Common;
		}

		public override IEnumerable<I_LicenseDetails> GetLicenses()
		{
			// This iterator yields exactly one license, and each enumeration creates a new
			// instance.
			yield return new Cl_SubiektLicense();
		}

		public override I_MenuBuilder GetMenuBuilder()
		{
			return new Cl_MenuBuilder();
		}
	}
}
