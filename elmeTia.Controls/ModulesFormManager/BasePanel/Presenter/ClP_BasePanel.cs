using System.Collections.Generic;
using elmeTia.Controls.ModulesFormManager.BasePanel.Utilities;
using elmeTia.Controls.ModulesFormManager.BasePanel.Utilities.Menu;

namespace elmeTia.Controls.ModulesFormManager.BasePanel.Presenter
{
	/// <summary>
	/// Presenter of a panel shown by the modules host; it supplies the panel's operation menu.
	/// </summary>
	public abstract class ClP_BasePanel
	{
		protected I_OperationMenuGetter vrcView;

		protected ClP_BasePanel(I_OperationMenuGetter vrpView)
		{
			vrcView = vrpView;
		}

		public abstract IEnumerable<I_PanelMenuGroup> CreateMenu();
	}
}
