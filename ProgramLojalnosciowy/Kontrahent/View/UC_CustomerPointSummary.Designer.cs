namespace ProgramLojalnosciowy.Kontrahent.View
{
    partial class UC_CustomerPointSummary
    {
        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.colPool = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPoints = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.grcGridControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.MainBindingSource)).BeginInit();
            this.SuspendLayout();
            // 
            // grvGridView
            // 
            this.grvGridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { this.colPool, this.colPoints });
            this.grvGridView.OptionsBehavior.Editable = false;
            // 
            // MainBindingSource
            // 
            this.MainBindingSource.DataSource = typeof(ProgramLojalnosciowyModel.ClE_CustomerPointSummary);
            // 
            // colPool
            // 
            this.colPool.Caption = "Pula";
            this.colPool.FieldName = "Pool";
            this.colPool.Name = "colPool";
            this.colPool.Visible = true;
            this.colPool.VisibleIndex = 0;
            this.colPool.Width = 240;
            // 
            // colPoints
            // 
            this.colPoints.Caption = "Punkty";
            this.colPoints.FieldName = "Points";
            this.colPoints.Name = "colPoints";
            this.colPoints.Visible = true;
            this.colPoints.VisibleIndex = 1;
            this.colPoints.Width = 100;
            // 
            // UC_CustomerPointSummary
            // 
            this.FullGrid = true;
            this.Name = "UC_CustomerPointSummary";
            ((System.ComponentModel.ISupportInitialize)(this.grcGridControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.MainBindingSource)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private DevExpress.XtraGrid.Columns.GridColumn colPool;
        private DevExpress.XtraGrid.Columns.GridColumn colPoints;
    }
}
