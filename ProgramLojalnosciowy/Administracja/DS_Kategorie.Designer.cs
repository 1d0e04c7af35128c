using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;

namespace ProgramLojalnosciowy.Administracja
{
    /// <summary>
    /// Typed DataSet of the document categories and the category bonuses of a program (written by hand in the shape
    /// the DataSet designer generates, with only the members the forms use).
    /// </summary>
    [DesignerCategory("code")]
    public class DS_Kategorie : DataSet
    {
        public DS_Kategorie()
        {
            DataSetName = "DS_Kategorie";
            Tables.Add(new zzs_loh_PobierzKategorieDokumentowDataTable());
            Tables.Add(new zzs_loh_PobierzBonusyKategoriiDataTable());
        }

        public zzs_loh_PobierzKategorieDokumentowDataTable zzs_loh_PobierzKategorieDokumentow
        {
            get { return (zzs_loh_PobierzKategorieDokumentowDataTable)Tables["zzs_loh_PobierzKategorieDokumentow"]; }
        }

        public zzs_loh_PobierzBonusyKategoriiDataTable zzs_loh_PobierzBonusyKategorii
        {
            get { return (zzs_loh_PobierzBonusyKategoriiDataTable)Tables["zzs_loh_PobierzBonusyKategorii"]; }
        }

        /// <summary>
        /// Document categories (kat_Id, kat_Nazwa), filled by the procedure zzs_loh_PobierzKategorieDokumentow.
        /// </summary>
        public class zzs_loh_PobierzKategorieDokumentowDataTable : DataTable
        {
            public zzs_loh_PobierzKategorieDokumentowDataTable() : base("zzs_loh_PobierzKategorieDokumentow")
            {
                Columns.Add("kat_Id", typeof(int));
                Columns.Add("kat_Nazwa", typeof(string));
            }

            protected override DataTable CreateInstance()
            {
                return new zzs_loh_PobierzKategorieDokumentowDataTable();
            }
        }

        /// <summary>
        /// Bonuses (percent) of a program per document category. The rows enumerate as typed rows, as with
        /// TypedTableBase, without needing System.Data.DataSetExtensions.
        /// </summary>
        public class zzs_loh_PobierzBonusyKategoriiDataTable : DataTable, IEnumerable<zzs_loh_PobierzBonusyKategoriiRow>
        {
            public zzs_loh_PobierzBonusyKategoriiDataTable() : base("zzs_loh_PobierzBonusyKategorii")
            {
                Columns.Add("pk_kat_id", typeof(int));
                Columns.Add("pk_bonus", typeof(int));
                Columns.Add("kat_Nazwa", typeof(string));
            }

            public zzs_loh_PobierzBonusyKategoriiRow Newzzs_loh_PobierzBonusyKategoriiRow()
            {
                return (zzs_loh_PobierzBonusyKategoriiRow)NewRow();
            }

            public IEnumerator<zzs_loh_PobierzBonusyKategoriiRow> GetEnumerator()
            {
                foreach (zzs_loh_PobierzBonusyKategoriiRow vrlRow in Rows)
                    yield return vrlRow;
            }

            IEnumerator IEnumerable.GetEnumerator()
            {
                return GetEnumerator();
            }

            protected override System.Type GetRowType()
            {
                return typeof(zzs_loh_PobierzBonusyKategoriiRow);
            }

            protected override DataRow NewRowFromBuilder(DataRowBuilder vrpBuilder)
            {
                return new zzs_loh_PobierzBonusyKategoriiRow(vrpBuilder);
            }

            protected override DataTable CreateInstance()
            {
                return new zzs_loh_PobierzBonusyKategoriiDataTable();
            }
        }

        public class zzs_loh_PobierzBonusyKategoriiRow : DataRow
        {
            internal zzs_loh_PobierzBonusyKategoriiRow(DataRowBuilder vrpBuilder) : base(vrpBuilder)
            {
            }

            public int pk_kat_id
            {
                get { return (int)this["pk_kat_id"]; }
                set { this["pk_kat_id"] = value; }
            }

            public int pk_bonus
            {
                get { return (int)this["pk_bonus"]; }
                set { this["pk_bonus"] = value; }
            }

            public string kat_Nazwa
            {
                get { return this["kat_Nazwa"] as string; }
                set { this["kat_Nazwa"] = value; }
            }
        }
    }
}

namespace ProgramLojalnosciowy.Administracja.DS_KategorieTableAdapters
{
    /// <summary>
    /// Fills the document categories from the stored procedure zzs_loh_PobierzKategorieDokumentow.
    /// </summary>
    [DesignerCategory("code")]
    public class zzs_loh_PobierzKategorieDokumentowTableAdapter : Component
    {
        public zzs_loh_PobierzKategorieDokumentowTableAdapter()
        {
            ClearBeforeFill = true;
        }

        public SqlConnection Connection { get; set; }

        public bool ClearBeforeFill { get; set; }

        public int Fill(DS_Kategorie.zzs_loh_PobierzKategorieDokumentowDataTable vrpDataTable)
        {
            using (SqlCommand vrlCommand = new SqlCommand("dbo.zzs_loh_PobierzKategorieDokumentow", Connection) { CommandType = CommandType.StoredProcedure })
            using (SqlDataAdapter vrlAdapter = new SqlDataAdapter(vrlCommand))
            {
                if (ClearBeforeFill)
                    vrpDataTable.Clear();
                return vrlAdapter.Fill(vrpDataTable);
            }
        }
    }
}
