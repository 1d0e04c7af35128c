namespace elmeTia.Controls.ModulesFormManager.ModulesForm.View
{
	partial class Frm_ModulesBaseForm
	{
		private System.ComponentModel.IContainer components = null;

		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Windows Form Designer generated code

		private void InitializeComponent()
		{
			this.lblProgramName = new DevExpress.XtraEditors.LabelControl();
			this.flpOperations = new System.Windows.Forms.FlowLayoutPanel();
			this.grcMenu = new DevExpress.XtraEditors.GroupControl();
			this.pnlPanel = new System.Windows.Forms.Panel();
			this.SuspendLayout();
			//
			// lblProgramName
			//
			this.lblProgramName.AutoSize = false;
			this.lblProgramName.Dock = System.Windows.Forms.DockStyle.Top;
			this.lblProgramName.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
			this.lblProgramName.Height = 32;
			this.lblProgramName.Name = "lblProgramName";
			this.lblProgramName.Padding = new System.Windows.Forms.Padding(8, 6, 0, 0);
			//
			// flpOperations
			//
			this.flpOperations.Dock = System.Windows.Forms.DockStyle.Top;
			this.flpOperations.Height = 80;
			this.flpOperations.Name = "flpOperations";
			//
			// grcMenu
			//
			this.grcMenu.Dock = System.Windows.Forms.DockStyle.Left;
			this.grcMenu.Name = "grcMenu";
			this.grcMenu.ShowCaption = false;
			this.grcMenu.Width = 200;
			//
			// pnlPanel
			//
			this.pnlPanel.Dock = System.Windows.Forms.DockStyle.Fill;
			this.pnlPanel.Name = "pnlPanel";
			//
			// Frm_ModulesBaseForm
			//
			this.Controls.Add(this.pnlPanel);
			this.Controls.Add(this.grcMenu);
			this.Controls.Add(this.flpOperations);
			this.Controls.Add(this.lblProgramName);
			this.Name = "Frm_ModulesBaseForm";
			this.ResumeLayout(false);
		}

		#endregion

		private DevExpress.XtraEditors.LabelControl lblProgramName;
		private System.Windows.Forms.FlowLayoutPanel flpOperations;
		private DevExpress.XtraEditors.GroupControl grcMenu;
		private System.Windows.Forms.Panel pnlPanel;
	}
}
