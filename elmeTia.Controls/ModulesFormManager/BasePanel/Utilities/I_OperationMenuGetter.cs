using System.Collections.Generic;
using elmeTia.Controls.ModulesFormManager.BasePanel.Utilities.Menu;

namespace elmeTia.Controls.ModulesFormManager.BasePanel.Utilities
{
	/// <summary>
	/// A panel view: the host asks it for the operation menu its presenter creates.
	/// </summary>
	public interface I_OperationMenuGetter
	{
		IEnumerable<I_PanelMenuGroup> GetOperationMenu();
	}
}
