using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace ProgramLojalnosciowy.Programy.View
{
    partial class UC_Policy
    {
        // Required designer variable.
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
            this.components = new System.ComponentModel.Container();
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.btnProduct = new DevExpress.XtraEditors.LabelControl();
            this.frbitSumPositions = new DevExpress.XtraEditors.RadioGroup();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.frbitOgraniczPo = new DevExpress.XtraEditors.ComboBoxEdit();
            this.frbitCena = new DevExpress.XtraEditors.ComboBoxEdit();
            this.frbitPrzeliczajPo = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblOgraniczOdWartoscIlosc = new DevExpress.XtraEditors.LabelControl();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.lblWartoscIlosc = new DevExpress.XtraEditors.LabelControl();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.frintLiczbaPunktow = new DevExpress.XtraEditors.CalcEdit();
            this.frdecOgraniczOdWartoscIlosc = new DevExpress.XtraEditors.CalcEdit();
            this.frdecWartoscIlosc = new DevExpress.XtraEditors.CalcEdit();
            this.epvKontrola = new DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider(this.components);
            this.frintProductGroups = new ProgramLojalnosciowy.Components.ProductGroupCheckComboBox.View.Cl_ProductGroupCheckComboBox();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.frbitSumPositions.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.frbitOgraniczPo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.frbitCena.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.frbitPrzeliczajPo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.frintLiczbaPunktow.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.frdecOgraniczOdWartoscIlosc.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.frdecWartoscIlosc.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.epvKontrola)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.frintProductGroups.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // groupControl1
            // 
            this.groupControl1.Anchor = ((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right;
            this.groupControl1.Controls.Add(this.frintProductGroups);
            this.groupControl1.Controls.Add(this.btnProduct);
            this.groupControl1.Controls.Add(this.frbitSumPositions);
            this.groupControl1.Controls.Add(this.labelControl5);
            this.groupControl1.Controls.Add(this.frbitOgraniczPo);
            this.groupControl1.Controls.Add(this.frbitCena);
            this.groupControl1.Controls.Add(this.frbitPrzeliczajPo);
            this.groupControl1.Controls.Add(this.lblOgraniczOdWartoscIlosc);
            this.groupControl1.Controls.Add(this.labelControl7);
            this.groupControl1.Controls.Add(this.labelControl6);
            this.groupControl1.Controls.Add(this.lblWartoscIlosc);
            this.groupControl1.Controls.Add(this.labelControl4);
            this.groupControl1.Controls.Add(this.labelControl3);
            this.groupControl1.Controls.Add(this.labelControl2);
            this.groupControl1.Controls.Add(this.labelControl1);
            this.groupControl1.Controls.Add(this.frintLiczbaPunktow);
            this.groupControl1.Controls.Add(this.frdecOgraniczOdWartoscIlosc);
            this.groupControl1.Controls.Add(this.frdecWartoscIlosc);
            this.groupControl1.Location = new System.Drawing.Point(0, 0);
            this.groupControl1.Margin = new System.Windows.Forms.Padding(0, 0, 0, 7);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(600, 189);
            this.groupControl1.TabIndex = 0;
            this.groupControl1.Text = "Dane polityki";
            // 
            // btnProduct
            // 
            this.btnProduct.Appearance.ForeColor = System.Drawing.Color.DimGray;
            this.btnProduct.Appearance.Options.UseForeColor = true;
            this.btnProduct.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnProduct.Enabled = false;
            this.btnProduct.LineColor = System.Drawing.Color.Blue;
            this.btnProduct.Location = new System.Drawing.Point(104, 33);
            this.btnProduct.Margin = new System.Windows.Forms.Padding(3, 3, 20, 3);
            this.btnProduct.Name = "btnProduct";
            this.btnProduct.Size = new System.Drawing.Size(76, 13);
            this.btnProduct.TabIndex = 1;
            this.btnProduct.Text = "Wybierz towary";
            this.btnProduct.EnabledChanged += btnProduct_EnabledChanged;
            this.btnProduct.Click += new System.EventHandler(this.btnProduct_Click);
            // 
            // frbitSumPositions
            // 
            this.frbitSumPositions.Location = new System.Drawing.Point(426, 57);
            this.frbitSumPositions.Name = "frbitSumPositions";
            this.frbitSumPositions.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.frbitSumPositions.Properties.Appearance.Options.UseBackColor = true;
            this.frbitSumPositions.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.frbitSumPositions.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(false, "Nie"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(true, "Tak")});
            this.frbitSumPositions.Size = new System.Drawing.Size(115, 21);
            this.frbitSumPositions.TabIndex = 5;
            this.frbitSumPositions.SelectedIndexChanged += new System.EventHandler(this.frbitSumPositions_SelectedIndexChanged);
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(316, 62);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(73, 13);
            this.labelControl5.TabIndex = 4;
            this.labelControl5.Text = "Sumuj pozycje:";
            // 
            // frbitOgraniczPo
            // 
            this.frbitOgraniczPo.EditValue = "Wartości";
            this.frbitOgraniczPo.Location = new System.Drawing.Point(104, 150);
            this.frbitOgraniczPo.Name = "frbitOgraniczPo";
            this.frbitOgraniczPo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.frbitOgraniczPo.Properties.Items.AddRange(new object[] {
            "Wartości",
            "Ilości"});
            this.frbitOgraniczPo.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.frbitOgraniczPo.Size = new System.Drawing.Size(180, 20);
            this.frbitOgraniczPo.TabIndex = 15;
            this.frbitOgraniczPo.SelectedIndexChanged += new System.EventHandler(this.frbitOgraniczPo_SelectedIndexChanged);
            // 
            // frbitCena
            // 
            this.frbitCena.EditValue = "Netto";
            this.frbitCena.Location = new System.Drawing.Point(426, 90);
            this.frbitCena.Name = "frbitCena";
            this.frbitCena.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.frbitCena.Properties.Items.AddRange(new object[] {
            "Netto",
            "Brutto"});
            this.frbitCena.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.frbitCena.Size = new System.Drawing.Size(115, 20);
            this.frbitCena.TabIndex = 9;
            // 
            // frbitPrzeliczajPo
            // 
            this.frbitPrzeliczajPo.EditValue = "Wartości";
            this.frbitPrzeliczajPo.Location = new System.Drawing.Point(104, 90);
            this.frbitPrzeliczajPo.Name = "frbitPrzeliczajPo";
            this.frbitPrzeliczajPo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.frbitPrzeliczajPo.Properties.Items.AddRange(new object[] {
            "Wartości",
            "Ilości"});
            this.frbitPrzeliczajPo.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.frbitPrzeliczajPo.Size = new System.Drawing.Size(180, 20);
            this.frbitPrzeliczajPo.TabIndex = 7;
            this.frbitPrzeliczajPo.SelectedIndexChanged += new System.EventHandler(this.frbitPrzeliczajPo_SelectedIndexChanged);
            // 
            // lblOgraniczOdWartoscIlosc
            // 
            this.lblOgraniczOdWartoscIlosc.Location = new System.Drawing.Point(316, 153);
            this.lblOgraniczOdWartoscIlosc.Name = "lblOgraniczOdWartoscIlosc";
            this.lblOgraniczOdWartoscIlosc.Size = new System.Drawing.Size(104, 13);
            this.lblOgraniczOdWartoscIlosc.TabIndex = 16;
            this.lblOgraniczOdWartoscIlosc.Text = "Ogranicz od wartości:";
            // 
            // labelControl7
            // 
            this.labelControl7.Location = new System.Drawing.Point(20, 153);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(61, 13);
            this.labelControl7.TabIndex = 14;
            this.labelControl7.Text = "Ogranicz po:";
            // 
            // labelControl6
            // 
            this.labelControl6.Location = new System.Drawing.Point(316, 123);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(77, 13);
            this.labelControl6.TabIndex = 12;
            this.labelControl6.Text = "Liczba punktów:";
            // 
            // lblWartoscIlosc
            // 
            this.lblWartoscIlosc.Location = new System.Drawing.Point(20, 123);
            this.lblWartoscIlosc.Name = "lblWartoscIlosc";
            this.lblWartoscIlosc.Size = new System.Drawing.Size(44, 13);
            this.lblWartoscIlosc.TabIndex = 10;
            this.lblWartoscIlosc.Text = "Wartość:";
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(316, 93);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(81, 13);
            this.labelControl4.TabIndex = 8;
            this.labelControl4.Text = "Uwzględnij cenę:";
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(20, 93);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(63, 13);
            this.labelControl3.TabIndex = 6;
            this.labelControl3.Text = "Przeliczaj po:";
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(20, 61);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(78, 13);
            this.labelControl2.TabIndex = 2;
            this.labelControl2.Text = "Grupy towarów:";
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(20, 33);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(40, 13);
            this.labelControl1.TabIndex = 0;
            this.labelControl1.Text = "Towary:";
            // 
            // frintLiczbaPunktow
            // 
            this.frintLiczbaPunktow.Location = new System.Drawing.Point(426, 120);
            this.frintLiczbaPunktow.Name = "frintLiczbaPunktow";
            this.frintLiczbaPunktow.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.frintLiczbaPunktow.Properties.DisplayFormat.FormatString = "n0";
            this.frintLiczbaPunktow.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.frintLiczbaPunktow.Properties.EditFormat.FormatString = "n0";
            this.frintLiczbaPunktow.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.frintLiczbaPunktow.Properties.MaskSettings.Set("mask", "n0");
            this.frintLiczbaPunktow.Properties.MaxLength = 8;
            this.frintLiczbaPunktow.Properties.Precision = 0;
            this.frintLiczbaPunktow.Size = new System.Drawing.Size(115, 20);
            this.frintLiczbaPunktow.TabIndex = 13;
            this.frintLiczbaPunktow.EditValueChanging += new DevExpress.XtraEditors.Controls.ChangingEventHandler(this.frintLiczbaPunktow_EditValueChanging);
            // 
            // frdecOgraniczOdWartoscIlosc
            // 
            this.frdecOgraniczOdWartoscIlosc.Location = new System.Drawing.Point(426, 150);
            this.frdecOgraniczOdWartoscIlosc.Name = "frdecOgraniczOdWartoscIlosc";
            this.frdecOgraniczOdWartoscIlosc.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.frdecOgraniczOdWartoscIlosc.Properties.DisplayFormat.FormatString = "n2";
            this.frdecOgraniczOdWartoscIlosc.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.frdecOgraniczOdWartoscIlosc.Properties.EditFormat.FormatString = "n2";
            this.frdecOgraniczOdWartoscIlosc.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.frdecOgraniczOdWartoscIlosc.Properties.MaskSettings.Set("mask", "n2");
            this.frdecOgraniczOdWartoscIlosc.Properties.MaxLength = 8;
            this.frdecOgraniczOdWartoscIlosc.Properties.Precision = 2;
            this.frdecOgraniczOdWartoscIlosc.Size = new System.Drawing.Size(115, 20);
            this.frdecOgraniczOdWartoscIlosc.TabIndex = 17;
            this.frdecOgraniczOdWartoscIlosc.EditValueChanging += new DevExpress.XtraEditors.Controls.ChangingEventHandler(this.frdecOgraniczOdWartoscIlosc_EditValueChanging);
            // 
            // frdecWartoscIlosc
            // 
            this.frdecWartoscIlosc.Location = new System.Drawing.Point(104, 120);
            this.frdecWartoscIlosc.Name = "frdecWartoscIlosc";
            this.frdecWartoscIlosc.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.frdecWartoscIlosc.Properties.DisplayFormat.FormatString = "n2";
            this.frdecWartoscIlosc.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.frdecWartoscIlosc.Properties.EditFormat.FormatString = "n2";
            this.frdecWartoscIlosc.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.frdecWartoscIlosc.Properties.MaskSettings.Set("mask", "n2");
            this.frdecWartoscIlosc.Properties.MaxLength = 8;
            this.frdecWartoscIlosc.Properties.Precision = 2;
            this.frdecWartoscIlosc.Size = new System.Drawing.Size(115, 20);
            this.frdecWartoscIlosc.TabIndex = 11;
            this.frdecWartoscIlosc.EditValueChanging += new DevExpress.XtraEditors.Controls.ChangingEventHandler(this.frdecWartoscIlosc_EditValueChanging);
            // 
            // epvKontrola
            // 
            this.epvKontrola.ContainerControl = this;
            // 
            // frintProductGroups
            // 
            this.frintProductGroups.ControlDataSource = null;
            this.frintProductGroups.Location = new System.Drawing.Point(104, 58);
            this.frintProductGroups.Name = "frintProductGroups";
            this.frintProductGroups.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.frintProductGroups.Properties.DisplayMember = "Name";
            this.frintProductGroups.Properties.NullText = "Wybierz grupy towarów";
            this.frintProductGroups.Properties.ValueMember = "Id";
            this.frintProductGroups.Size = new System.Drawing.Size(180, 20);
            this.frintProductGroups.TabIndex = 18;
            // 
            // UC_Policy
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.Controls.Add(this.groupControl1);
            this.Name = "UC_Policy";
            this.Size = new System.Drawing.Size(600, 189);
            this.Load += new System.EventHandler(this.UC_Policy_Load);
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            this.groupControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.frbitSumPositions.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.frbitOgraniczPo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.frbitCena.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.frbitPrzeliczajPo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.frintLiczbaPunktow.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.frdecOgraniczOdWartoscIlosc.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.frdecWartoscIlosc.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.epvKontrola)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.frintProductGroups.Properties)).EndInit();
            this.ResumeLayout(false);
        }
        #endregion

        #region Kontrolki
        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraEditors.RadioGroup frbitSumPositions;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.ComboBoxEdit frbitOgraniczPo;
        private DevExpress.XtraEditors.ComboBoxEdit frbitCena;
        private DevExpress.XtraEditors.ComboBoxEdit frbitPrzeliczajPo;
        private DevExpress.XtraEditors.LabelControl lblOgraniczOdWartoscIlosc;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.LabelControl lblWartoscIlosc;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.CalcEdit frintLiczbaPunktow;
        private DevExpress.XtraEditors.CalcEdit frdecOgraniczOdWartoscIlosc;
        private DevExpress.XtraEditors.CalcEdit frdecWartoscIlosc;
        private DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider epvKontrola;
        private DevExpress.XtraEditors.LabelControl btnProduct;
        private ProgramLojalnosciowy.Components.ProductGroupCheckComboBox.View.Cl_ProductGroupCheckComboBox frintProductGroups;
        #endregion
    }
}
