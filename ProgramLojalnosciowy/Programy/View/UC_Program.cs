/*
 * Loads the programs through the presenter, focuses one by id and shows that program's policies,
 * reloading them whenever the focus moves. Each menu operation first checks that a program or
 * policy is focused, then opens a dialog or calls the presenter. On success it goes through Saved,
 * which reloads the list focused on the affected program before asking about points. The presenter
 * is created with this view and builds the operation menu.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using elmeTia.Controls.ModulesFormManager.BasePanel.Utilities;
using elmeTia.Controls.ModulesFormManager.BasePanel.Utilities.Menu;
using galreVio;
using ProgramLojalnosciowy.Programy.Presenter;
using ProgramLojalnosciowyModel;

namespace ProgramLojalnosciowy.Programy.View
{
    /// <summary>
    /// The programs panel: the programs and the policies of the focused one, with the operations of
    /// ClP_ProgramUc's menu. After a program or a policy is saved or deleted it offers to recalculate the
    /// program's points.
    /// </summary>
    public partial class UC_Program : XtraUserControl, I_OperationMenuGetter
    {
        private readonly ClP_ProgramUc vrcPresenter;

        public UC_Program()
        {
            InitializeComponent();
            // The presenter must exist before LoadPrograms runs, because LoadPrograms reads both
            // programs and policies through it.
            vrcPresenter = new ClP_ProgramUc(this);
            LoadPrograms(0);
        }

        public IEnumerable<I_PanelMenuGroup> GetOperationMenu()
        {
            return vrcPresenter.CreateMenu();
        }

        private ClE_Program FocusedProgram
        {
            get { return grvPrograms.GetFocusedRow() as ClE_Program; }
        }

        private ClE_Policy FocusedPolicy
        {
            get { return grvPolicies.GetFocusedRow() as ClE_Policy; }
        }

        #region Operacje menu

        public void AddProgram()
        {
            ShowProgram(0);
        }

        public void EditProgram()
        {
            if (CheckProgram())
                ShowProgram(FocusedProgram.Id);
        }

        public void MakeDoubleProgram()
        {
            // The presenter returns the copy's id, and the reload focuses that id; unlike Saved,
            // no point recalculation is offered here.
            if (CheckProgram())
                LoadPrograms(vrcPresenter.MakeDoubleProgram(FocusedProgram.Id));
        }

        public void AddPolitics()
        {
            if (CheckProgram())
                ShowPolicy(new Frm_PolicyNav(1, 0, FocusedProgram.Id));
        }

        public void EditPolitics()
        {
            if (CheckPolicy())
                ShowPolicy(new Frm_PolicyNav(2, FocusedPolicy.Id, FocusedProgram.Id));
        }

        public void DeletePolitics()
        {
            // The question is asked only after CheckPolicy passes, so the user is never asked to
            // delete when no policy is focused.
            if (CheckPolicy() && Cl_Common.Messages.Question("Czy usunąć wybraną politykę?"))
            {
                vrcPresenter.DeletePolicy(FocusedPolicy.Id);
                // Deleting a policy also goes through Saved, which reloads the list and offers to
                // recalculate the program's points.
                Saved(FocusedProgram.Id);
            }
        }

        #endregion

        private bool CheckProgram()
        {
            if (FocusedProgram == null)
                Cl_Common.Messages.Message("Nie wybrano programu.");
            return FocusedProgram != null;
        }

        private bool CheckPolicy()
        {
            // With no focused program, CheckProgram shows its own message and the policy message
            // is skipped.
            if (CheckProgram() && FocusedPolicy == null)
                Cl_Common.Messages.Message("Nie wybrano polityki.");
            return FocusedPolicy != null;
        }

        private void ShowProgram(int vrpProgramId)
        {
            // The form's ProgramId is used rather than the argument, so a new program opened with
            // id 0 is focused by the id the form reports.
            using (Frm_Program vrlForm = new Frm_Program(vrpProgramId))
                if (vrlForm.ShowDialog(this) == DialogResult.OK)
                    Saved(vrlForm.ProgramId);
        }

        private void ShowPolicy(Frm_PolicyNav vrpForm)
        {
            // The form passed in is disposed here, so a caller hands it over and must not reuse
            // it.
            using (vrpForm)
                if (vrpForm.ShowWindow() == DialogResult.OK)
                    Saved(FocusedProgram.Id);
        }

        /// <summary>
        /// Shows the saved program and offers to recalculate its points.
        /// </summary>
        private void Saved(int vrpProgramId)
        {
            LoadPrograms(vrpProgramId);
            if (Cl_Common.Messages.Question("Czy przeliczyć punkty programu?"))
                vrcPresenter.CalculateProgramPoints(vrpProgramId, true);
        }

        /// <summary>
        /// Reloads the programs and focuses the given one (the first when it is not there).
        /// </summary>
        private void LoadPrograms(int vrpFocusedId)
        {
            List<ClE_Program> vrlPrograms = vrcPresenter.GetPrograms();
            grcPrograms.DataSource = vrlPrograms;
            // FindIndex gives the program's position in the loaded list, or -1 when no program has
            // the id. For example, ids [5, 8, 9] and id 8 give 1.
            grvPrograms.FocusedRowHandle = vrlPrograms.FindIndex(vrlProgram => vrlProgram.Id == vrpFocusedId);
            LoadPolicies();
        }

        private void LoadPolicies()
        {
            // A null source empties the policy grid when no program is focused.
            grcPolicies.DataSource = FocusedProgram == null ? null : vrcPresenter.GetPolicies(FocusedProgram.Id);
        }

        private void grvPrograms_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            LoadPolicies();
        }
    }
}
