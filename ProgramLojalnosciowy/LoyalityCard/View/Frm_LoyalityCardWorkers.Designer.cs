namespace ProgramLojalnosciowy.LoyalityCard.View
{
	partial class Frm_LoyalityCardWorkers
	{
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;
		private UC_LoyalityCardWorker ucWorkers;

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		/// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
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
			this.ucWorkers = new ProgramLojalnosciowy.LoyalityCard.View.UC_LoyalityCardWorker();
			this.SuspendLayout();
			// 
			// btnSave
			// 
			this.btnSave.Location = new System.Drawing.Point(241, 260);
			// 
			// btnCancel
			// 
			this.btnCancel.Location = new System.Drawing.Point(322, 260);
			// 
			// ucWorkers
			// 
			this.ucWorkers.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
			| System.Windows.Forms.AnchorStyles.Left) 
			| System.Windows.Forms.AnchorStyles.Right)));
			this.ucWorkers.Location = new System.Drawing.Point(8, 8);
			this.ucWorkers.Name = "ucWorkers";
			this.ucWorkers.Size = new System.Drawing.Size(388, 244);
			this.ucWorkers.TabIndex = 0;
			// 
			// Frm_LoyalityCardWorkers
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(404, 290);
			this.Controls.Add(this.ucWorkers);
			this.Name = "Frm_LoyalityCardWorkers";
			this.Text = "Wybór pracownika";
			this.ResumeLayout(false);

		}

		#endregion
	}
}
