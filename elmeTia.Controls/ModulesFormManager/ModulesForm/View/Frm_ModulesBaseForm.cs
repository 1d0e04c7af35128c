using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using elmeTia.API.MainMenu;
using elmeTia.Controls.ModulesFormManager.BasePanel.Utilities;
using elmeTia.Controls.ModulesFormManager.BasePanel.Utilities.Menu;
using elmeTia.Controls.ModulesFormManager.ModulesForm.Interface;
using elmeTia.Controls.ModulesFormManager.ModulesForm.Presenter;
using elmeTia.Controls.ModulesFormManager.ModulesLoader.Loader.DirectoryModulesLoader;

namespace elmeTia.Controls.ModulesFormManager.ModulesForm.View
{
	/// <summary>
	/// The modules host window: the program's name, its main menu (one entry a panel, then the
	/// settings), the chosen panel and the panel's operation menu.
	/// </summary>
	public abstract partial class Frm_ModulesBaseForm : XtraForm, I_ModulesBaseForm
	{
		private ClP_ModulesBaseForm vrcPresenter;

		protected Frm_ModulesBaseForm()
		{
			InitializeComponent();
		}

		protected abstract ClP_ModulesBaseForm CreatePresenter();

		/// <summary>
		/// The presenter starts the program when the window loads.
		/// </summary>
		protected override void OnLoad(EventArgs e)
		{
			base.OnLoad(e);
			vrcPresenter = CreatePresenter();
			vrcPresenter.Start();
		}

		/// <summary>
		/// Closing the window ends the host session the start opened.
		/// </summary>
		protected override void OnFormClosed(FormClosedEventArgs e)
		{
			base.OnFormClosed(e);
			if (vrcPresenter != null && vrcPresenter.MainProgram.Common.Session != null)
			{
				vrcPresenter.MainProgram.Common.Session.Dispose();
			}
		}

		public void ShowProgram(string vrpProgramName, IEnumerable<Cl_MenuEntry> vrpMenu)
		{
			lblProgramName.Text = vrpProgramName;
			foreach (Cl_MenuEntry vrlEntry in vrpMenu)
			{
				AddMenuButton(vrlEntry.Caption, () => ShowPanel(vrlEntry.CreatePanel()));
			}
			AddMenuButton("Ustawienia", ShowAdministration);
		}

		/// <summary>
		/// Opens the settings of the program, handing it the modules found beside the program.
		/// </summary>
		public void ShowAdministration()
		{
			vrcPresenter.ShowAdministration(new Cl_DirectoryModulesLoader<I_MainProgram>(AppDomain.CurrentDomain.BaseDirectory).FindModules());
		}

		private void AddMenuButton(string vrpCaption, Action vrpAction)
		{
			SimpleButton vrlButton = new SimpleButton { Text = vrpCaption, Dock = DockStyle.Top, Height = 36 };
			vrlButton.Click += (s, e) => vrpAction();
			grcMenu.Controls.Add(vrlButton);
			vrlButton.BringToFront();
		}

		/// <summary>
		/// Shows the panel in place of the previous one, with its operation menu: a group of buttons
		/// for each menu group, each button running its item's action.
		/// </summary>
		private void ShowPanel(Control vrpPanel)
		{
			foreach (Control vrlOld in pnlPanel.Controls) vrlOld.Dispose();
			pnlPanel.Controls.Clear();
			flpOperations.Controls.Clear();
			vrpPanel.Dock = DockStyle.Fill;
			pnlPanel.Controls.Add(vrpPanel);
			foreach (I_PanelMenuGroup vrlGroup in ((I_OperationMenuGetter)vrpPanel).GetOperationMenu())
			{
				GroupControl vrlGroupControl = new GroupControl { Text = vrlGroup.Caption, Height = 72, Width = 8 };
				foreach (I_PanelMenuItem vrlItem in vrlGroup.Items)
				{
					SimpleButton vrlButton = new SimpleButton
					{
						Text = vrlItem.Caption, Image = vrlItem.Icon, TextImageRelation = TextImageRelation.ImageBeforeText,
						Left = vrlGroupControl.Width, Top = 28, Width = 130, Height = 36
					};
					Action vrlAction = vrlItem.ClickAction;
					vrlButton.Click += (s, e) => vrlAction();
					vrlGroupControl.Controls.Add(vrlButton);
					vrlGroupControl.Width += vrlButton.Width + 4;
				}
				flpOperations.Controls.Add(vrlGroupControl);
			}
		}
	}
}
