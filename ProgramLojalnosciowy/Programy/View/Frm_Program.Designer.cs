namespace ProgramLojalnosciowy.Programy.View
{
	partial class Frm_Program
	{
		#region Windows Form Designer generated code

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.lblName = new DevExpress.XtraEditors.LabelControl();
			this.txtName = new DevExpress.XtraEditors.TextEdit();
			this.lblSymbol = new DevExpress.XtraEditors.LabelControl();
			this.txtSymbol = new DevExpress.XtraEditors.TextEdit();
			this.lblDesc = new DevExpress.XtraEditors.LabelControl();
			this.txtDesc = new DevExpress.XtraEditors.TextEdit();
			this.lblState = new DevExpress.XtraEditors.LabelControl();
			this.rdgState = new DevExpress.XtraEditors.RadioGroup();
			this.lblPool = new DevExpress.XtraEditors.LabelControl();
			this.luePool = new DevExpress.XtraEditors.LookUpEdit();
			this.lblDateFrom = new DevExpress.XtraEditors.LabelControl();
			this.dteDateFrom = new DevExpress.XtraEditors.DateEdit();
			this.lblDateTo = new DevExpress.XtraEditors.LabelControl();
			this.dteDateTo = new DevExpress.XtraEditors.DateEdit();
			this.lblWarehouse = new DevExpress.XtraEditors.LabelControl();
			this.lueWarehouse = new DevExpress.XtraEditors.LookUpEdit();
			this.lblCustomerGroup = new DevExpress.XtraEditors.LabelControl();
			this.lueCustomerGroup = new DevExpress.XtraEditors.LookUpEdit();
			this.lblCustomerAttribute = new DevExpress.XtraEditors.LabelControl();
			this.lueCustomerAttribute = new DevExpress.XtraEditors.LookUpEdit();
			this.lblDocumentValue = new DevExpress.XtraEditors.LabelControl();
			this.calDocumentValue = new DevExpress.XtraEditors.CalcEdit();
			this.lblCategoryBonus = new DevExpress.XtraEditors.LabelControl();
			this.grcCategoryBonus = new DevExpress.XtraGrid.GridControl();
			this.grvCategoryBonus = new DevExpress.XtraGrid.Views.Grid.GridView();
			this.colCategory = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colBonus = new DevExpress.XtraGrid.Columns.GridColumn();
			this.btnAddBonus = new DevExpress.XtraEditors.SimpleButton();
			this.btnEditBonus = new DevExpress.XtraEditors.SimpleButton();
			this.btnRemoveBonus = new DevExpress.XtraEditors.SimpleButton();
			this.SuspendLayout();
			//
			// lblName
			//
			this.lblName.Location = new System.Drawing.Point(12, 15);
			this.lblName.Name = "lblName";
			this.lblName.Text = "Nazwa:";
			//
			// txtName
			//
			this.txtName.Location = new System.Drawing.Point(160, 12);
			this.txtName.Name = "txtName";
			this.txtName.Size = new System.Drawing.Size(240, 22);
			this.txtName.TabIndex = 0;
			//
			// lblSymbol
			//
			this.lblSymbol.Location = new System.Drawing.Point(12, 43);
			this.lblSymbol.Name = "lblSymbol";
			this.lblSymbol.Text = "Symbol:";
			//
			// txtSymbol
			//
			this.txtSymbol.Location = new System.Drawing.Point(160, 40);
			this.txtSymbol.Name = "txtSymbol";
			this.txtSymbol.Size = new System.Drawing.Size(240, 22);
			this.txtSymbol.TabIndex = 1;
			//
			// lblDesc
			//
			this.lblDesc.Location = new System.Drawing.Point(12, 71);
			this.lblDesc.Name = "lblDesc";
			this.lblDesc.Text = "Opis:";
			//
			// txtDesc
			//
			this.txtDesc.Location = new System.Drawing.Point(160, 68);
			this.txtDesc.Name = "txtDesc";
			this.txtDesc.Size = new System.Drawing.Size(240, 22);
			this.txtDesc.TabIndex = 2;
			//
			// lblState
			//
			this.lblState.Location = new System.Drawing.Point(12, 99);
			this.lblState.Name = "lblState";
			this.lblState.Text = "Stan:";
			//
			// rdgState
			//
			this.rdgState.Location = new System.Drawing.Point(160, 96);
			this.rdgState.Name = "rdgState";
			this.rdgState.Size = new System.Drawing.Size(240, 22);
			this.rdgState.TabIndex = 3;
			this.rdgState.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
			new DevExpress.XtraEditors.Controls.RadioGroupItem(1, "Aktywny"),
			new DevExpress.XtraEditors.Controls.RadioGroupItem(0, "Nieaktywny")});
			//
			// lblPool
			//
			this.lblPool.Location = new System.Drawing.Point(12, 127);
			this.lblPool.Name = "lblPool";
			this.lblPool.Text = "Pula punktów:";
			//
			// luePool
			//
			this.luePool.Location = new System.Drawing.Point(160, 124);
			this.luePool.Name = "luePool";
			this.luePool.Size = new System.Drawing.Size(240, 22);
			this.luePool.TabIndex = 4;
			this.luePool.Properties.DisplayMember = "name";
			this.luePool.Properties.ValueMember = "id";
			this.luePool.Properties.NullText = "";
			//
			// lblDateFrom
			//
			this.lblDateFrom.Location = new System.Drawing.Point(12, 155);
			this.lblDateFrom.Name = "lblDateFrom";
			this.lblDateFrom.Text = "Data od:";
			//
			// dteDateFrom
			//
			this.dteDateFrom.Location = new System.Drawing.Point(160, 152);
			this.dteDateFrom.Name = "dteDateFrom";
			this.dteDateFrom.Size = new System.Drawing.Size(240, 22);
			this.dteDateFrom.TabIndex = 5;
			//
			// lblDateTo
			//
			this.lblDateTo.Location = new System.Drawing.Point(12, 183);
			this.lblDateTo.Name = "lblDateTo";
			this.lblDateTo.Text = "Data do:";
			//
			// dteDateTo
			//
			this.dteDateTo.Location = new System.Drawing.Point(160, 180);
			this.dteDateTo.Name = "dteDateTo";
			this.dteDateTo.Size = new System.Drawing.Size(240, 22);
			this.dteDateTo.TabIndex = 6;
			//
			// lblWarehouse
			//
			this.lblWarehouse.Location = new System.Drawing.Point(12, 211);
			this.lblWarehouse.Name = "lblWarehouse";
			this.lblWarehouse.Text = "Magazyn:";
			//
			// lueWarehouse
			//
			this.lueWarehouse.Location = new System.Drawing.Point(160, 208);
			this.lueWarehouse.Name = "lueWarehouse";
			this.lueWarehouse.Size = new System.Drawing.Size(240, 22);
			this.lueWarehouse.TabIndex = 7;
			this.lueWarehouse.Properties.DisplayMember = "name";
			this.lueWarehouse.Properties.ValueMember = "id";
			this.lueWarehouse.Properties.NullText = "";
			this.lueWarehouse.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
			new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)});
			this.lueWarehouse.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.lookUp_ButtonClick);
			//
			// lblCustomerGroup
			//
			this.lblCustomerGroup.Location = new System.Drawing.Point(12, 239);
			this.lblCustomerGroup.Name = "lblCustomerGroup";
			this.lblCustomerGroup.Text = "Grupa kontrahentów:";
			//
			// lueCustomerGroup
			//
			this.lueCustomerGroup.Location = new System.Drawing.Point(160, 236);
			this.lueCustomerGroup.Name = "lueCustomerGroup";
			this.lueCustomerGroup.Size = new System.Drawing.Size(240, 22);
			this.lueCustomerGroup.TabIndex = 8;
			this.lueCustomerGroup.Properties.DisplayMember = "name";
			this.lueCustomerGroup.Properties.ValueMember = "id";
			this.lueCustomerGroup.Properties.NullText = "";
			this.lueCustomerGroup.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
			new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)});
			this.lueCustomerGroup.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.lookUp_ButtonClick);
			//
			// lblCustomerAttribute
			//
			this.lblCustomerAttribute.Location = new System.Drawing.Point(12, 267);
			this.lblCustomerAttribute.Name = "lblCustomerAttribute";
			this.lblCustomerAttribute.Text = "Cecha kontrahenta:";
			//
			// lueCustomerAttribute
			//
			this.lueCustomerAttribute.Location = new System.Drawing.Point(160, 264);
			this.lueCustomerAttribute.Name = "lueCustomerAttribute";
			this.lueCustomerAttribute.Size = new System.Drawing.Size(240, 22);
			this.lueCustomerAttribute.TabIndex = 9;
			this.lueCustomerAttribute.Properties.DisplayMember = "name";
			this.lueCustomerAttribute.Properties.ValueMember = "id";
			this.lueCustomerAttribute.Properties.NullText = "";
			this.lueCustomerAttribute.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
			new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)});
			this.lueCustomerAttribute.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.lookUp_ButtonClick);
			//
			// lblDocumentValue
			//
			this.lblDocumentValue.Location = new System.Drawing.Point(12, 295);
			this.lblDocumentValue.Name = "lblDocumentValue";
			this.lblDocumentValue.Text = "Min. wartość dokumentu:";
			//
			// calDocumentValue
			//
			this.calDocumentValue.Location = new System.Drawing.Point(160, 292);
			this.calDocumentValue.Name = "calDocumentValue";
			this.calDocumentValue.Size = new System.Drawing.Size(240, 22);
			this.calDocumentValue.TabIndex = 10;
			this.calDocumentValue.Properties.DisplayFormat.FormatString = "n2";
			this.calDocumentValue.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.calDocumentValue.Properties.Precision = 2;
			//
			// lblCategoryBonus
			//
			this.lblCategoryBonus.Location = new System.Drawing.Point(420, 15);
			this.lblCategoryBonus.Name = "lblCategoryBonus";
			this.lblCategoryBonus.Text = "Bonusy za kategorie zamówień:";
			//
			// grcCategoryBonus
			//
			this.grcCategoryBonus.Location = new System.Drawing.Point(420, 40);
			this.grcCategoryBonus.MainView = this.grvCategoryBonus;
			this.grcCategoryBonus.Name = "grcCategoryBonus";
			this.grcCategoryBonus.Size = new System.Drawing.Size(300, 216);
			this.grcCategoryBonus.TabIndex = 11;
			//
			// grvCategoryBonus
			//
			this.grvCategoryBonus.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
			this.colCategory,
			this.colBonus});
			this.grvCategoryBonus.OptionsBehavior.Editable = false;
			//
			// colCategory
			//
			this.colCategory.Caption = "Kategoria";
			this.colCategory.FieldName = "kat_Nazwa";
			this.colCategory.Name = "colCategory";
			this.colCategory.Visible = true;
			this.colCategory.VisibleIndex = 0;
			this.colCategory.Width = 190;
			//
			// colBonus
			//
			this.colBonus.Caption = "Bonus %";
			this.colBonus.FieldName = "pk_bonus";
			this.colBonus.Name = "colBonus";
			this.colBonus.Visible = true;
			this.colBonus.VisibleIndex = 1;
			this.colBonus.Width = 60;
			//
			// btnAddBonus
			//
			this.btnAddBonus.Location = new System.Drawing.Point(420, 264);
			this.btnAddBonus.Name = "btnAddBonus";
			this.btnAddBonus.Size = new System.Drawing.Size(95, 23);
			this.btnAddBonus.TabIndex = 12;
			this.btnAddBonus.Text = "Dodaj bonus";
			this.btnAddBonus.Click += new System.EventHandler(this.btnAddBonus_Click);
			//
			// btnEditBonus
			//
			this.btnEditBonus.Location = new System.Drawing.Point(522, 264);
			this.btnEditBonus.Name = "btnEditBonus";
			this.btnEditBonus.Size = new System.Drawing.Size(95, 23);
			this.btnEditBonus.TabIndex = 13;
			this.btnEditBonus.Text = "Edytuj bonus";
			this.btnEditBonus.Click += new System.EventHandler(this.btnEditBonus_Click);
			//
			// btnRemoveBonus
			//
			this.btnRemoveBonus.Location = new System.Drawing.Point(624, 264);
			this.btnRemoveBonus.Name = "btnRemoveBonus";
			this.btnRemoveBonus.Size = new System.Drawing.Size(95, 23);
			this.btnRemoveBonus.TabIndex = 14;
			this.btnRemoveBonus.Text = "Usuń bonus";
			this.btnRemoveBonus.Click += new System.EventHandler(this.btnRemoveBonus_Click);
			//
			// Frm_Program
			//
			this.ClientSize = new System.Drawing.Size(734, 345);
			this.btnSave.Location = new System.Drawing.Point(566, 312);
			this.btnCancel.Location = new System.Drawing.Point(647, 312);
			this.Controls.Add(this.lblName);
			this.Controls.Add(this.txtName);
			this.Controls.Add(this.lblSymbol);
			this.Controls.Add(this.txtSymbol);
			this.Controls.Add(this.lblDesc);
			this.Controls.Add(this.txtDesc);
			this.Controls.Add(this.lblState);
			this.Controls.Add(this.rdgState);
			this.Controls.Add(this.lblPool);
			this.Controls.Add(this.luePool);
			this.Controls.Add(this.lblDateFrom);
			this.Controls.Add(this.dteDateFrom);
			this.Controls.Add(this.lblDateTo);
			this.Controls.Add(this.dteDateTo);
			this.Controls.Add(this.lblWarehouse);
			this.Controls.Add(this.lueWarehouse);
			this.Controls.Add(this.lblCustomerGroup);
			this.Controls.Add(this.lueCustomerGroup);
			this.Controls.Add(this.lblCustomerAttribute);
			this.Controls.Add(this.lueCustomerAttribute);
			this.Controls.Add(this.lblDocumentValue);
			this.Controls.Add(this.calDocumentValue);
			this.Controls.Add(this.lblCategoryBonus);
			this.Controls.Add(this.grcCategoryBonus);
			this.Controls.Add(this.btnAddBonus);
			this.Controls.Add(this.btnEditBonus);
			this.Controls.Add(this.btnRemoveBonus);
			this.Name = "Frm_Program";
			this.ResumeLayout(false);
			this.PerformLayout();

		}

		#endregion

		private DevExpress.XtraEditors.LabelControl lblName;
		private DevExpress.XtraEditors.TextEdit txtName;
		private DevExpress.XtraEditors.LabelControl lblSymbol;
		private DevExpress.XtraEditors.TextEdit txtSymbol;
		private DevExpress.XtraEditors.LabelControl lblDesc;
		private DevExpress.XtraEditors.TextEdit txtDesc;
		private DevExpress.XtraEditors.LabelControl lblState;
		private DevExpress.XtraEditors.RadioGroup rdgState;
		private DevExpress.XtraEditors.LabelControl lblPool;
		private DevExpress.XtraEditors.LookUpEdit luePool;
		private DevExpress.XtraEditors.LabelControl lblDateFrom;
		private DevExpress.XtraEditors.DateEdit dteDateFrom;
		private DevExpress.XtraEditors.LabelControl lblDateTo;
		private DevExpress.XtraEditors.DateEdit dteDateTo;
		private DevExpress.XtraEditors.LabelControl lblWarehouse;
		private DevExpress.XtraEditors.LookUpEdit lueWarehouse;
		private DevExpress.XtraEditors.LabelControl lblCustomerGroup;
		private DevExpress.XtraEditors.LookUpEdit lueCustomerGroup;
		private DevExpress.XtraEditors.LabelControl lblCustomerAttribute;
		private DevExpress.XtraEditors.LookUpEdit lueCustomerAttribute;
		private DevExpress.XtraEditors.LabelControl lblDocumentValue;
		private DevExpress.XtraEditors.CalcEdit calDocumentValue;
		private DevExpress.XtraEditors.LabelControl lblCategoryBonus;
		private DevExpress.XtraGrid.GridControl grcCategoryBonus;
		private DevExpress.XtraGrid.Views.Grid.GridView grvCategoryBonus;
		private DevExpress.XtraGrid.Columns.GridColumn colCategory;
		private DevExpress.XtraGrid.Columns.GridColumn colBonus;
		private DevExpress.XtraEditors.SimpleButton btnAddBonus;
		private DevExpress.XtraEditors.SimpleButton btnEditBonus;
		private DevExpress.XtraEditors.SimpleButton btnRemoveBonus;
	}
}
