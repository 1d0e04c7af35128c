namespace ProgramLojalnosciowy.Programy.View
{
    partial class UC_AdditionalProductCriterial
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

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.frbitSelected = new DevExpress.XtraEditors.RadioGroup();
            this.frintCustomers = new DevExpress.XtraEditors.CheckedComboBoxEdit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupControl1
            // 
            this.groupControl1.Controls.Add(this.labelControl1);
            this.groupControl1.Controls.Add(this.frbitSelected);
            this.groupControl1.Controls.Add(this.frintCustomers);
            this.groupControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupControl1.Location = new System.Drawing.Point(0, 0);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(596, 60);
            this.groupControl1.TabIndex = 0;
            this.groupControl1.Text = "Kontrahenci";
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(20, 30);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(80, 13);
            this.labelControl1.TabIndex = 0;
            this.labelControl1.Text = "Tylko wybrani:";
            // 
            // frbitSelected
            // 
            this.frbitSelected.EditValue = false;
            this.frbitSelected.Location = new System.Drawing.Point(104, 26);
            this.frbitSelected.Name = "frbitSelected";
            this.frbitSelected.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(false, "Nie"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(true, "Tak")});
            this.frbitSelected.Size = new System.Drawing.Size(115, 21);
            this.frbitSelected.TabIndex = 1;
            this.frbitSelected.SelectedIndexChanged += new System.EventHandler(this.frbitSelected_SelectedIndexChanged);
            // 
            // frintCustomers
            // 
            this.frintCustomers.Enabled = false;
            this.frintCustomers.Location = new System.Drawing.Point(230, 26);
            this.frintCustomers.Name = "frintCustomers";
            this.frintCustomers.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.frintCustomers.Properties.DisplayMember = "name";
            this.frintCustomers.Properties.NullText = "Wybierz kontrahentów";
            this.frintCustomers.Properties.ValueMember = "id";
            this.frintCustomers.Size = new System.Drawing.Size(311, 20);
            this.frintCustomers.TabIndex = 2;
            // 
            // UC_AdditionalProductCriterial
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.Controls.Add(this.groupControl1);
            this.Name = "UC_AdditionalProductCriterial";
            this.Size = new System.Drawing.Size(596, 60);
            this.Load += new System.EventHandler(this.UC_AdditionalProductCriterial_Load);
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.RadioGroup frbitSelected;
        private DevExpress.XtraEditors.CheckedComboBoxEdit frintCustomers;
    }
}
