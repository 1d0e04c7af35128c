namespace ProgramLojalnosciowy.Programy
{
    partial class Frm_Polityka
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
            this.components = new System.ComponentModel.Container();
            this.btnAnuluj = new DevExpress.XtraEditors.SimpleButton();
            this.btnZapisz = new DevExpress.XtraEditors.SimpleButton();
            this.epvKontrola = new DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider(this.components);
            this.vruPolicy = new ProgramLojalnosciowy.Programy.View.UC_Policy();
            ((System.ComponentModel.ISupportInitialize)(this.epvKontrola)).BeginInit();
            this.SuspendLayout();
            // 
            // btnAnuluj
            // 
            this.btnAnuluj.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.btnAnuluj.Location = new System.Drawing.Point(545, 206);
            this.btnAnuluj.Margin = new System.Windows.Forms.Padding(3, 10, 4, 3);
            this.btnAnuluj.Name = "btnAnuluj";
            this.btnAnuluj.Size = new System.Drawing.Size(75, 23);
            this.btnAnuluj.TabIndex = 2;
            this.btnAnuluj.Text = "Anuluj";
            this.btnAnuluj.Click += new System.EventHandler(this.btnAnuluj_Click);
            // 
            // btnZapisz
            // 
            this.btnZapisz.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.btnZapisz.Location = new System.Drawing.Point(463, 206);
            this.btnZapisz.Margin = new System.Windows.Forms.Padding(3, 10, 4, 3);
            this.btnZapisz.Name = "btnZapisz";
            this.btnZapisz.Size = new System.Drawing.Size(75, 23);
            this.btnZapisz.TabIndex = 1;
            this.btnZapisz.Text = "Zapisz";
            this.btnZapisz.Click += new System.EventHandler(this.btnZapisz_Click);
            // 
            // epvKontrola
            // 
            this.epvKontrola.ContainerControl = this;
            // 
            // vruPolicy
            // 
            this.vruPolicy.Action = 0;
            this.vruPolicy.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.vruPolicy.CenaTyp = false;
            this.vruPolicy.IsSelectedCustomer = false;
            this.vruPolicy.Location = new System.Drawing.Point(4, 4);
            this.vruPolicy.Name = "vruPolicy";
            this.vruPolicy.PolicyProducts = null;
            this.vruPolicy.PolitykaId = 0;
            this.vruPolicy.Punkty = 0;
            this.vruPolicy.Rodzaj = false;
            this.vruPolicy.RodzajOgr = false;
            this.vruPolicy.Size = new System.Drawing.Size(616, 189);
            this.vruPolicy.SumPositions = false;
            this.vruPolicy.SymbolTw = "Wybierz towary";
            this.vruPolicy.TabIndex = 4;
            this.vruPolicy.WartoscIlosc = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.vruPolicy.WartoscIloscOgr = new decimal(new int[] {
            0,
            0,
            0,
            0});
            // 
            // Frm_Polityka
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(624, 233);
            this.Controls.Add(this.vruPolicy);
            this.Controls.Add(this.btnAnuluj);
            this.Controls.Add(this.btnZapisz);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Frm_Polityka";
            this.Padding = new System.Windows.Forms.Padding(4);
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Nowa polityka ";
            this.Load += new System.EventHandler(this.Frm_Polityka_Load);
            ((System.ComponentModel.ISupportInitialize)(this.epvKontrola)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.SimpleButton btnAnuluj;
        private DevExpress.XtraEditors.SimpleButton btnZapisz;
        private DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider epvKontrola;
        private ProgramLojalnosciowy.Programy.View.UC_Policy vruPolicy;
    }
}
