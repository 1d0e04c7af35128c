namespace ProgramLojalnosciowy.Kontrahent.View
{
    partial class Frm_CustomerPoints
    {
        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.lblPool = new DevExpress.XtraEditors.LabelControl();
            this.luePool = new DevExpress.XtraEditors.LookUpEdit();
            this.lblPoints = new DevExpress.XtraEditors.LabelControl();
            this.spePoints = new DevExpress.XtraEditors.SpinEdit();
            this.lblDescription = new DevExpress.XtraEditors.LabelControl();
            this.cbeDescription = new DevExpress.XtraEditors.ComboBoxEdit();
            this.grcHistory = new DevExpress.XtraGrid.GridControl();
            this.grvHistory = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPool = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPoints = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDocument = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDesc = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.grcHistory)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grvHistory)).BeginInit();
            this.SuspendLayout();
            // 
            // lblPool
            // 
            this.lblPool.Location = new System.Drawing.Point(12, 15);
            this.lblPool.Name = "lblPool";
            this.lblPool.Text = "Pula:";
            // 
            // luePool
            // 
            this.luePool.Location = new System.Drawing.Point(90, 12);
            this.luePool.Name = "luePool";
            this.luePool.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("kp_pu_id", "Pula", 60, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("kp_punkty", "Punkty", 80, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default)});
            this.luePool.Properties.DisplayMember = "kp_pu_id";
            this.luePool.Properties.ValueMember = "kp_pu_id";
            this.luePool.Size = new System.Drawing.Size(150, 20);
            this.luePool.TabIndex = 0;
            // 
            // lblPoints
            // 
            this.lblPoints.Location = new System.Drawing.Point(12, 41);
            this.lblPoints.Name = "lblPoints";
            this.lblPoints.Text = "Punkty:";
            // 
            // spePoints
            // 
            this.spePoints.Location = new System.Drawing.Point(90, 38);
            this.spePoints.Name = "spePoints";
            this.spePoints.Properties.Precision = 0;
            this.spePoints.Size = new System.Drawing.Size(150, 20);
            this.spePoints.TabIndex = 1;
            // 
            // lblDescription
            // 
            this.lblDescription.Location = new System.Drawing.Point(12, 67);
            this.lblDescription.Name = "lblDescription";
            this.lblDescription.Text = "Opis:";
            // 
            // cbeDescription
            // 
            this.cbeDescription.Location = new System.Drawing.Point(90, 64);
            this.cbeDescription.Name = "cbeDescription";
            this.cbeDescription.Size = new System.Drawing.Size(402, 20);
            this.cbeDescription.TabIndex = 2;
            // 
            // grcHistory
            // 
            this.grcHistory.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.grcHistory.Location = new System.Drawing.Point(12, 94);
            this.grcHistory.MainView = this.grvHistory;
            this.grcHistory.Name = "grcHistory";
            this.grcHistory.Size = new System.Drawing.Size(480, 170);
            this.grcHistory.TabIndex = 3;
            // 
            // grvHistory
            // 
            this.grvHistory.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { this.colDate, this.colPool, this.colPoints, this.colDocument, this.colDesc });
            this.grvHistory.GridControl = this.grcHistory;
            this.grvHistory.OptionsBehavior.Editable = false;
            // 
            // colDate
            // 
            this.colDate.Caption = "Data";
            this.colDate.FieldName = "dz_data";
            this.colDate.Name = "colDate";
            this.colDate.Visible = true;
            this.colDate.VisibleIndex = 0;
            this.colDate.Width = 120;
            // 
            // colPool
            // 
            this.colPool.Caption = "Pula";
            this.colPool.FieldName = "dz_pu_id";
            this.colPool.Name = "colPool";
            this.colPool.Visible = true;
            this.colPool.VisibleIndex = 1;
            this.colPool.Width = 45;
            // 
            // colPoints
            // 
            this.colPoints.Caption = "Punkty";
            this.colPoints.FieldName = "dz_punkty";
            this.colPoints.Name = "colPoints";
            this.colPoints.Visible = true;
            this.colPoints.VisibleIndex = 2;
            this.colPoints.Width = 60;
            // 
            // colDocument
            // 
            this.colDocument.Caption = "Dokument";
            this.colDocument.FieldName = "dz_dok_id";
            this.colDocument.Name = "colDocument";
            this.colDocument.Visible = true;
            this.colDocument.VisibleIndex = 3;
            this.colDocument.Width = 65;
            // 
            // colDesc
            // 
            this.colDesc.Caption = "Opis";
            this.colDesc.FieldName = "dz_opis";
            this.colDesc.Name = "colDesc";
            this.colDesc.Visible = true;
            this.colDesc.VisibleIndex = 4;
            this.colDesc.Width = 170;
            // 
            // Frm_CustomerPoints
            // 
            this.ClientSize = new System.Drawing.Size(504, 300);
            this.btnSave.Location = new System.Drawing.Point(341, 270);
            this.btnCancel.Location = new System.Drawing.Point(422, 270);
            this.Controls.Add(this.grcHistory);
            this.Controls.Add(this.cbeDescription);
            this.Controls.Add(this.lblDescription);
            this.Controls.Add(this.spePoints);
            this.Controls.Add(this.lblPoints);
            this.Controls.Add(this.luePool);
            this.Controls.Add(this.lblPool);
            this.Name = "Frm_CustomerPoints";
            ((System.ComponentModel.ISupportInitialize)(this.grcHistory)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grvHistory)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private DevExpress.XtraEditors.LabelControl lblPool;
        private DevExpress.XtraEditors.LookUpEdit luePool;
        private DevExpress.XtraEditors.LabelControl lblPoints;
        private DevExpress.XtraEditors.SpinEdit spePoints;
        private DevExpress.XtraEditors.LabelControl lblDescription;
        private DevExpress.XtraEditors.ComboBoxEdit cbeDescription;
        private DevExpress.XtraGrid.GridControl grcHistory;
        private DevExpress.XtraGrid.Views.Grid.GridView grvHistory;
        private DevExpress.XtraGrid.Columns.GridColumn colDate;
        private DevExpress.XtraGrid.Columns.GridColumn colPool;
        private DevExpress.XtraGrid.Columns.GridColumn colPoints;
        private DevExpress.XtraGrid.Columns.GridColumn colDocument;
        private DevExpress.XtraGrid.Columns.GridColumn colDesc;
    }
}
