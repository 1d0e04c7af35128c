/*
 * Adapts the base modules presenter to this program: administration opens a modal settings dialog
 * built from Cl_Common.Common and the found main programs, and program information comes from a
 * new Cl_ProgramInformation.
 */
using System.Collections.Generic;
using elmeTia.Controls.ModulesFormManager.ModulesForm.Interface;
using elmeTia.Controls.ModulesFormManager.ModulesForm.Presenter;
using elmeTia.Controls.ModulesFormManager.ModulesForm.Utilities;
using elmeTia.Controls.ModulesFormManager.ModulesLoader.Loader.DirectoryModulesLoader;
using galreVio;
using ProgramLojalnosciowy.Administracja;
using ProgramLojalnosciowyMain.Utilities;

namespace ProgramLojalnosciowyMain.Presenter
{
	public class ClP_ProgramLojanosciowyMain : ClP_ModulesBaseForm
	{
		public ClP_ProgramLojanosciowyMain(I_ModulesBaseForm vrpView) : base(vrpView)
		{
		}

		public override void ShowAdministration(IEnumerable<Cl_FoundModule<I_MainProgram>> vrpMainPrograms)
		{
			using (var form = new Frm_Settings(Cl_Common.Common, vrpMainPrograms))
			{
				form.ShowDialog();
				// Bind runs only after the modal dialog has closed, and before the using block
				// disposes the form.
				form.Bind();
			}
		}

		protected override I_MainProgram CreateProgramInformation()
		{
			return new Cl_ProgramInformation();
		}
	}
}
