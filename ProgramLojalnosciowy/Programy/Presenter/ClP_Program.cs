/*
 * Loads a loyalty program and its category bonuses into the view and saves them back.
 * LoadDataSources fills four lookups from parameterless stored procedures, reads document category
 * names, then appends a bonus row per program category with its name resolved. Save copies the
 * view into the entity, validates it, brings the category list in line with the bonus rows and
 * commits. The view's ProgramId links the two: zero means a new program, and Save writes the
 * stored id back. Each method opens its own model context and disposes it on exit.
 */
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using elmeTia.Controls.BaseForms.Presenter;
using elmeTia.Utilities;
using galreVio;
using ProgramLojalnosciowy.Administracja;
using ProgramLojalnosciowy.Administracja.DS_KategorieTableAdapters;
using ProgramLojalnosciowy.Programy.Interface;
using ProgramLojalnosciowyModel;

namespace ProgramLojalnosciowy.Programy.Presenter
{
    /// <summary>
    /// Base form presenter for the loyalty program screens.
    /// </summary>
    public class ClP_Program : ClP_BaseForm
    {
        #region "Constructors"

        public ClP_Program(elmeTia.Controls.BaseForms.Interface.I_BaseForm vrpView)
            : base(vrpView)
        {

        }
        #endregion

        #region "Methods"

        private I_Program View => vrcView as I_Program;

        /// <summary>
        /// Fills the lookups, then shows the program (a new one is active) and its category bonuses with the
        /// category names.
        /// </summary>
        public override void LoadDataSources()
        {
            View.SetLookUps(Fill("zzs_loy_PobierzPule"), Fill("zzs_loh_PobierzMagazyny"), Fill("zzs_loh_PobierzGrupyKontrahentow"), Fill("zzs_loh_PobierzCechyKontrahentow"));
            DS_Kategorie.zzs_loh_PobierzKategorieDokumentowDataTable vrlCategories = new DS_Kategorie.zzs_loh_PobierzKategorieDokumentowDataTable();
            // Category names are read once here so that each bonus row below can look its name up
            // locally instead of querying per category.
            new zzs_loh_PobierzKategorieDokumentowTableAdapter { Connection = new SqlConnection(Cl_Connection.ConnectionString) }.Fill(vrlCategories);
            using (Cl_Model vrlModel = new Cl_Model())
            {
                ClE_Program vrlProgram = vrlModel.Program.Find(View.ProgramId) ?? new ClE_Program { State = 1 };
                foreach (ClE_ProgramCategory vrlCategory in vrlProgram.ProgramCategoryList)
                {
                    DS_Kategorie.zzs_loh_PobierzBonusyKategoriiRow vrlRow = View.CategoryBonuses.Newzzs_loh_PobierzBonusyKategoriiRow();
                    vrlRow.pk_kat_id = vrlCategory.CategoryId;
                    vrlRow.pk_bonus = vrlCategory.Bonus;
                    // The filter is built from the integer id, for example CategoryId 7 gives
                    // "kat_Id = 7"; the name is null when no category row has that id.
                    vrlRow.kat_Nazwa = vrlCategories.Select("kat_Id = " + vrlCategory.CategoryId).Select(r => r["kat_Nazwa"] as string).FirstOrDefault();
                    View.CategoryBonuses.Rows.Add(vrlRow);
                }
                View.RewriteValuesFromEntity(vrlProgram);
            }
        }

        /// <summary>
        /// Checks the program and saves it with its category bonuses in one go; false (after a message) when a
        /// check fails.
        /// </summary>
        public bool Save()
        {
            using (Cl_Model vrlModel = new Cl_Model())
            {
                // Id 0 adds a new tracked entity, and any other id loads the stored one.
                ClE_Program vrlProgram = View.ProgramId == 0 ? vrlModel.Program.Add(new ClE_Program()) : vrlModel.Program.Find(View.ProgramId);
                View.RewriteValuesToEntity(vrlProgram);
                // The checks run in order and only the first failure is reported: a blank name
                // together with a missing pool shows only the name message.
                string vrlError = string.IsNullOrWhiteSpace(vrlProgram.Name) ? "Należy podać nazwę programu."
                    : vrlProgram.PoolId == null ? "Należy wybrać pulę punktów."
                    : vrlProgram.DateTo < vrlProgram.DateFrom ? "Data do nie może być wcześniejsza niż data od." : null;
                if (vrlError != null)
                {
                    Cl_Common.Messages.Error(vrlError);
                    // Returning before SaveChanges means nothing is written, including a program
                    // just added for id 0.
                    return false;
                }
                // The list is copied first because removing entries while enumerating the live
                // collection would fail. Categories with no bonus row are deleted, and the rest
                // take the row's bonus.
                foreach (ClE_ProgramCategory vrlCategory in vrlProgram.ProgramCategoryList.ToList())
                {
                    DS_Kategorie.zzs_loh_PobierzBonusyKategoriiRow vrlRow = View.CategoryBonuses.FirstOrDefault(r => r.pk_kat_id == vrlCategory.CategoryId);
                    if (vrlRow == null)
                        vrlModel.ProgramCategory.Remove(vrlCategory);
                    else
                        vrlCategory.Bonus = vrlRow.pk_bonus;
                }
                // Runs after the removals, and the rows are snapshotted because adding to the list
                // changes what the filter tests. Each row without a matching category becomes a
                // new one.
                foreach (DS_Kategorie.zzs_loh_PobierzBonusyKategoriiRow vrlRow in View.CategoryBonuses.Where(r => !vrlProgram.ProgramCategoryList.Any(c => c.CategoryId == r.pk_kat_id)).ToList())
                    vrlProgram.ProgramCategoryList.Add(new ClE_ProgramCategory { CategoryId = vrlRow.pk_kat_id, Bonus = vrlRow.pk_bonus });
                vrlModel.SaveChanges();
                // The saved id is written back so that a later Save updates this record instead of
                // adding another.
                View.ProgramId = vrlProgram.Id;
            }
            return true;
        }

        /// <summary>
        /// The rows (id, name) of a list procedure.
        /// </summary>
        private static DataTable Fill(string vrpProcedure)
        {
            DataTable vrlTable = new DataTable();
            // The "dbo." prefix is added here, so callers pass only the bare procedure name; the
            // adapter opens and closes its own connection.
            using (SqlDataAdapter vrlAdapter = new SqlDataAdapter("dbo." + vrpProcedure, Cl_Connection.ConnectionString))
            {
                vrlAdapter.SelectCommand.CommandType = CommandType.StoredProcedure;
                vrlAdapter.Fill(vrlTable);
            }
            return vrlTable;
        }

        /// <summary>
        /// Supplies the module-wide shared Common instance to the base form.
        /// </summary>
        protected override I_Common GetCommon()
        {
            return Cl_Common.Common;
        }
        #endregion
    }
}
