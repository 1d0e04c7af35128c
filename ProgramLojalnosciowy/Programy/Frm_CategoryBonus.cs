/*
 * A dialog for adding or editing one category bonus in a table the caller passes in. The Load
 * handler gives the table adapter a new connection and fills the category lookup. On save, Check
 * marks empty fields on the error provider. The save handler then searches the caller's table for
 * a conflicting category, and either adds a new row or changes the row found by the category id
 * the edit started with. Which constructor was called sets vrcIsNew, and that flag alone chooses
 * the add or the edit branch.
 */
using DevExpress.XtraEditors;
using galreVio;
using ProgramLojalnosciowy.Administracja.DS_KategorieTableAdapters;
using System;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Windows.Forms;
using elmeTia.Utilities;

namespace ProgramLojalnosciowy.Programy
{
    public class Frm_CategoryBonus : DevExpress.XtraEditors.XtraForm
    {

        private System.ComponentModel.IContainer components;
        private DevExpress.XtraEditors.GroupControl grcCategoryBonus;
        private DevExpress.XtraEditors.CalcEdit frint_Bonus;
        private DevExpress.XtraEditors.LookUpEdit frint_Category;
        private DevExpress.XtraEditors.SimpleButton btn_Anuluj;
        private DevExpress.XtraEditors.SimpleButton btn_Zapisz;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private System.Windows.Forms.BindingSource dSKategorieBindingSource;
        private Administracja.DS_Kategorie dS_Kategorie;
        private Administracja.DS_KategorieTableAdapters.zzs_loh_PobierzKategorieDokumentowTableAdapter zzs_loh_PobierzKategorieDokumentowTableAdapter;
        /// <summary>
        /// The caller's table, held as the same instance the caller passed in. Duplicate checks
        /// read it, and saves change it in place, so the caller sees the result after the dialog
        /// closes.
        /// </summary>
        Administracja.DS_Kategorie.zzs_loh_PobierzBonusyKategoriiDataTable vrcDatatable;
        DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider epvZKBonus;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private int vrcPK_Id = -1;
        /// <summary>
        /// Set only by the constructors and read only in btn_Zapisz_Click, where it selects the add
        /// or edit branch.
        /// </summary>
        bool vrcIsNew;
        /// <summary>
        /// The category the edit started with. It keeps the edited row out of the duplicate filter
        /// and is the key used to find the row to update. In add mode it stays 0 and is not read.
        /// </summary>
        int vrcCatId;
        int vrcBonus;
        /// <summary>
        /// This constructor opens the dialog in add mode. The caller owns vrpBonusyDatatable, and a
        /// saved entry is added to it directly.
        /// </summary>
        public Frm_CategoryBonus(string vrpCaption, Administracja.DS_Kategorie.zzs_loh_PobierzBonusyKategoriiDataTable vrpBonusyDatatable)
        {
            // InitializeComponent creates the controls, so it must run before the next line uses
            // grcCategoryBonus.
            InitializeComponent();
            grcCategoryBonus.Text = vrpCaption;
            vrcDatatable = vrpBonusyDatatable;
            vrcIsNew = true;
        }

        /// <summary>
        /// This constructor opens the dialog in edit mode. vrpCatId must match a row in
        /// vrpBonusyDatatable, because saving looks that row up by this id.
        /// </summary>
        public Frm_CategoryBonus(string vrpCaption, int vrpCatId, int vrpBonus, Administracja.DS_Kategorie.zzs_loh_PobierzBonusyKategoriiDataTable vrpBonusyDatatable)
        {
            InitializeComponent();
            grcCategoryBonus.Text = vrpCaption;
            // The values are set before the Load handler fills the category list. The lookup shows
            // the category name only once its row is loaded.
            frint_Bonus.Value = vrpBonus;
            frint_Category.EditValue = vrpCatId;

            vrcDatatable = vrpBonusyDatatable;
            vrcIsNew = false;
            vrcCatId = vrpCatId;
            vrcBonus = vrpBonus;
        }

        /// <summary>
        /// The adapter has ClearBeforeFill set, so each Fill replaces the lookup's rows rather than
        /// adding to them.
        /// </summary>
        private void Frm_CategoryBonus_Load(object sender, EventArgs e)
        {
            MakeConnection();
            this.zzs_loh_PobierzKategorieDokumentowTableAdapter.Fill(this.dS_Kategorie.zzs_loh_PobierzKategorieDokumentow);
        }

        void MakeConnection()
        {
            // A new connection is made from the shared connection string before each Fill.
            zzs_loh_PobierzKategorieDokumentowTableAdapter.Connection = new SqlConnection(Cl_Connection.ConnectionString);
        }

        /// <summary>
        /// Both tests run independently, so both fields can be flagged at once. Clearing first
        /// keeps a field that has since been fixed from staying flagged.
        /// </summary>
        private void Check()
        {
            epvZKBonus.ClearErrors();
            // Zero counts as "not filled in". Negative values never reach this point, because
            // frint_Bonus_EditValueChanging cancels them. The mask "n0" with Precision 0 keeps the
            // value whole, so the (int) casts on save lose nothing.
            if (frint_Bonus.Value == 0)
            {
                epvZKBonus.SetError(frint_Bonus, "Należy podać wartość", DevExpress.XtraEditors.DXErrorProvider.ErrorType.Critical);
                epvZKBonus.SetIconAlignment(frint_Bonus, ErrorIconAlignment.MiddleRight);
            }

            // EditValue stays null until a category is picked. While it is null, the lookup shows
            // its NullText prompt.
            if (frint_Category.EditValue == null)
            {
                epvZKBonus.SetError(frint_Category, "Należy wybrać kategorię", DevExpress.XtraEditors.DXErrorProvider.ErrorType.Critical);
                epvZKBonus.SetIconAlignment(frint_Category, ErrorIconAlignment.MiddleRight);
            }
        }

        private void btn_Anuluj_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Check must run before HasErrorsOfType, which reads only the errors already set on
        /// epvZKBonus.
        /// </summary>
        private void btn_Zapisz_Click(object sender, EventArgs e)
        {
            Check();
            if (!epvZKBonus.HasErrorsOfType(DevExpress.XtraEditors.DXErrorProvider.ErrorType.Critical))
            {
                if (vrcIsNew)
                {
                    // Any row already holding this category blocks the add, whatever its bonus.
                    // EditValue is non-null here, because Check() flags a null category as a
                    // critical error.
                    if (vrcDatatable.Select("pk_kat_id = " +frint_Category.EditValue?.ToString()).Length == 0)
                    {
                        Administracja.DS_Kategorie.zzs_loh_PobierzBonusyKategoriiRow vrlNewRow = vrcDatatable.Newzzs_loh_PobierzBonusyKategoriiRow();
                        vrlNewRow.pk_kat_id = (int)frint_Category.EditValue;
                        vrlNewRow.pk_bonus = (int)frint_Bonus.Value;
                        // Text holds the display value (kat_Nazwa) of the chosen item, so the
                        // caller's table can show the name without a reload.
                        vrlNewRow.kat_Nazwa = frint_Category.Text;
                        // The row goes only into the caller's table. Nothing here writes it to the
                        // database.
                        vrcDatatable.Rows.Add(vrlNewRow);
                        // The dialog closes only after a row is added. On a duplicate the error is
                        // shown and the dialog stays open, so another category can be picked.
                        this.Close();
                    }

                    else
                    {
                        Cl_Common.Messages.Error("Bonus dla podanej kategorii został już zdefiniowany." + Environment.NewLine + "W celu zmiany wartości proszę skorzystać z opcji edycji.");
                    }
                }

                else
                {
                    // Another row already holding the chosen category blocks the change, as on add.
                    if (vrcDatatable.Select("pk_kat_id = " + frint_Category.EditValue?.ToString() + " AND pk_kat_id <> " + vrcCatId).Length > 0)
                    {
                        // Example: an edit that opened with category 5 and now selects 7, where 7
                        // is already in the table. The filter "pk_kat_id = 7 AND pk_kat_id <> 5"
                        // finds that row and lands here. Keeping 5 gives "pk_kat_id = 5 AND
                        // pk_kat_id <> 5", which matches nothing.
                        Cl_Common.Messages.Error("Bonus dla podanej kategorii został już zdefiniowany." + Environment.NewLine + "W celu zmiany wartości proszę skorzystać z opcji edycji.");
                    }
                    // The filter then matches only this row with both the category and the bonus
                    // unchanged. If the row already holds these values, nothing is written and the
                    // dialog just closes.
                    else if (vrcDatatable.Select("pk_kat_id = " + frint_Category.EditValue?.ToString() + " AND pk_bonus = " + frint_Bonus.EditValue?.ToString()).Length == 0)
                    {
                        // The row is found by the category the dialog opened with (vrcCatId), not
                        // the one now selected, so the lookup still works after the category is
                        // changed. First() throws if the caller's table no longer holds that row.
                        Administracja.DS_Kategorie.zzs_loh_PobierzBonusyKategoriiRow vrlCatRow = vrcDatatable.Where(vrlFindRow => vrlFindRow.pk_kat_id == vrcCatId).First();
                        // These assignments change the caller's row in place. By standard DataRow
                        // rules, a row that was Unchanged becomes Modified, and a row still in the
                        // Added state stays Added.
                        vrlCatRow.kat_Nazwa = this.frint_Category.Text;
                        vrlCatRow.pk_bonus = (int)frint_Bonus.Value;
                        vrlCatRow.pk_kat_id = (int)frint_Category.EditValue;


                        this.Close();
                    }
                    else
                    {
                        // Category and bonus are both unchanged, so the dialog closes without
                        // touching the table.
                        this.Close();
                    }
                }
            }
            else
            {
                // Reached when Check set at least one critical error. This message is shown on top
                // of the icons beside the fields.
                Cl_Common.Messages.Error("Należy podać wartość.");
            }
        }

        /// <summary>
        /// The property has only a setter, so callers can set vrcPK_Id but cannot read it back
        /// through it.
        /// </summary>
        public int PKID
        {
            set
            {
                vrcPK_Id = value;
            }
        }

        private void grcCategoryBonus_Paint(object sender, PaintEventArgs e)
        {

        }

        /// <summary>
        /// Only the sign is tested here. The designer's MaxLength of 3 limits how many characters
        /// can be typed.
        /// </summary>
        private void frint_Bonus_EditValueChanging(object sender, DevExpress.XtraEditors.Controls.ChangingEventArgs e)
        {
            // Cancelling the change keeps the previous value, so the bonus field never holds a
            // negative number.
            if (Convert.ToInt32(e.NewValue) < 0)
            {
                e.Cancel = true;
            }
        }

        private void dSKategorieBindingSource_CurrentChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// components owns the binding source and the error provider, because both were created
        /// with this container in InitializeComponent.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Wymagana metoda obsługi projektanta - nie należy modyfikować 
        /// jej zawartości w edytorze kodu.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.grcCategoryBonus = new DevExpress.XtraEditors.GroupControl();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.frint_Category = new DevExpress.XtraEditors.LookUpEdit();
            this.dSKategorieBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.dS_Kategorie = new ProgramLojalnosciowy.Administracja.DS_Kategorie();
            this.frint_Bonus = new DevExpress.XtraEditors.CalcEdit();
            this.btn_Anuluj = new DevExpress.XtraEditors.SimpleButton();
            this.btn_Zapisz = new DevExpress.XtraEditors.SimpleButton();
            this.epvZKBonus = new DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider(this.components);
            this.zzs_loh_PobierzKategorieDokumentowTableAdapter = new ProgramLojalnosciowy.Administracja.DS_KategorieTableAdapters.zzs_loh_PobierzKategorieDokumentowTableAdapter();
            ((System.ComponentModel.ISupportInitialize)(this.grcCategoryBonus)).BeginInit();
            this.grcCategoryBonus.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.frint_Category.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dSKategorieBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dS_Kategorie)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.frint_Bonus.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.epvZKBonus)).BeginInit();
            this.SuspendLayout();
            // 
            // grcCategoryBonus
            // 
            this.grcCategoryBonus.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.grcCategoryBonus.Controls.Add(this.labelControl3);
            this.grcCategoryBonus.Controls.Add(this.labelControl2);
            this.grcCategoryBonus.Controls.Add(this.labelControl1);
            this.grcCategoryBonus.Controls.Add(this.frint_Category);
            this.grcCategoryBonus.Controls.Add(this.frint_Bonus);
            this.grcCategoryBonus.Location = new System.Drawing.Point(4, 4);
            this.grcCategoryBonus.Margin = new System.Windows.Forms.Padding(0);
            this.grcCategoryBonus.Name = "grcCategoryBonus";
            this.grcCategoryBonus.ShowCaption = false;
            this.grcCategoryBonus.Size = new System.Drawing.Size(276, 80);
            this.grcCategoryBonus.TabIndex = 0;
            this.grcCategoryBonus.Text = "Dodaj bonus za kategrię zamówienia";
            this.grcCategoryBonus.Paint += new System.Windows.Forms.PaintEventHandler(this.grcCategoryBonus_Paint);
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(184, 50);
            this.labelControl3.Margin = new System.Windows.Forms.Padding(30, 3, 3, 3);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(11, 13);
            this.labelControl3.TabIndex = 4;
            this.labelControl3.Text = "%";
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(20, 20);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(65, 13);
            this.labelControl2.TabIndex = 0;
            this.labelControl2.Text = "Kategoria ZK:";
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(20, 50);
            this.labelControl1.Margin = new System.Windows.Forms.Padding(30, 3, 3, 3);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(33, 13);
            this.labelControl1.TabIndex = 2;
            this.labelControl1.Text = "Bonus:";
            // 
            // frint_Category
            // 
            this.frint_Category.Location = new System.Drawing.Point(91, 17);
            this.frint_Category.Name = "frint_Category";
            this.frint_Category.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.frint_Category.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("kat_Id", "Kategoria", 54, DevExpress.Utils.FormatType.Numeric, "", false, DevExpress.Utils.HorzAlignment.Far, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("kat_Nazwa", "Kategoria", 63, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default)});
            this.frint_Category.Properties.DataSource = this.dSKategorieBindingSource;
            this.frint_Category.Properties.DisplayMember = "kat_Nazwa";
            this.frint_Category.Properties.NullText = "Wybierz kategorię";
            this.frint_Category.Properties.ValueMember = "kat_Id";
            this.frint_Category.Size = new System.Drawing.Size(170, 20);
            this.frint_Category.TabIndex = 1;
            // 
            // dSKategorieBindingSource
            // 
            this.dSKategorieBindingSource.DataMember = "zzs_loh_PobierzKategorieDokumentow";
            this.dSKategorieBindingSource.DataSource = this.dS_Kategorie;
            this.dSKategorieBindingSource.CurrentChanged += new System.EventHandler(this.dSKategorieBindingSource_CurrentChanged);
            // 
            // dS_Kategorie
            // 
            this.dS_Kategorie.DataSetName = "DS_Kategorie";
            this.dS_Kategorie.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // frint_Bonus
            // 
            this.frint_Bonus.EditValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.frint_Bonus.Location = new System.Drawing.Point(91, 47);
            this.frint_Bonus.Name = "frint_Bonus";
            this.frint_Bonus.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.frint_Bonus.Properties.DisplayFormat.FormatString = "n0";
            this.frint_Bonus.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.frint_Bonus.Properties.EditFormat.FormatString = "n0";
            this.frint_Bonus.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.frint_Bonus.Properties.Mask.EditMask = "n0";
            this.frint_Bonus.Properties.MaxLength = 3;
            this.frint_Bonus.Properties.Precision = 0;
            this.frint_Bonus.Size = new System.Drawing.Size(89, 20);
            this.frint_Bonus.TabIndex = 3;
            this.frint_Bonus.EditValueChanging += new DevExpress.XtraEditors.Controls.ChangingEventHandler(this.frint_Bonus_EditValueChanging);
            // 
            // btn_Anuluj
            // 
            this.btn_Anuluj.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_Anuluj.Location = new System.Drawing.Point(202, 94);
            this.btn_Anuluj.Margin = new System.Windows.Forms.Padding(3, 10, 3, 3);
            this.btn_Anuluj.Name = "btn_Anuluj";
            this.btn_Anuluj.Size = new System.Drawing.Size(75, 23);
            this.btn_Anuluj.TabIndex = 2;
            this.btn_Anuluj.Text = "Anuluj";
            this.btn_Anuluj.Click += new System.EventHandler(this.btn_Anuluj_Click);
            // 
            // btn_Zapisz
            // 
            this.btn_Zapisz.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_Zapisz.Location = new System.Drawing.Point(121, 94);
            this.btn_Zapisz.Margin = new System.Windows.Forms.Padding(3, 10, 3, 3);
            this.btn_Zapisz.Name = "btn_Zapisz";
            this.btn_Zapisz.Size = new System.Drawing.Size(75, 23);
            this.btn_Zapisz.TabIndex = 1;
            this.btn_Zapisz.Text = "Zapisz";
            this.btn_Zapisz.Click += new System.EventHandler(this.btn_Zapisz_Click);
            // 
            // epvZKBonus
            // 
            this.epvZKBonus.ContainerControl = this;
            // 
            // zzs_loh_PobierzKategorieDokumentowTableAdapter
            // 
            this.zzs_loh_PobierzKategorieDokumentowTableAdapter.ClearBeforeFill = true;
            // 
            // Frm_CategoryBonus
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(284, 124);
            this.Controls.Add(this.grcCategoryBonus);
            this.Controls.Add(this.btn_Anuluj);
            this.Controls.Add(this.btn_Zapisz);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.IconOptions.ShowIcon = false;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Frm_CategoryBonus";
            this.Padding = new System.Windows.Forms.Padding(4);
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Bonus za kategorię zamówienia";
            this.Load += new System.EventHandler(this.Frm_CategoryBonus_Load);
            ((System.ComponentModel.ISupportInitialize)(this.grcCategoryBonus)).EndInit();
            this.grcCategoryBonus.ResumeLayout(false);
            this.grcCategoryBonus.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.frint_Category.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dSKategorieBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dS_Kategorie)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.frint_Bonus.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.epvZKBonus)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
