namespace ProgramLojalnosciowy.LoyalityCard.View
{
	partial class Frm_LoyalityCardDetails
	{
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;
		private DevExpress.XtraEditors.LabelControl lblNumber;
		private System.Windows.Forms.TextBox txtNumber;
		private DevExpress.XtraEditors.LabelControl lblName;
		private System.Windows.Forms.TextBox txtName;
		private System.Windows.Forms.CheckBox chkActive;
		private DevExpress.XtraEditors.LabelControl lblCustomer;
		private DevExpress.XtraEditors.LookUpEdit lueCustomer;
		private DevExpress.XtraEditors.LabelControl lblWorker;
		private DevExpress.XtraEditors.LabelControl lblWorkerName;
		private DevExpress.XtraEditors.SimpleButton btnWorker;
		private DevExpress.XtraEditors.SimpleButton btnClearWorker;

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
			this.lblName = new DevExpress.XtraEditors.LabelControl();
			this.txtName = new System.Windows.Forms.TextBox();
			this.chkActive = new System.Windows.Forms.CheckBox();
			this.lblCustomer = new DevExpress.XtraEditors.LabelControl();
			this.lueCustomer = new DevExpress.XtraEditors.LookUpEdit();
			this.lblWorker = new DevExpress.XtraEditors.LabelControl();
			this.lblWorkerName = new DevExpress.XtraEditors.LabelControl();
			this.btnWorker = new DevExpress.XtraEditors.SimpleButton();
			this.btnClearWorker = new DevExpress.XtraEditors.SimpleButton();
			this.SuspendLayout();
			// 
			// btnSave
			// 
			this.btnSave.Location = new System.Drawing.Point(241, 180);
			// 
			// btnCancel
			// 
			this.btnCancel.Location = new System.Drawing.Point(322, 180);
			// 
			// lblNumber
			// 
			this.lblNumber.Location = new System.Drawing.Point(12, 15);
			this.lblNumber.Name = "lblNumber";
			this.lblNumber.Text = "Numer:";
			// 
			// txtNumber
			// 
			this.txtNumber.Location = new System.Drawing.Point(100, 12);
			this.txtNumber.Name = "txtNumber";
			this.txtNumber.Size = new System.Drawing.Size(292, 20);
			this.txtNumber.TabIndex = 0;
			// 
			// lblName
			// 
			this.lblName.Location = new System.Drawing.Point(12, 41);
			this.lblName.Name = "lblName";
			this.lblName.Text = "Nazwa:";
			// 
			// txtName
			// 
			this.txtName.Location = new System.Drawing.Point(100, 38);
			this.txtName.Name = "txtName";
			this.txtName.Size = new System.Drawing.Size(292, 20);
			this.txtName.TabIndex = 1;
			// 
			// chkActive
			// 
			this.chkActive.Location = new System.Drawing.Point(100, 64);
			this.chkActive.Name = "chkActive";
			this.chkActive.Size = new System.Drawing.Size(120, 20);
			this.chkActive.TabIndex = 2;
			this.chkActive.Text = "Aktywna";
			// 
			// lblCustomer
			// 
			this.lblCustomer.Location = new System.Drawing.Point(12, 93);
			this.lblCustomer.Name = "lblCustomer";
			this.lblCustomer.Text = "Kontrahent:";
			// 
			// lueCustomer
			// 
			this.lueCustomer.Location = new System.Drawing.Point(100, 90);
			this.lueCustomer.Name = "lueCustomer";
			this.lueCustomer.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
			new DevExpress.XtraEditors.Controls.LookUpColumnInfo("name", "Nazwa", 290, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default)});
			this.lueCustomer.Properties.DisplayMember = "name";
			this.lueCustomer.Properties.ValueMember = "id";
			this.lueCustomer.Properties.NullText = "";
			this.lueCustomer.Size = new System.Drawing.Size(292, 20);
			this.lueCustomer.TabIndex = 3;
			this.lueCustomer.EditValueChanged += new System.EventHandler(this.lueCustomer_EditValueChanged);
			// 
			// lblWorker
			// 
			this.lblWorker.Location = new System.Drawing.Point(12, 121);
			this.lblWorker.Name = "lblWorker";
			this.lblWorker.Text = "Pracownik:";
			// 
			// lblWorkerName
			// 
			this.lblWorkerName.Location = new System.Drawing.Point(100, 121);
			this.lblWorkerName.Name = "lblWorkerName";
			// 
			// btnWorker
			// 
			this.btnWorker.Location = new System.Drawing.Point(100, 142);
			this.btnWorker.Name = "btnWorker";
			this.btnWorker.Size = new System.Drawing.Size(130, 23);
			this.btnWorker.TabIndex = 4;
			this.btnWorker.Text = "Wybierz pracownika";
			this.btnWorker.Click += new System.EventHandler(this.btnWorker_Click);
			// 
			// btnClearWorker
			// 
			this.btnClearWorker.Location = new System.Drawing.Point(236, 142);
			this.btnClearWorker.Name = "btnClearWorker";
			this.btnClearWorker.Size = new System.Drawing.Size(110, 23);
			this.btnClearWorker.TabIndex = 5;
			this.btnClearWorker.Text = "Bez pracownika";
			this.btnClearWorker.Click += new System.EventHandler(this.btnClearWorker_Click);
			// 
			// Frm_LoyalityCardDetails
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(404, 210);
			this.Controls.Add(this.lblNumber);
			this.Controls.Add(this.txtNumber);
			this.Controls.Add(this.lblName);
			this.Controls.Add(this.txtName);
			this.Controls.Add(this.chkActive);
			this.Controls.Add(this.lblCustomer);
			this.Controls.Add(this.lueCustomer);
			this.Controls.Add(this.lblWorker);
			this.Controls.Add(this.lblWorkerName);
			this.Controls.Add(this.btnWorker);
			this.Controls.Add(this.btnClearWorker);
			this.Name = "Frm_LoyalityCardDetails";
			this.Text = "Karta lojalnościowa";
			this.ResumeLayout(false);
			this.PerformLayout();

		}

		#endregion
	}
}
