using System;
using System.Windows.Forms;

namespace elmeTia.API.MainMenu
{
	/// <summary>
	/// One entry of the main menu: its caption and the panel it shows, created when it is chosen.
	/// </summary>
	public class Cl_MenuEntry
	{
		public Cl_MenuEntry(string vrpCaption, Func<Control> vrpCreatePanel)
		{
			Caption = vrpCaption;
			CreatePanel = vrpCreatePanel;
		}

		public string Caption { get; private set; }

		public Func<Control> CreatePanel { get; private set; }
	}
}
