namespace ProgramLojalnosciowy.Kontrahent.View
{
    partial class UC_Customer
    {
        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.vruCardList = new ProgramLojalnosciowy.LoyalityCard.View.UC_LoyalityCardList();
            this.SuspendLayout();
            // 
            // vruCardList
            // 
            this.vruCardList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.vruCardList.Name = "vruCardList";
            this.vruCardList.TabIndex = 0;
            // 
            // UC_Customer
            // 
            this.Controls.Add(this.vruCardList);
            this.Name = "UC_Customer";
            this.Size = new System.Drawing.Size(800, 500);
            this.ResumeLayout(false);
        }

        #endregion

        private ProgramLojalnosciowy.LoyalityCard.View.UC_LoyalityCardList vruCardList;
    }
}
