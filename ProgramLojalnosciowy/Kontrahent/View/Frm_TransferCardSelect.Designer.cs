namespace ProgramLojalnosciowy.Kontrahent.View
{
    partial class Frm_TransferCardSelect
    {
        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.grcCards = new DevExpress.XtraGrid.GridControl();
            this.grvCards = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colNumber = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colName = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.grcCards)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grvCards)).BeginInit();
            this.SuspendLayout();
            // 
            // grcCards
            // 
            this.grcCards.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.grcCards.Location = new System.Drawing.Point(12, 12);
            this.grcCards.MainView = this.grvCards;
            this.grcCards.Name = "grcCards";
            this.grcCards.Size = new System.Drawing.Size(380, 250);
            this.grcCards.TabIndex = 0;
            // 
            // grvCards
            // 
            this.grvCards.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { this.colNumber, this.colName });
            this.grvCards.GridControl = this.grcCards;
            this.grvCards.OptionsBehavior.Editable = false;
            // 
            // colNumber
            // 
            this.colNumber.Caption = "Numer karty";
            this.colNumber.FieldName = "ca_number";
            this.colNumber.Name = "colNumber";
            this.colNumber.Visible = true;
            this.colNumber.VisibleIndex = 0;
            this.colNumber.Width = 150;
            // 
            // colName
            // 
            this.colName.Caption = "Nazwa";
            this.colName.FieldName = "ca_name";
            this.colName.Name = "colName";
            this.colName.Visible = true;
            this.colName.VisibleIndex = 1;
            this.colName.Width = 200;
            // 
            // Frm_TransferCardSelect
            // 
            this.ClientSize = new System.Drawing.Size(404, 300);
            this.btnSave.Location = new System.Drawing.Point(241, 270);
            this.btnCancel.Location = new System.Drawing.Point(322, 270);
            this.Controls.Add(this.grcCards);
            this.Name = "Frm_TransferCardSelect";
            this.Text = "Przenieś punkty na kartę";
            ((System.ComponentModel.ISupportInitialize)(this.grcCards)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grvCards)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private DevExpress.XtraGrid.GridControl grcCards;
        private DevExpress.XtraGrid.Views.Grid.GridView grvCards;
        private DevExpress.XtraGrid.Columns.GridColumn colNumber;
        private DevExpress.XtraGrid.Columns.GridColumn colName;
    }
}
