using System;
using System.Collections.Generic;

namespace elmeTia.Controls.ModulesFormManager.BasePanel.Utilities.Menu
{
	/// <summary>
	/// One group of a panel's operation menu.
	/// </summary>
	public interface I_PanelMenuGroup
	{
		string Caption { get; }
		IEnumerable<I_PanelMenuItem> Items { get; }
	}

	/// <summary>
	/// One operation: its caption, icon and the action it runs.
	/// </summary>
	public interface I_PanelMenuItem
	{
		string Caption { get; }
		System.Drawing.Image Icon { get; }
		Action ClickAction { get; }
	}
}
