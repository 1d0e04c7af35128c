namespace ProgramLojalnosciowy.Programy.View
{
	partial class UC_Program
	{
		#region Component Designer generated code

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.sptPanel = new System.Windows.Forms.SplitContainer();
			this.grcPrograms = new DevExpress.XtraGrid.GridControl();
			this.grvPrograms = new DevExpress.XtraGrid.Views.Grid.GridView();
			this.colName = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colSymbol = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colDateFrom = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colDateTo = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colDesc = new DevExpress.XtraGrid.Columns.GridColumn();
			this.grcPolicies = new DevExpress.XtraGrid.GridControl();
			this.grvPolicies = new DevExpress.XtraGrid.Views.Grid.GridView();
			this.colPolicyId = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colCalculateType = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colPriceType = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colValue = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colPoints = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colConstraintType = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colConstraintValue = new DevExpress.XtraGrid.Columns.GridColumn();
			this.sptPanel.Panel1.SuspendLayout();
			this.sptPanel.Panel2.SuspendLayout();
			this.sptPanel.SuspendLayout();
			this.SuspendLayout();
			//
			// sptPanel
			//
			this.sptPanel.Dock = System.Windows.Forms.DockStyle.Fill;
			this.sptPanel.Name = "sptPanel";
			this.sptPanel.Orientation = System.Windows.Forms.Orientation.Horizontal;
			this.sptPanel.Panel1.Controls.Add(this.grcPrograms);
			this.sptPanel.Panel2.Controls.Add(this.grcPolicies);
			this.sptPanel.Size = new System.Drawing.Size(900, 500);
			this.sptPanel.SplitterDistance = 250;
			//
			// grcPrograms
			//
			this.grcPrograms.Dock = System.Windows.Forms.DockStyle.Fill;
			this.grcPrograms.MainView = this.grvPrograms;
			this.grcPrograms.Name = "grcPrograms";
			//
			// grvPrograms
			//
			this.grvPrograms.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
			this.colName,
			this.colSymbol,
			this.colDateFrom,
			this.colDateTo,
			this.colDesc});
			this.grvPrograms.OptionsBehavior.Editable = false;
			this.grvPrograms.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.grvPrograms_FocusedRowChanged);
			//
			// colName
			//
			this.colName.Caption = "Nazwa";
			this.colName.FieldName = "Name";
			this.colName.Name = "colName";
			this.colName.Visible = true;
			this.colName.VisibleIndex = 0;
			this.colName.Width = 220;
			//
			// colSymbol
			//
			this.colSymbol.Caption = "Symbol";
			this.colSymbol.FieldName = "Symbol";
			this.colSymbol.Name = "colSymbol";
			this.colSymbol.Visible = true;
			this.colSymbol.VisibleIndex = 1;
			this.colSymbol.Width = 90;
			//
			// colDateFrom
			//
			this.colDateFrom.Caption = "Data od";
			this.colDateFrom.FieldName = "DateFrom";
			this.colDateFrom.Name = "colDateFrom";
			this.colDateFrom.Visible = true;
			this.colDateFrom.VisibleIndex = 2;
			this.colDateFrom.Width = 90;
			//
			// colDateTo
			//
			this.colDateTo.Caption = "Data do";
			this.colDateTo.FieldName = "DateTo";
			this.colDateTo.Name = "colDateTo";
			this.colDateTo.Visible = true;
			this.colDateTo.VisibleIndex = 3;
			this.colDateTo.Width = 90;
			//
			// colDesc
			//
			this.colDesc.Caption = "Opis";
			this.colDesc.FieldName = "Desc";
			this.colDesc.Name = "colDesc";
			this.colDesc.Visible = true;
			this.colDesc.VisibleIndex = 4;
			this.colDesc.Width = 300;
			//
			// grcPolicies
			//
			this.grcPolicies.Dock = System.Windows.Forms.DockStyle.Fill;
			this.grcPolicies.MainView = this.grvPolicies;
			this.grcPolicies.Name = "grcPolicies";
			//
			// grvPolicies
			//
			this.grvPolicies.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
			this.colPolicyId,
			this.colCalculateType,
			this.colPriceType,
			this.colValue,
			this.colPoints,
			this.colConstraintType,
			this.colConstraintValue});
			this.grvPolicies.OptionsBehavior.Editable = false;
			//
			// colPolicyId
			//
			this.colPolicyId.Caption = "Id";
			this.colPolicyId.FieldName = "Id";
			this.colPolicyId.Name = "colPolicyId";
			this.colPolicyId.Visible = true;
			this.colPolicyId.VisibleIndex = 0;
			this.colPolicyId.Width = 50;
			//
			// colCalculateType
			//
			this.colCalculateType.Caption = "Przeliczaj po";
			this.colCalculateType.FieldName = "CalculateTypeName";
			this.colCalculateType.Name = "colCalculateType";
			this.colCalculateType.Visible = true;
			this.colCalculateType.VisibleIndex = 1;
			this.colCalculateType.Width = 120;
			//
			// colPriceType
			//
			this.colPriceType.Caption = "Cena";
			this.colPriceType.FieldName = "PriceTypeName";
			this.colPriceType.Name = "colPriceType";
			this.colPriceType.Visible = true;
			this.colPriceType.VisibleIndex = 2;
			this.colPriceType.Width = 100;
			//
			// colValue
			//
			this.colValue.Caption = "Wartość/ilość";
			this.colValue.FieldName = "Value";
			this.colValue.Name = "colValue";
			this.colValue.Visible = true;
			this.colValue.VisibleIndex = 3;
			this.colValue.Width = 90;
			//
			// colPoints
			//
			this.colPoints.Caption = "Punkty";
			this.colPoints.FieldName = "Points";
			this.colPoints.Name = "colPoints";
			this.colPoints.Visible = true;
			this.colPoints.VisibleIndex = 4;
			this.colPoints.Width = 70;
			//
			// colConstraintType
			//
			this.colConstraintType.Caption = "Ogranicz po";
			this.colConstraintType.FieldName = "ConstraintTypeName";
			this.colConstraintType.Name = "colConstraintType";
			this.colConstraintType.Visible = true;
			this.colConstraintType.VisibleIndex = 5;
			this.colConstraintType.Width = 120;
			//
			// colConstraintValue
			//
			this.colConstraintValue.Caption = "Od wartości/ilości";
			this.colConstraintValue.FieldName = "ConstraintValue";
			this.colConstraintValue.Name = "colConstraintValue";
			this.colConstraintValue.Visible = true;
			this.colConstraintValue.VisibleIndex = 6;
			this.colConstraintValue.Width = 110;
			//
			// UC_Program
			//
			this.Controls.Add(this.sptPanel);
			this.Name = "UC_Program";
			this.Size = new System.Drawing.Size(900, 500);
			this.sptPanel.Panel1.ResumeLayout(false);
			this.sptPanel.Panel2.ResumeLayout(false);
			this.sptPanel.ResumeLayout(false);
			this.ResumeLayout(false);

		}

		#endregion

		private System.Windows.Forms.SplitContainer sptPanel;
		private DevExpress.XtraGrid.GridControl grcPrograms;
		private DevExpress.XtraGrid.Views.Grid.GridView grvPrograms;
		private DevExpress.XtraGrid.Columns.GridColumn colName;
		private DevExpress.XtraGrid.Columns.GridColumn colSymbol;
		private DevExpress.XtraGrid.Columns.GridColumn colDateFrom;
		private DevExpress.XtraGrid.Columns.GridColumn colDateTo;
		private DevExpress.XtraGrid.Columns.GridColumn colDesc;
		private DevExpress.XtraGrid.GridControl grcPolicies;
		private DevExpress.XtraGrid.Views.Grid.GridView grvPolicies;
		private DevExpress.XtraGrid.Columns.GridColumn colPolicyId;
		private DevExpress.XtraGrid.Columns.GridColumn colCalculateType;
		private DevExpress.XtraGrid.Columns.GridColumn colPriceType;
		private DevExpress.XtraGrid.Columns.GridColumn colValue;
		private DevExpress.XtraGrid.Columns.GridColumn colPoints;
		private DevExpress.XtraGrid.Columns.GridColumn colConstraintType;
		private DevExpress.XtraGrid.Columns.GridColumn colConstraintValue;
	}
}
