namespace ProgramLojalnosciowy.LoyalityCard.View
{
	partial class UC_LoyalityCardList
	{
		/// <summary> 
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;
		private DevExpress.XtraGrid.Columns.GridColumn colCardNumber;
		private DevExpress.XtraGrid.Columns.GridColumn colCardName;
		private DevExpress.XtraGrid.Columns.GridColumn colCardActive;
		private DevExpress.XtraGrid.Columns.GridColumn colSymbol;
		private DevExpress.XtraGrid.Columns.GridColumn colName;
		private DevExpress.XtraGrid.Columns.GridColumn colFullName;
		private DevExpress.XtraGrid.Columns.GridColumn colPoints;
		private DevExpress.XtraEditors.SimpleButton btnActivate;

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
			this.colCardNumber = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colCardName = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colCardActive = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colSymbol = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colName = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colFullName = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colPoints = new DevExpress.XtraGrid.Columns.GridColumn();
			this.btnActivate = new DevExpress.XtraEditors.SimpleButton();
			((System.ComponentModel.ISupportInitialize)(this.grcGridControl)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.grvGridView)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControl)).BeginInit();
			this.layoutControl.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.MainBindingSource)).BeginInit();
			this.SuspendLayout();
			// 
			// grvGridView
			// 
			this.grvGridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
			this.colCardNumber,
			this.colCardName,
			this.colCardActive,
			this.colSymbol,
			this.colName,
			this.colFullName,
			this.colPoints});
			this.grvGridView.OptionsBehavior.Editable = false;
			this.grvGridView.OptionsView.ShowGroupPanel = false;
			// 
			// layoutControl
			// 
			this.layoutControl.Controls.Add(this.btnActivate);
			// 
			// btnActivate
			// 
			this.btnActivate.Name = "btnActivate";
			this.btnActivate.Size = new System.Drawing.Size(130, 23);
			this.btnActivate.TabIndex = 4;
			this.btnActivate.Text = "Aktywuj / dezaktywuj";
			this.btnActivate.Click += new System.EventHandler(this.btnActivate_Click);
			// 
			// MainBindingSource
			// 
			this.MainBindingSource.DataSource = typeof(ProgramLojalnosciowyModel.ClE_CardList);
			// 
			// colCardNumber
			// 
			this.colCardNumber.Caption = "Numer";
			this.colCardNumber.FieldName = "CardNumber";
			this.colCardNumber.Name = "colCardNumber";
			this.colCardNumber.Visible = true;
			this.colCardNumber.VisibleIndex = 0;
			this.colCardNumber.Width = 100;
			// 
			// colCardName
			// 
			this.colCardName.Caption = "Nazwa";
			this.colCardName.FieldName = "CardName";
			this.colCardName.Name = "colCardName";
			this.colCardName.Visible = true;
			this.colCardName.VisibleIndex = 1;
			this.colCardName.Width = 120;
			// 
			// colCardActive
			// 
			this.colCardActive.Caption = "Aktywna";
			this.colCardActive.FieldName = "CardActive";
			this.colCardActive.Name = "colCardActive";
			this.colCardActive.Visible = true;
			this.colCardActive.VisibleIndex = 2;
			this.colCardActive.Width = 60;
			// 
			// colSymbol
			// 
			this.colSymbol.Caption = "Symbol";
			this.colSymbol.FieldName = "Symbol";
			this.colSymbol.Name = "colSymbol";
			this.colSymbol.Visible = true;
			this.colSymbol.VisibleIndex = 3;
			this.colSymbol.Width = 90;
			// 
			// colName
			// 
			this.colName.Caption = "Właściciel";
			this.colName.FieldName = "Name";
			this.colName.Name = "colName";
			this.colName.Visible = true;
			this.colName.VisibleIndex = 4;
			this.colName.Width = 140;
			// 
			// colFullName
			// 
			this.colFullName.Caption = "Pełna nazwa";
			this.colFullName.FieldName = "FullName";
			this.colFullName.Name = "colFullName";
			this.colFullName.Visible = true;
			this.colFullName.VisibleIndex = 5;
			this.colFullName.Width = 180;
			// 
			// colPoints
			// 
			this.colPoints.Caption = "Punkty";
			this.colPoints.FieldName = "Points";
			this.colPoints.Name = "colPoints";
			this.colPoints.Visible = true;
			this.colPoints.VisibleIndex = 6;
			this.colPoints.Width = 70;
			// 
			// UC_LoyalityCardList
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Name = "UC_LoyalityCardList";
			this.Size = new System.Drawing.Size(800, 470);
			((System.ComponentModel.ISupportInitialize)(this.grcGridControl)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.grvGridView)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControl)).EndInit();
			this.layoutControl.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.MainBindingSource)).EndInit();
			this.ResumeLayout(false);

		}

		#endregion
	}
}
