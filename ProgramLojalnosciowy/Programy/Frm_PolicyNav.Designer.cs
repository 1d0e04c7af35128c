namespace ProgramLojalnosciowy.Programy
{
    partial class Frm_PolicyNav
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
            this.vruAdditionalProductCriterial = new ProgramLojalnosciowy.Programy.View.UC_AdditionalProductCriterial();
            this.vruPolicy = new ProgramLojalnosciowy.Programy.View.UC_Policy();
            this.SuspendLayout();
            // 
            // btnSave
            // 
            this.btnSave.Location = new System.Drawing.Point(441, 260);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(522, 260);
            // 
            // vruAdditionalProductCriterial
            // 
            this.vruAdditionalProductCriterial.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.vruAdditionalProductCriterial.EnabledControl = true;
            this.vruAdditionalProductCriterial.IsSelected = false;
            this.vruAdditionalProductCriterial.Location = new System.Drawing.Point(4, 190);
            this.vruAdditionalProductCriterial.Margin = new System.Windows.Forms.Padding(0, 3, 0, 0);
            this.vruAdditionalProductCriterial.Name = "vruAdditionalProductCriterial";
            this.vruAdditionalProductCriterial.Size = new System.Drawing.Size(596, 60);
            this.vruAdditionalProductCriterial.TabIndex = 1;
            // 
            // vruPolicy
            // 
            this.vruPolicy.Action = 0;
            this.vruPolicy.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.vruPolicy.CenaTyp = false;
            this.vruPolicy.IsSelectedCustomer = false;
            this.vruPolicy.Location = new System.Drawing.Point(4, 4);
            this.vruPolicy.Margin = new System.Windows.Forms.Padding(0, 0, 0, 3);
            this.vruPolicy.Name = "vruPolicy";
            this.vruPolicy.PolicyProducts = null;
            this.vruPolicy.PolitykaId = 0;
            this.vruPolicy.Punkty = 0;
            this.vruPolicy.Rodzaj = false;
            this.vruPolicy.RodzajOgr = false;
            this.vruPolicy.Size = new System.Drawing.Size(596, 180);
            this.vruPolicy.SumPositions = false;
            this.vruPolicy.SymbolTw = "Wybierz towary";
            this.vruPolicy.TabIndex = 0;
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
            this.vruPolicy.SelectedIndex += new ProgramLojalnosciowy.Programy.View.UC_Policy.SelectedIndexChangeHandler(this.vruPolicy_SelectedIndex);
            // 
            // Frm_PolicyNav
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(604, 290);
            this.Controls.Add(this.vruAdditionalProductCriterial);
            this.Controls.Add(this.vruPolicy);
            this.Name = "Frm_PolicyNav";
            this.Padding = new System.Windows.Forms.Padding(4);
            this.Text = "Nowa polityka";
            this.Load += new System.EventHandler(this.Frm_PolicyNav_Load);
            this.Controls.SetChildIndex(this.vruPolicy, 0);
            this.Controls.SetChildIndex(this.vruAdditionalProductCriterial, 0);
            this.Controls.SetChildIndex(this.btnCancel, 0);
            this.Controls.SetChildIndex(this.btnSave, 0);
            this.ResumeLayout(false);

        }

        #endregion

        private ProgramLojalnosciowy.Programy.View.UC_Policy vruPolicy;
        private ProgramLojalnosciowy.Programy.View.UC_AdditionalProductCriterial vruAdditionalProductCriterial;
    }
}
