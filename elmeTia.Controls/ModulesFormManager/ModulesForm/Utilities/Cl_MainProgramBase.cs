using System.Collections.Generic;
using elmeTia.API.MainMenu;
using elmeTia.Controls.ModulesFormManager.ModulesForm.Interface;
using elmeTia.Utilities;
using elmeTia.Utilities.Utilities;

namespace elmeTia.Controls.ModulesFormManager.ModulesForm.Utilities
{
	/// <summary>
	/// Base of a program's description; the common object is created once, on first use.
	/// </summary>
	public abstract class Cl_MainProgramBase : I_MainProgram
	{
		private I_Common vrcCommon;

		public I_Common Common
		{
			get { return vrcCommon ?? (vrcCommon = CreateCommon()); }
		}

		protected abstract I_Common CreateCommon();

		public abstract IEnumerable<I_LicenseDetails> GetLicenses();

		public abstract I_MenuBuilder GetMenuBuilder();
	}
}
