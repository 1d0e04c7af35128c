using System.ComponentModel;
using elmeTia.Controls.FormManager.Interface;
using elmeTia.Controls.ModulesFormManager.ModulesForm.Presenter;
using elmeTia.Controls.ModulesFormManager.ModulesForm.View;
using ProgramLojalnosciowyMain.Presenter;

namespace ProgramLojalnosciowyMain
{
	public class Frm_ProgramLojanosciowyMain : Frm_ModulesBaseForm, I_MainBaseForm
	{
		private IContainer components = null;

		public Frm_ProgramLojanosciowyMain()
		{
			InitializeComponent();
		}

		/// <summary>
		/// The base form calls this to get its presenter; the form passes itself as the view.
		/// </summary>
		protected override ClP_ModulesBaseForm CreatePresenter()
		{
			return new ClP_ProgramLojanosciowyMain(this);
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		/// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
		protected override void Dispose(bool disposing)
		{
			// The components container may stay null when no designer components are added, so it
			// is checked first.
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Windows Form Designer generated code

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Frm_ProgramLojanosciowyMain));
			this.SuspendLayout();
			//
			// Frm_ProgramLojanosciowyMain
			//
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(1282, 746);
			this.IconOptions.Icon = ((System.Drawing.Icon)(resources.GetObject("Frm_ProgramLojanosciowyMain.IconOptions.Icon")));
			this.Location = new System.Drawing.Point(0, 0);
			this.Name = "Frm_ProgramLojanosciowyMain";
			this.Text = "valvaNo - Program lojalnościowy";
			this.ResumeLayout(false);
			this.PerformLayout();
		}
		#endregion
	}
}
