namespace ProgramLojalnosciowy.Programy.View
{
    partial class Frm_PolicyProductSelectList
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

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
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.frintCategories = new DevExpress.XtraEditors.CheckedComboBoxEdit();
            this.frintAttributes = new DevExpress.XtraEditors.CheckedComboBoxEdit();
            this.frintType = new DevExpress.XtraEditors.LookUpEdit();
            this.btnFilter = new DevExpress.XtraEditors.SimpleButton();
            this.vruProducts = new ProgramLojalnosciowy.Programy.View.UC_PolicyProductList();
            this.SuspendLayout();
            // 
            // btnSave
            // 
            this.btnSave.Location = new System.Drawing.Point(480, 428);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(561, 428);
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(8, 12);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(52, 13);
            this.labelControl1.Text = "Kategorie:";
            // 
            // frintCategories
            // 
            this.frintCategories.Location = new System.Drawing.Point(66, 9);
            this.frintCategories.Name = "frintCategories";
            this.frintCategories.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.frintCategories.Properties.DisplayMember = "Name";
            this.frintCategories.Properties.NullText = "Wszystkie";
            this.frintCategories.Properties.ValueMember = "Id";
            this.frintCategories.Size = new System.Drawing.Size(140, 20);
            this.frintCategories.TabIndex = 1;
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(216, 12);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(34, 13);
            this.labelControl2.Text = "Cechy:";
            // 
            // frintAttributes
            // 
            this.frintAttributes.Location = new System.Drawing.Point(256, 9);
            this.frintAttributes.Name = "frintAttributes";
            this.frintAttributes.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.frintAttributes.Properties.DisplayMember = "Name";
            this.frintAttributes.Properties.NullText = "Wszystkie";
            this.frintAttributes.Properties.ValueMember = "Id";
            this.frintAttributes.Size = new System.Drawing.Size(140, 20);
            this.frintAttributes.TabIndex = 2;
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(406, 12);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(36, 13);
            this.labelControl3.Text = "Rodzaj:";
            // 
            // frintType
            // 
            this.frintType.Location = new System.Drawing.Point(448, 9);
            this.frintType.Name = "frintType";
            this.frintType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.frintType.Properties.DisplayMember = "TypeName";
            this.frintType.Properties.NullText = "Wszystkie";
            this.frintType.Properties.ValueMember = "TypeValue";
            this.frintType.Size = new System.Drawing.Size(100, 20);
            this.frintType.TabIndex = 3;
            // 
            // btnFilter
            // 
            this.btnFilter.Location = new System.Drawing.Point(556, 8);
            this.btnFilter.Name = "btnFilter";
            this.btnFilter.Size = new System.Drawing.Size(75, 23);
            this.btnFilter.TabIndex = 4;
            this.btnFilter.Text = "Filtruj";
            this.btnFilter.Click += new System.EventHandler(this.btnFilter_Click);
            // 
            // vruProducts
            // 
            this.vruProducts.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.vruProducts.LoadDataSource = false;
            this.vruProducts.Location = new System.Drawing.Point(4, 38);
            this.vruProducts.Name = "vruProducts";
            this.vruProducts.Size = new System.Drawing.Size(632, 380);
            this.vruProducts.TabIndex = 5;
            // 
            // Frm_PolicyProductSelectList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(640, 460);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.frintCategories);
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.frintAttributes);
            this.Controls.Add(this.labelControl3);
            this.Controls.Add(this.frintType);
            this.Controls.Add(this.btnFilter);
            this.Controls.Add(this.vruProducts);
            this.Name = "Frm_PolicyProductSelectList";
            this.Text = "Wybierz towary";
            this.Load += new System.EventHandler(this.Frm_PolicyProductSelectList_Load);
            this.ResumeLayout(false);
        }

        #endregion

        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.CheckedComboBoxEdit frintCategories;
        private DevExpress.XtraEditors.CheckedComboBoxEdit frintAttributes;
        private DevExpress.XtraEditors.LookUpEdit frintType;
        private DevExpress.XtraEditors.SimpleButton btnFilter;
        private ProgramLojalnosciowy.Programy.View.UC_PolicyProductList vruProducts;
    }
}
