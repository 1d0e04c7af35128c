using System.ComponentModel;
using System.Diagnostics;

namespace elmeTia.Controls.Utilities
{
	public static class Cl_Utilities
	{
		/// <summary>
		/// Czy kod działa w projektancie formularzy Visual Studio.
		/// </summary>
		public static bool IsInDesignMode()
		{
			return LicenseManager.UsageMode == LicenseUsageMode.Designtime
				|| Process.GetCurrentProcess().ProcessName == "devenv";
		}
	}
}
