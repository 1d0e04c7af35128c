/*
 * Drives the policy dialog Frm_PolicyNav and the product pick list as live WinForms windows in
 * process. Controls are filled by name, buttons and labels are clicked in code, and timers answer
 * the modal windows that clicks open. After each save, the stored policy is read back through
 * Cl_Model. Tests that switch a Cl_Parameter flag put it back in finally, since parameters outlive
 * the test. One Cl_HostSessionFixture instance is shared by all tests of the class.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using elmeTia.Customer.Entity;
using galreVio.Parameters;
using ProgramLojalnosciowy.Programy;
using ProgramLojalnosciowy.Programy.View;
using ProgramLojalnosciowyModel;
using ProgramLojalnosciowyModel.UnitOfWork;
using Xunit;

namespace ProgramLojalnosciowy.Tests
{
    /// <summary>
    /// The policy dialog (Frm_PolicyNav) and the product pick list, as the programs panel opens them.
    /// </summary>
    public class PolicyTests : IClassFixture<Cl_HostSessionFixture>
    {
        /// <summary>
        /// Creates a program with a unique name and returns its id; each test hangs its policies on
        /// a program of its own.
        /// </summary>
        private static int NewProgram()
        {
            using (Cl_Model vrlModel = new Cl_Model())
            {
                ClE_Program vrlProgram = vrlModel.Program.Add(new ClE_Program { Name = "Polityki " + Guid.NewGuid().ToString("N").Substring(0, 8), Symbol = "POL" });
                vrlModel.SaveChanges();
                return vrlProgram.Id;
            }
        }

        /// <summary>
        /// Expects exactly one policy for the program, and loads its three child collections while
        /// the context is open, so they can be read after it is disposed.
        /// </summary>
        private static ClE_Policy ReadPolicy(int vrpProgramId)
        {
            using (Cl_Model vrlModel = new Cl_Model())
            {
                ClE_Policy vrlPolicy = vrlModel.Policy.Single(p => p.ProgramId == vrpProgramId);
                vrlPolicy.Products = vrlPolicy.Products.ToList();
                vrlPolicy.ProductGroups = vrlPolicy.ProductGroups.ToList();
                vrlPolicy.Customers = vrlPolicy.Customers.ToList();
                return vrlPolicy;
            }
        }

        /// <summary>
        /// Takes the first control with that name anywhere below vrpRoot and sets it through the
        /// BaseEdit EditValue property.
        /// </summary>
        private static void SetValue(Control vrpRoot, string vrpName, object vrpValue)
        {
            ((BaseEdit)vrpRoot.Controls.Find(vrpName, true)[0]).EditValue = vrpValue;
        }

        /// <summary>
        /// Clicks a label (the policy control's "Wybierz towary"), as the mouse does.
        /// </summary>
        private static void ClickLabel(Control vrpRoot, string vrpName)
        {
            // Labels have no PerformClick, so the protected Control.OnClick is called through
            // reflection, raising the same Click event a mouse click raises.
            typeof(Control).GetMethod("OnClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(vrpRoot.Controls.Find(vrpName, true)[0], new object[] { EventArgs.Empty });
        }

        /// <summary>
        /// Opens the dialog, lets vrpEdit fill it, presses its save button (answering message boxes with OK) and
        /// tells whether it closed with OK.
        /// </summary>
        private static bool SaveThroughDialog(int vrpAction, int vrpPolicyId, int vrpProgramId, Action<Frm_PolicyNav> vrpEdit)
        {
            // Action 1 with policy id 0 adds a policy; action 2 edits the given one.
            using (Frm_PolicyNav vrlForm = new Frm_PolicyNav(vrpAction, vrpPolicyId, vrpProgramId))
            using (Timer vrlAnswer = new Timer { Interval = 100 })
            {
                // Timer ticks only run while a message loop is pumping, such as the modal loop a
                // save click opens; each tick closes every open modal window with OK.
                vrlAnswer.Tick += (s, e) => Application.OpenForms.Cast<Form>().Where(f => f.Modal).ToList().ForEach(f => f.DialogResult = DialogResult.OK);
                vrlForm.Show();
                // Pumps pending messages after Show so the form's loading has run before vrpEdit
                // reads or fills its controls.
                Application.DoEvents();
                vrpEdit(vrlForm);
                // The timer starts only after vrpEdit, so modal windows opened during editing,
                // such as the product picker, are left to vrpEdit's own answerer.
                vrlAnswer.Start();
                ((Button)vrlForm.Controls.Find("btnSave", true)[0]).PerformClick();
                // A refused save leaves the form without OK, so false means nothing was accepted.
                return vrlForm.DialogResult == DialogResult.OK;
            }
        }

        [Fact]
        public void Policy_AddedWithProductsGroupAndCustomers_ThenEdited_IsReadBack()
        {
            int vrlProgramId = NewProgram();
            Assert.True(SaveThroughDialog(1, 0, vrlProgramId, vrpForm =>
            {
                // Every control stands whole inside its group ("Dane polityki", "Kontrahenci") once the dialog is scaled.
                foreach (Control vrlGroup in vrpForm.Controls.Find("groupControl1", true))
                {
                    Assert.All(vrlGroup.Controls.Cast<Control>(), c => Assert.True(vrlGroup.ClientRectangle.Contains(c.Bounds), c.Name));
                }
                SetValue(vrpForm, "frdecWartoscIlosc", 100m);
                // The editor takes a decimal, and the stored Points read back as the int 5.
                SetValue(vrpForm, "frintLiczbaPunktow", 5m);
                SetValue(vrpForm, "frdecOgraniczOdWartoscIlosc", 10m);
                // The products, group and customer are handed to the dialog's controls directly,
                // bypassing their pick lists.
                vrpForm.PolicyUserControl.PolicyProducts = new[] { 1, 2 }.Select(i => new ClE_PolicyProduct { ObjectId = i, ObjectType = 1 }).ToList();
                vrpForm.PolicyUserControl.PolicyProductGroupIds = new[] { 2 };
                vrpForm.AdditionalProductCriterial.IsSelected = true;
                vrpForm.AdditionalProductCriterial.SelectedCustomer = new List<ClE_Customer> { new ClE_Customer { Id = 1 } };
            }));
            ClE_Policy vrlPolicy = ReadPolicy(vrlProgramId);
            // Value, Points and the selected-customer flag are compared in one array.
            Assert.Equal(new object[] { 100m, 5, true }, new object[] { vrlPolicy.Value, vrlPolicy.Points, vrlPolicy.IsSelectedCustomer });
            Assert.Equal(new[] { 1, 2 }, vrlPolicy.Products.Select(p => p.ObjectId.Value).OrderBy(i => i));
            Assert.Equal(new[] { 2 }, vrlPolicy.ProductGroups.Select(g => g.ProductGroupId.Value));
            Assert.Equal(new[] { 1 }, vrlPolicy.Customers.Select(c => c.CustomerId));

            Assert.True(SaveThroughDialog(2, vrlPolicy.Id, vrlProgramId, vrpForm =>
            {
                // The edit dialog must load the stored group and customer back into its controls.
                Assert.Equal(new[] { 2 }, vrpForm.PolicyUserControl.PolicyProductGroupIds);
                Assert.Equal(new[] { 1 }, vrpForm.AdditionalProductCriterial.SelectedCustomer.Select(c => c.Id));
                // Choosing the products again and keeping both ticked keeps their stored links.
                List<ClE_PolicyProduct> vrlStored = vrpForm.PolicyUserControl.PolicyProducts.ToList();
                using (new DocumentTests.Cl_DialogAnswer(DialogResult.OK))
                    ClickLabel(vrpForm, "btnProduct");
                // After picking again with both products kept, the control must hold the same
                // product entries it had before.
                Assert.Equal(vrlStored, vrpForm.PolicyUserControl.PolicyProducts);
                // Setting Remove on product 2 drops it on save, while product 1 stays.
                vrpForm.PolicyUserControl.PolicyProducts.Single(p => p.ObjectId == 2).Remove = true;
                vrpForm.AdditionalProductCriterial.SelectedCustomer = new List<ClE_Customer> { new ClE_Customer { Id = 1 }, new ClE_Customer { Id = 3 } };
            }));
            vrlPolicy = ReadPolicy(vrlProgramId);
            Assert.Equal(new[] { 1 }, vrlPolicy.Products.Select(p => p.ObjectId.Value));
            Assert.Equal(new[] { 2 }, vrlPolicy.ProductGroups.Select(g => g.ProductGroupId.Value));
            // Customer 3 is added beside customer 1, and the group is left unchanged.
            Assert.Equal(new[] { 1, 3 }, vrlPolicy.Customers.Select(c => c.CustomerId).OrderBy(i => i));
        }

        /// <summary>
        /// With SelectProductFromNavireo on, the label opens the host's product list instead of the
        /// add-on's.
        /// </summary>
        [Fact]
        public void Policy_TakesEveryProductPickedFromTheHostList()
        {
            Cl_Parameter vrlParameter = new Cl_Parameter();
            vrlParameter[Cl_ParameterName.SelectProductFromNavireo] = true;
            try
            {
                using (Frm_PolicyNav vrlForm = new Frm_PolicyNav(1, 0, NewProgram()))
                using (Timer vrlAnswer = new Timer { Interval = 100 })
                {
                    // The question is answered Yes; in the host's list the first two products (by symbol) are ticked.
                    vrlAnswer.Tick += (s, e) =>
                    {
                        foreach (Form vrlModal in Application.OpenForms.Cast<Form>().Where(f => f.Modal).ToList())
                        {
                            // A modal without a CheckedListBox is taken for the question and
                            // answered Yes; a list gets its first two rows ticked and is closed
                            // with OK.
                            CheckedListBox vrlList = vrlModal.Controls.OfType<CheckedListBox>().SingleOrDefault();
                            vrlList?.SetItemChecked(0, true);
                            vrlList?.SetItemChecked(1, true);
                            vrlModal.DialogResult = vrlList == null ? DialogResult.Yes : DialogResult.OK;
                        }
                    };
                    vrlForm.Show();
                    vrlAnswer.Start();
                    ClickLabel(vrlForm, "btnProduct");
                    // The two ticked rows must arrive as products 3 and 4, in that order.
                    Assert.Equal(new[] { 3, 4 }, vrlForm.PolicyUserControl.PolicyProducts.Select(p => p.ObjectId.Value));
                }
            }
            finally
            {
                vrlParameter[Cl_ParameterName.SelectProductFromNavireo] = false;
            }
        }

        [Fact]
        public void PolicyControl_MadeForAnAction_HasItsControls()
        {
            // A control made for action 2 must create child controls once LoadControls runs.
            using (UC_Policy vrlControl = new UC_Policy(2))
            {
                vrlControl.LoadControls();
                Assert.NotEmpty(vrlControl.Controls);
            }
        }

        [Fact]
        public void Policy_WithoutProductAndValue_IsRefused()
        {
            int vrlProgramId = NewProgram();
            // An untouched dialog must not close with OK, and no policy row may be stored for the
            // program.
            Assert.False(SaveThroughDialog(1, 0, vrlProgramId, vrpForm => { }));
            using (Cl_Model vrlModel = new Cl_Model())
            {
                Assert.False(vrlModel.Policy.Any(p => p.ProgramId == vrlProgramId));
            }
        }

        [Fact]
        public void PickLists_LeaveOutWhatOtherPoliciesHold_OnlyWithTheParameterOn()
        {
            int vrlProgramId = NewProgram();
            using (Cl_UnitOfWork vrlUnitOfWork = new Cl_UnitOfWork())
            {
                // A second policy of the same program holds product 1 and group 3; the lists below
                // are built for policy 0, so both count as held by another policy.
                ClE_Policy vrlOther = new ClE_Policy { ProgramId = vrlProgramId };
                vrlOther.Products.Add(new ClE_PolicyProduct { ObjectId = 1, ObjectType = 1 });
                vrlOther.ProductGroups.Add(new ClE_PolicyProductGroup { ProductGroupId = 3 });
                vrlUnitOfWork.PolicyRepository.Add(vrlOther);
                vrlUnitOfWork.Commit();
            }
            Cl_Parameter vrlParameter = new Cl_Parameter();
            try
            {
                vrlParameter[Cl_ParameterName.ExcludeProductsAndGroupsSelectedOnOtherPolicy] = true;
                // Program id, policy id 0 and an empty array of ids are passed; the list is filled
                // only after btnFilter is clicked.
                using (Frm_PolicyProductSelectList vrlForm = new Frm_PolicyProductSelectList(vrlProgramId, 0, new int[0]))
                {
                    vrlForm.Show();
                    ((Button)vrlForm.Controls.Find("btnFilter", true)[0]).PerformClick();
                    IEnumerable<int> vrlListed = ((UC_PolicyProductList)vrlForm.Controls.Find("vruProducts", true)[0]).DataSource.Select(p => p.Id);
                    // With the flag on, product 1 is left out and product 2 remains.
                    Assert.DoesNotContain(1, vrlListed);
                    Assert.Contains(2, vrlListed);
                }
                using (Cl_UnitOfWork vrlUnitOfWork = new Cl_UnitOfWork())
                {
                    // Groups 1 and 2 are offered, while group 3, held by the other policy, is left
                    // out.
                    Assert.Equal(new[] { 1, 2 }, vrlUnitOfWork.GetProductGroupSelectList(vrlProgramId, 0).Select(g => g.Id).OrderBy(i => i));
                    vrlParameter[Cl_ParameterName.ExcludeProductsAndGroupsSelectedOnOtherPolicy] = false;
                    // With the flag off, product 1 is offered again.
                    Assert.Contains(1, vrlUnitOfWork.GetProductSelectList(vrlProgramId, 0, 0, null, null).Select(p => p.Id));
                }
            }
            finally
            {
                vrlParameter[Cl_ParameterName.ExcludeProductsAndGroupsSelectedOnOtherPolicy] = false;
            }
        }
    }
}
