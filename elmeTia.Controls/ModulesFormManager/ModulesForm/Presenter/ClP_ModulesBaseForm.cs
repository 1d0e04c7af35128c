using System.Collections.Generic;
using System.Linq;
using elmeTia.Controls.ModulesFormManager.ModulesForm.Interface;
using elmeTia.Controls.ModulesFormManager.ModulesLoader.Loader.DirectoryModulesLoader;
using elmeTia.Utilities.Session;

namespace elmeTia.Controls.ModulesFormManager.ModulesForm.Presenter
{
	/// <summary>
	/// Presenter of the modules host: starts the program it describes and opens its settings.
	/// </summary>
	public abstract class ClP_ModulesBaseForm
	{
		protected I_ModulesBaseForm vrcView;

		protected ClP_ModulesBaseForm(I_ModulesBaseForm vrpView)
		{
			vrcView = vrpView;
		}

		public I_MainProgram MainProgram { get; private set; }

		/// <summary>
		/// Sets the program's licence on its common object, opens the host session (which fills
		/// Cl_ProgramProperties), then shows its name and menu.
		/// </summary>
		public void Start()
		{
			MainProgram = CreateProgramInformation();
			MainProgram.Common.SetLicense(MainProgram.GetLicenses().First());
			MainProgram.Common.SetSession(new Cl_HostSession());
			MainProgram.Common.Session.StartSession();
			vrcView.ShowProgram(MainProgram.Common.ProgramName, MainProgram.GetMenuBuilder().CreateMenu());
		}

		public abstract void ShowAdministration(IEnumerable<Cl_FoundModule<I_MainProgram>> vrpMainPrograms);

		protected abstract I_MainProgram CreateProgramInformation();
	}
}
