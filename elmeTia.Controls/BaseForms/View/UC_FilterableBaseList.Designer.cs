namespace elmeTia.Controls.BaseForms.View
{
	partial class UC_FilterableBaseList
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
			this.components = new System.ComponentModel.Container();
			this.layoutControl = new DevExpress.XtraLayout.LayoutControl();
			this.btnAdd = new DevExpress.XtraEditors.SimpleButton();
			this.btnEdit = new DevExpress.XtraEditors.SimpleButton();
			this.btnRemove = new DevExpress.XtraEditors.SimpleButton();
			this.grcGridControl = new DevExpress.XtraGrid.GridControl();
			this.MainBindingSource = new System.Windows.Forms.BindingSource(this.components);
			this.grvGridView = new DevExpress.XtraGrid.Views.Grid.GridView();
			this.layAdd = new DevExpress.XtraLayout.LayoutControlItem();
			this.layEdit = new DevExpress.XtraLayout.LayoutControlItem();
			this.layRemove = new DevExpress.XtraLayout.LayoutControlItem();
			this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
			((System.ComponentModel.ISupportInitialize)(this.layoutControl)).BeginInit();
			this.layoutControl.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.grcGridControl)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.MainBindingSource)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.grvGridView)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layAdd)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layEdit)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layRemove)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
			this.SuspendLayout();
			// 
			// layoutControl
			// 
			this.layoutControl.Controls.Add(this.btnRemove);
			this.layoutControl.Controls.Add(this.btnEdit);
			this.layoutControl.Controls.Add(this.btnAdd);
			this.layoutControl.Controls.Add(this.grcGridControl);
			this.layoutControl.Dock = System.Windows.Forms.DockStyle.Fill;
			this.layoutControl.Location = new System.Drawing.Point(0, 0);
			this.layoutControl.Name = "layoutControl";
			this.layoutControl.Size = new System.Drawing.Size(480, 470);
			this.layoutControl.TabIndex = 0;
			// 
			// btnAdd
			// 
			this.btnAdd.Name = "btnAdd";
			this.btnAdd.Size = new System.Drawing.Size(75, 23);
			this.btnAdd.TabIndex = 1;
			this.btnAdd.Text = "Dodaj";
			this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
			// 
			// btnEdit
			// 
			this.btnEdit.Name = "btnEdit";
			this.btnEdit.Size = new System.Drawing.Size(75, 23);
			this.btnEdit.TabIndex = 2;
			this.btnEdit.Text = "Edytuj";
			this.btnEdit.Click += new System.EventHandler(this.btnEdit_Click);
			// 
			// btnRemove
			// 
			this.btnRemove.Name = "btnRemove";
			this.btnRemove.Size = new System.Drawing.Size(75, 23);
			this.btnRemove.TabIndex = 3;
			this.btnRemove.Text = "Usuń";
			this.btnRemove.Click += new System.EventHandler(this.btnRemove_Click);
			// 
			// grcGridControl
			// 
			this.grcGridControl.DataSource = this.MainBindingSource;
			this.grcGridControl.Location = new System.Drawing.Point(2, 2);
			this.grcGridControl.MainView = this.grvGridView;
			this.grcGridControl.Name = "grcGridControl";
			this.grcGridControl.Size = new System.Drawing.Size(476, 437);
			this.grcGridControl.TabIndex = 0;
			// 
			// grvGridView
			// 
			this.grvGridView.GridControl = this.grcGridControl;
			// 
			// UC_FilterableBaseList
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.layoutControl);
			this.Name = "UC_FilterableBaseList";
			this.Size = new System.Drawing.Size(480, 470);
			((System.ComponentModel.ISupportInitialize)(this.layoutControl)).EndInit();
			this.layoutControl.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.grcGridControl)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.MainBindingSource)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.grvGridView)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layAdd)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layEdit)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layRemove)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
			this.ResumeLayout(false);

		}

		#endregion

		protected DevExpress.XtraLayout.LayoutControl layoutControl;
		protected DevExpress.XtraEditors.SimpleButton btnAdd;
		protected DevExpress.XtraEditors.SimpleButton btnEdit;
		protected DevExpress.XtraEditors.SimpleButton btnRemove;
		protected DevExpress.XtraGrid.GridControl grcGridControl;
		protected DevExpress.XtraGrid.Views.Grid.GridView grvGridView;
		protected System.Windows.Forms.BindingSource MainBindingSource;
		protected DevExpress.XtraLayout.LayoutControlItem layAdd;
		protected DevExpress.XtraLayout.LayoutControlItem layEdit;
		protected DevExpress.XtraLayout.LayoutControlItem layRemove;
		protected DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
	}
}
