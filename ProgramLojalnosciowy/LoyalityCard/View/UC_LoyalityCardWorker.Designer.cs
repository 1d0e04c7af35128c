namespace ProgramLojalnosciowy.LoyalityCard.View
{
	partial class UC_LoyalityCardWorker
	{
		/// <summary> 
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;
		private DevExpress.XtraGrid.Columns.GridColumn colFirstName;
		private DevExpress.XtraGrid.Columns.GridColumn colLastName;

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

		#region Component Designer generated code

		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.colFirstName = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colLastName = new DevExpress.XtraGrid.Columns.GridColumn();
			((System.ComponentModel.ISupportInitialize)(this.grcGridControl)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.grvGridView)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.MainBindingSource)).BeginInit();
			this.SuspendLayout();
			// 
			// grvGridView
			// 
			this.grvGridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
			this.colFirstName,
			this.colLastName});
			this.grvGridView.OptionsBehavior.Editable = false;
			this.grvGridView.OptionsView.ShowGroupPanel = false;
			// 
			// MainBindingSource
			// 
			this.MainBindingSource.DataSource = typeof(ProgramLojalnosciowyModel.ClE_Worker);
			// 
			// colFirstName
			// 
			this.colFirstName.Caption = "Imię";
			this.colFirstName.FieldName = "FirstName";
			this.colFirstName.Name = "colFirstName";
			this.colFirstName.Visible = true;
			this.colFirstName.VisibleIndex = 0;
			this.colFirstName.Width = 150;
			// 
			// colLastName
			// 
			this.colLastName.Caption = "Nazwisko";
			this.colLastName.FieldName = "LastName";
			this.colLastName.Name = "colLastName";
			this.colLastName.Visible = true;
			this.colLastName.VisibleIndex = 1;
			this.colLastName.Width = 200;
			// 
			// UC_LoyalityCardWorker
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.FullGrid = true;
			this.Name = "UC_LoyalityCardWorker";
			((System.ComponentModel.ISupportInitialize)(this.grcGridControl)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.grvGridView)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.MainBindingSource)).EndInit();
			this.ResumeLayout(false);

		}

		#endregion
	}
}
