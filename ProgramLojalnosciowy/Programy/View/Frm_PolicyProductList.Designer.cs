namespace ProgramLojalnosciowy.Programy.View
{
    partial class Frm_PolicyProductList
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
            this.vruProducts = new ProgramLojalnosciowy.Programy.View.UC_PolicyProductList();
            this.SuspendLayout();
            // 
            // vruProducts
            // 
            this.vruProducts.Dock = System.Windows.Forms.DockStyle.Fill;
            this.vruProducts.Location = new System.Drawing.Point(0, 0);
            this.vruProducts.Name = "vruProducts";
            this.vruProducts.Size = new System.Drawing.Size(584, 361);
            this.vruProducts.TabIndex = 0;
            // 
            // Frm_PolicyProductList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(584, 361);
            this.Controls.Add(this.vruProducts);
            this.Name = "Frm_PolicyProductList";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Towary polityki";
            this.ResumeLayout(false);
        }

        #endregion

        private ProgramLojalnosciowy.Programy.View.UC_PolicyProductList vruProducts;
    }
}
