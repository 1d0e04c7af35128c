namespace ProgramLojalnosciowy.LoyalityCard.View
{
	partial class Frm_LoyalityCardNumber
	{
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;
		private DevExpress.XtraEditors.LabelControl lblNumber;
		private System.Windows.Forms.TextBox txtNumber;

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
			this.lblNumber = new DevExpress.XtraEditors.LabelControl();
			this.txtNumber = new System.Windows.Forms.TextBox();
			this.SuspendLayout();
			// 
			// btnSave
			// 
			this.btnSave.Location = new System.Drawing.Point(241, 50);
			// 
			// btnCancel
			// 
			this.btnCancel.Location = new System.Drawing.Point(322, 50);
			// 
			// lblNumber
			// 
			this.lblNumber.Location = new System.Drawing.Point(12, 15);
			this.lblNumber.Name = "lblNumber";
			this.lblNumber.Text = "Numer karty:";
			// 
			// txtNumber
			// 
			this.txtNumber.Location = new System.Drawing.Point(100, 12);
			this.txtNumber.Name = "txtNumber";
			this.txtNumber.Size = new System.Drawing.Size(292, 20);
			this.txtNumber.TabIndex = 0;
			// 
			// Frm_LoyalityCardNumber
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(404, 80);
			this.Controls.Add(this.lblNumber);
			this.Controls.Add(this.txtNumber);
			this.Name = "Frm_LoyalityCardNumber";
			this.Text = "Numer karty lojalnościowej";
			this.ResumeLayout(false);
			this.PerformLayout();

		}

		#endregion
	}
}
