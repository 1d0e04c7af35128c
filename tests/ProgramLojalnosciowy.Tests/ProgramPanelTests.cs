/*
 * Drives the programs panel created by the main menu's Programy entry, hosted in a form, and
 * checks both the grids and the stored rows. Commands run through Run, which answers message boxes
 * from a queue and passes the add-on's own windows to a handler. Cl_Modal watches for those
 * windows with timers, including windows opened while another is being handled. Helper methods
 * seed programs and policies and reload a program's full graph in a fresh context. xUnit disposes
 * each test's instance, which disposes the host form and the panel inside it.
 */
using System;
using System.Collections.Generic;
using System.Data.Entity;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using elmeTia.Controls.ModulesFormManager.BasePanel.Utilities;
using elmeTia.Utilities;
using galreVio;
using galreVio.Parameters;
using ProgramLojalnosciowy.Administracja;
using ProgramLojalnosciowy.CalculationPoints;
using ProgramLojalnosciowy.CalculationPoints.Utilities;
using ProgramLojalnosciowy.Programy;
using ProgramLojalnosciowy.Programy.View;
using ProgramLojalnosciowyMain.Menu;
using ProgramLojalnosciowyModel;
using Xunit;

namespace ProgramLojalnosciowy.Tests
{
    /// <summary>
    /// The programs panel as the main menu gives it: programs with their category bonuses, their policies,
    /// and the recalculation offered after a change.
    /// </summary>
    public class ProgramPanelTests : IClassFixture<Cl_HostSessionFixture>, IDisposable
    {
        /// <summary>
        /// While it lives, hands each modal window (message boxes too) once to the handler. A window opened
        /// by the handler is watched by a timer of its own, since a timer does not tick inside its own handler.
        /// </summary>
        private sealed class Cl_Modal : IDisposable
        {
            /// <summary>
            /// A 50 ms poll. It only ticks while some message loop runs, such as the modal loop of
            /// a shown dialog.
            /// </summary>
            private readonly Timer vrcTimer = new Timer { Interval = 50 };

            public Cl_Modal(Action<Form> vrpHandler, List<Form> vrpSeen)
            {
                vrcTimer.Tick += (vrpSender, vrpArgs) =>
                {
                    // The list is copied first because handling a window changes the set of open
                    // forms.
                    foreach (Form vrlForm in Application.OpenForms.Cast<Form>().Where(f => f.Modal && !vrpSeen.Contains(f)).ToList())
                    {
                        // The form is recorded before handling, so a later tick does not handle it
                        // again while it is still open.
                        vrpSeen.Add(vrlForm);
                        // The nested instance shares the seen list, so each window is handled once
                        // across all levels.
                        using (new Cl_Modal(vrpHandler, vrpSeen))
                            vrpHandler(vrlForm);
                    }
                };
                vrcTimer.Start();
            }

            public void Dispose()
            {
                // Disposing the timer stops it, so windows opened after the command are left
                // alone.
                vrcTimer.Dispose();
            }
        }

        private readonly Form vrcHost = new Form();
        private UC_Program vrcPanel;

        /// <summary>
        /// The panel of the main menu's Programy entry, shown (it reads the programs when created).
        /// </summary>
        private void OpenPanel()
        {
            // Exactly one menu entry may have the caption Programy, and its panel must be a
            // UC_Program.
            vrcPanel = (UC_Program)new Cl_MenuBuilder().CreateMenu().Single(vrlEntry => vrlEntry.Caption == "Programy").CreatePanel();
            vrcHost.Controls.Add(vrcPanel);
            vrcHost.Show();
        }

        public void Dispose()
        {
            vrcHost.Dispose();
        }

        private static T Find<T>(Control vrpParent, string vrpName) where T : Control
        {
            return (T)vrpParent.Controls.Find(vrpName, true)[0];
        }

        private static void Click(Control vrpParent, string vrpName)
        {
            Find<Button>(vrpParent, vrpName).PerformClick();
        }

        /// <summary>
        /// Runs a panel command; message boxes are answered in turn from vrpAnswers (their count is checked),
        /// other windows go to vrpHandler.
        /// </summary>
        private void Run(Action vrpCommand, Action<Form> vrpHandler, params DialogResult[] vrpAnswers)
        {
            Queue<DialogResult> vrlAnswers = new Queue<DialogResult>(vrpAnswers);
            using (new Cl_Modal(vrlForm =>
            {
                // Forms from the System.Windows.Forms assembly are message boxes here and take the
                // next queued answer. An unplanned extra box makes Dequeue throw.
                if (vrlForm.GetType().Assembly == typeof(Form).Assembly)
                    vrlForm.DialogResult = vrlAnswers.Dequeue();
                else
                    vrpHandler(vrlForm);
            }, new List<Form>()))
                vrpCommand();
            // Every queued answer must have been used, so the command showed exactly as many boxes
            // as were given.
            Assert.Empty(vrlAnswers);
        }

        private GridControl Grid(string vrpName)
        {
            return Find<GridControl>(vrcPanel, vrpName);
        }

        private void FocusProgram(int vrpProgramId)
        {
            // The row handle is taken as the program's index in the grid's List<ClE_Program>,
            // which holds only while the grid's rows follow the list order.
            Grid("grcPrograms").MainView.FocusedRowHandle = ((List<ClE_Program>)Grid("grcPrograms").DataSource).FindIndex(p => p.Id == vrpProgramId);
        }

        private ClE_Program FocusedProgram
        {
            get { return (ClE_Program)Grid("grcPrograms").MainView.GetFocusedRow(); }
        }

        private static ClE_Program LoadProgram(int vrpId)
        {
            using (Cl_Model vrlModel = new Cl_Model())
            {
                // Lazy loading is off; the policies loaded into the same context are attached to
                // the program's PolicyList by EF's relationship fixup, so the graph stays readable
                // after disposal.
                vrlModel.Configuration.LazyLoadingEnabled = false;
                ClE_Program vrlProgram = vrlModel.Program.Include("ProgramCategoryList").Single(p => p.Id == vrpId);
                vrlModel.Policy.Include("Products").Include("ProductGroups").Include("Customers").Where(p => p.ProgramId == vrpId).Load();
                return vrlProgram;
            }
        }

        /// <summary>
        /// A policy with a product, a product group and a customer.
        /// </summary>
        private static ClE_Policy NewPolicy(int vrpPoints)
        {
            ClE_Policy vrlPolicy = new ClE_Policy { Value = 10m, Points = vrpPoints };
            vrlPolicy.Products.Add(new ClE_PolicyProduct { ObjectId = 1, ObjectType = 1 });
            vrlPolicy.ProductGroups.Add(new ClE_PolicyProductGroup { ProductGroupId = 2 });
            vrlPolicy.Customers.Add(new ClE_PolicyCustomer { CustomerId = 1 });
            return vrlPolicy;
        }

        /// <summary>
        /// A saved active program in the basic pool with the policies given.
        /// </summary>
        private static ClE_Program NewProgram(params ClE_Policy[] vrpPolicies)
        {
            using (Cl_Model vrlModel = new Cl_Model())
            {
                ClE_Program vrlProgram = new ClE_Program { Name = "Program " + Guid.NewGuid().ToString("N"), State = 1, PoolId = 1 };
                // The policies are saved together with the program, and they get their ids on
                // SaveChanges.
                foreach (ClE_Policy vrlPolicy in vrpPolicies)
                    vrlProgram.PolicyList.Add(vrlPolicy);
                vrlModel.Program.Add(vrlProgram);
                vrlModel.SaveChanges();
                return vrlProgram;
            }
        }

        [Fact]
        public void MenuBuilder_GivesProgramsPanelWithItsTwoGroups()
        {
            OpenPanel();
            var vrlMenu = ((I_OperationMenuGetter)vrcPanel).GetOperationMenu().ToList();

            // Exactly two groups, in this order, with three items each; every item must carry an
            // icon.
            Assert.Equal(new[] { "Programy", "Polityki" }, vrlMenu.Select(g => g.Caption));
            Assert.Equal(new[] { "Dodaj program", "Edytuj program", "Powiel program" }, vrlMenu[0].Items.Select(i => i.Caption));
            Assert.Equal(new[] { "Dodaj politykę", "Edytuj politykę", "Usuń politykę" }, vrlMenu[1].Items.Select(i => i.Caption));
            Assert.All(vrlMenu.SelectMany(g => g.Items), i => Assert.NotNull(i.Icon));
        }

        [Fact]
        public void Panel_AddsEditsAndDuplicatesProgramWithCategoryBonus_RefusingOneWithoutName()
        {
            string vrlName = "Program " + Guid.NewGuid().ToString("N");
            OpenPanel();
            // Add: Zapisz without a name is refused with a message; then the name, the pool and a 5% bonus
            // for category 1 are saved, and the recalculation is declined.
            Run(vrcPanel.AddProgram, vrlForm =>
            {
                // The bonus dialog opens from btnAddBonus while the program form is being handled,
                // and the nested Cl_Modal hands it here.
                if (vrlForm is Frm_CategoryBonus)
                {
                    Find<BaseEdit>(vrlForm, "frint_Category").EditValue = 1;
                    Find<BaseEdit>(vrlForm, "frint_Bonus").EditValue = 5m;
                    Click(vrlForm, "btn_Zapisz");
                    return;
                }
                Click(vrlForm, "btnSave");
                // The form must still be open after the refused save.
                Assert.True(vrlForm.Visible);
                Find<BaseEdit>(vrlForm, "txtName").EditValue = vrlName;
                Find<BaseEdit>(vrlForm, "luePool").EditValue = 1;
                Click(vrlForm, "btnAddBonus");
                Click(vrlForm, "btnSave");
            }, DialogResult.OK, DialogResult.No);
            Assert.Equal(vrlName, FocusedProgram.Name);
            int vrlId = FocusedProgram.Id;
            // The 5m entered in the editor comes back as the integer bonus 5 for category 1.
            Assert.Equal(new[] { Tuple.Create(1, 5) }, LoadProgram(vrlId).ProgramCategoryList.Select(c => Tuple.Create(c.CategoryId, c.Bonus)));

            // Edit: the bonus becomes 7%.
            Run(vrcPanel.EditProgram, vrlForm =>
            {
                if (vrlForm is Frm_CategoryBonus)
                {
                    Find<BaseEdit>(vrlForm, "frint_Bonus").EditValue = 7m;
                    Click(vrlForm, "btn_Zapisz");
                    return;
                }
                Assert.Equal(vrlName, Find<BaseEdit>(vrlForm, "txtName").EditValue);
                // Row 0 of the bonus grid is focused, so Edit opens the only bonus.
                Find<GridControl>(vrlForm, "grcCategoryBonus").MainView.FocusedRowHandle = 0;
                Click(vrlForm, "btnEditBonus");
                Click(vrlForm, "btnSave");
            }, DialogResult.No);
            Assert.Equal(7, LoadProgram(vrlId).ProgramCategoryList.Single().Bonus);

            // Duplicate: a new program named as a copy, with the bonus and the policy with its children.
            using (Cl_Model vrlModel = new Cl_Model())
            {
                ClE_Policy vrlPolicy = NewPolicy(3);
                vrlPolicy.ProgramId = vrlId;
                vrlModel.Policy.Add(vrlPolicy);
                vrlModel.SaveChanges();
            }
            // Duplication runs outside Run, so no dialog or message box may appear.
            vrcPanel.MakeDoubleProgram();
            // The panel focuses the copy, which gets a new id.
            ClE_Program vrlCopy = LoadProgram(FocusedProgram.Id);
            Assert.NotEqual(vrlId, vrlCopy.Id);
            Assert.Equal(vrlName + " - kopia", vrlCopy.Name);
            Assert.Equal(7, vrlCopy.ProgramCategoryList.Single().Bonus);
            ClE_Policy vrlCopied = vrlCopy.PolicyList.Single();
            Assert.Equal(3, vrlCopied.Points);
            Assert.Equal(1, vrlCopied.Products.Single().ObjectId);
            Assert.Equal(2, vrlCopied.ProductGroups.Single().ProductGroupId);
            Assert.Equal(1, vrlCopied.Customers.Single().CustomerId);
            // The source program keeps its single policy; the copy's policy and children are new
            // rows.
            Assert.Single(LoadProgram(vrlId).PolicyList);
        }

        [Fact]
        public void CategoryBonus_Edited_RefusesTheCategoryOfAnotherRow()
        {
            DS_Kategorie.zzs_loh_PobierzBonusyKategoriiDataTable vrlBonuses = new DS_Kategorie.zzs_loh_PobierzBonusyKategoriiDataTable();
            foreach (int vrlCategory in new[] { 1, 2 })
            {
                DS_Kategorie.zzs_loh_PobierzBonusyKategoriiRow vrlRow = vrlBonuses.Newzzs_loh_PobierzBonusyKategoriiRow();
                vrlRow.pk_kat_id = vrlCategory;
                vrlRow.pk_bonus = 5;
                vrlBonuses.Rows.Add(vrlRow);
            }
            // The bonus of category 1 is moved to category 2, which has one: an error, and the rows stay as they were.
            Run(() => new Frm_CategoryBonus("Edytuj bonus za kategorię zamówienia", 1, 5, vrlBonuses).ShowDialog(), vrlForm =>
            {
                Find<BaseEdit>(vrlForm, "frint_Category").EditValue = 2;
                Find<BaseEdit>(vrlForm, "frint_Bonus").EditValue = 9m;
                Click(vrlForm, "btn_Zapisz");
                // The rejected form stays open and is closed here.
                vrlForm.Close();
            }, DialogResult.OK);
            // The rows must stay (1, 5) and (2, 5): neither the category nor the bonus of 9 is
            // applied.
            Assert.Equal(new[] { Tuple.Create(1, 5), Tuple.Create(2, 5) }, vrlBonuses.Select(r => Tuple.Create(r.pk_kat_id, r.pk_bonus)));
        }

        [Fact]
        public void Panel_DeletesFocusedPolicyWithItsChildren_AndSaysWhenNoneIsFocused()
        {
            ClE_Program vrlProgram = NewProgram(NewPolicy(2));
            ClE_Program vrlEmpty = NewProgram();
            int vrlPolicyId = vrlProgram.PolicyList.Single().Id;
            OpenPanel();

            FocusProgram(vrlEmpty.Id);
            // With the empty program focused no policy is selected; only one message box may
            // appear, and a null handler leaves no room for any other window.
            Run(vrcPanel.DeletePolitics, null, DialogResult.OK);

            FocusProgram(vrlProgram.Id);
            Assert.Equal(vrlPolicyId, ((List<ClE_Policy>)Grid("grcPolicies").DataSource).Single().Id);
            // Yes confirms the deletion, and the second box is answered No.
            Run(vrcPanel.DeletePolitics, null, DialogResult.Yes, DialogResult.No);
            Assert.Empty((List<ClE_Policy>)Grid("grcPolicies").DataSource);
            using (Cl_Model vrlModel = new Cl_Model())
            {
                Assert.False(vrlModel.Policy.Any(p => p.Id == vrlPolicyId));
                // The policy's products, groups and customer links are deleted together with it.
                Assert.False(vrlModel.PolicyProduct.Any(p => p.PolicyId == vrlPolicyId));
                Assert.False(vrlModel.PolicyProductGroup.Any(p => p.PolicyId == vrlPolicyId));
                Assert.False(vrlModel.PolicyCustomer.Any(p => p.PolicyId == vrlPolicyId));
            }
        }

        [Fact]
        public void Panel_AfterPolicyIsEdited_RecalculatesProgramPointsOverScoredDemoDocument()
        {
            // FS 1/2024 (demo document 1, customer 1) carries card K0001 in own field 1; 24 pieces of product 1.
            Cl_Common.Parameter[Cl_ParameterName.cnsSalesInvoiceOwnField] = 1;
            ClE_Card vrlCard;
            // The policy counts quantity (CalculateType true) and sums the positions, giving 1
            // point per 2 units of product 1.
            ClE_Policy vrlPolicy = new ClE_Policy { CalculateType = true, PriceType = false, Value = 2m, Points = 1, SumPositions = true };
            vrlPolicy.Products.Add(new ClE_PolicyProduct { ObjectId = 1, ObjectType = 1 });
            ClE_Program vrlProgram = NewProgram(vrlPolicy);
            using (Cl_Model vrlModel = new Cl_Model())
            {
                // The card is reused if it exists, otherwise it is added for customer 1; DbSet.Add
                // returns the added entity.
                vrlCard = vrlModel.Card.FirstOrDefault(c => c.Number == "K0001")
                    ?? vrlModel.Card.Add(new ClE_Card { Number = "K0001", Name = "Karta demo", IssueDate = DateTime.Today, ObjectId = 1, ObjectType = 1, Active = true });
                vrlModel.SaveChanges();
            }
            using (Cl_Document vrlDocument = new Cl_Document(Cl_ProgramProperties.vrsNavireo.SuDokumentyManager.WczytajDokument(1)))
            {
                // Positions are loaded before the engine scores the document.
                vrlDocument.LoadPositions();
                using (Cl_CalculationPoints vrlEngine = new Cl_CalculationPoints(vrlDocument, true, vrlCard, vrlCard, true))
                    vrlEngine.Calculate(true, vrlProgram.Id, true);
            }
            Func<int?> vrlPoints = () =>
            {
                using (Cl_Model vrlModel = new Cl_Model())
                    return vrlModel.ProgramPoint.Single(p => p.DocumentId == 1 && p.ProgramId == vrlProgram.Id).Points;
            };
            // Worked number: 24 pieces / 2 = 12 steps × 1 point = 12.
            Assert.Equal(12, vrlPoints());
            OpenPanel();
            FocusProgram(vrlProgram.Id);

            // The policy now gives 2 points a 2 pieces (saved despite its zero threshold); the recalculation is accepted.
            Run(vrcPanel.EditPolitics, vrlForm =>
            {
                Find<BaseEdit>(vrlForm, "frintLiczbaPunktow").EditValue = 2m;
                Click(vrlForm, "btnSave");
            }, DialogResult.Yes, DialogResult.Yes);
            // After recalculation: 12 steps × 2 points = 24.
            Assert.Equal(24, vrlPoints());
        }
    }
}
