namespace ProgramLojalnosciowy.Kontrahent.View
{
    partial class Frm_Dziennik
    {
        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.vruSummary = new ProgramLojalnosciowy.Kontrahent.View.UC_CustomerPointSummary();
            this.grcHistory = new DevExpress.XtraGrid.GridControl();
            this.grvHistory = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPool = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPoints = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colType = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDocument = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDesc = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.grcHistory)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grvHistory)).BeginInit();
            this.SuspendLayout();
            // 
            // vruSummary
            // 
            this.vruSummary.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.vruSummary.Location = new System.Drawing.Point(8, 8);
            this.vruSummary.Name = "vruSummary";
            this.vruSummary.Size = new System.Drawing.Size(624, 130);
            this.vruSummary.TabIndex = 0;
            // 
            // grcHistory
            // 
            this.grcHistory.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.grcHistory.Location = new System.Drawing.Point(8, 146);
            this.grcHistory.MainView = this.grvHistory;
            this.grcHistory.Name = "grcHistory";
            this.grcHistory.Size = new System.Drawing.Size(624, 290);
            this.grcHistory.TabIndex = 1;
            // 
            // grvHistory
            // 
            this.grvHistory.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { this.colDate, this.colPool, this.colPoints, this.colType, this.colDocument, this.colDesc });
            this.grvHistory.GridControl = this.grcHistory;
            this.grvHistory.OptionsBehavior.Editable = false;
            // 
            // colDate
            // 
            this.colDate.Caption = "Data";
            this.colDate.FieldName = "Date";
            this.colDate.Name = "colDate";
            this.colDate.Visible = true;
            this.colDate.VisibleIndex = 0;
            this.colDate.Width = 120;
            // 
            // colPool
            // 
            this.colPool.Caption = "Pula";
            this.colPool.FieldName = "PoolId";
            this.colPool.Name = "colPool";
            this.colPool.Visible = true;
            this.colPool.VisibleIndex = 1;
            this.colPool.Width = 50;
            // 
            // colPoints
            // 
            this.colPoints.Caption = "Punkty";
            this.colPoints.FieldName = "Points";
            this.colPoints.Name = "colPoints";
            this.colPoints.Visible = true;
            this.colPoints.VisibleIndex = 2;
            this.colPoints.Width = 70;
            // 
            // colType
            // 
            this.colType.Caption = "Rodzaj";
            this.colType.FieldName = "Type";
            this.colType.Name = "colType";
            this.colType.Visible = true;
            this.colType.VisibleIndex = 3;
            this.colType.Width = 50;
            // 
            // colDocument
            // 
            this.colDocument.Caption = "Dokument";
            this.colDocument.FieldName = "DocumentId";
            this.colDocument.Name = "colDocument";
            this.colDocument.Visible = true;
            this.colDocument.VisibleIndex = 4;
            this.colDocument.Width = 70;
            // 
            // colDesc
            // 
            this.colDesc.Caption = "Opis";
            this.colDesc.FieldName = "Desc";
            this.colDesc.Name = "colDesc";
            this.colDesc.Visible = true;
            this.colDesc.VisibleIndex = 5;
            this.colDesc.Width = 240;
            // 
            // Frm_Dziennik
            // 
            this.ClientSize = new System.Drawing.Size(640, 474);
            this.btnSave.Location = new System.Drawing.Point(476, 444);
            this.btnCancel.Location = new System.Drawing.Point(557, 444);
            this.Controls.Add(this.grcHistory);
            this.Controls.Add(this.vruSummary);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Sizable;
            this.Name = "Frm_Dziennik";
            this.Text = "Dziennik punktów";
            ((System.ComponentModel.ISupportInitialize)(this.grcHistory)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grvHistory)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private ProgramLojalnosciowy.Kontrahent.View.UC_CustomerPointSummary vruSummary;
        private DevExpress.XtraGrid.GridControl grcHistory;
        private DevExpress.XtraGrid.Views.Grid.GridView grvHistory;
        private DevExpress.XtraGrid.Columns.GridColumn colDate;
        private DevExpress.XtraGrid.Columns.GridColumn colPool;
        private DevExpress.XtraGrid.Columns.GridColumn colPoints;
        private DevExpress.XtraGrid.Columns.GridColumn colType;
        private DevExpress.XtraGrid.Columns.GridColumn colDocument;
        private DevExpress.XtraGrid.Columns.GridColumn colDesc;
    }
}
