/*
 * Drives the customers panel as a user would, then checks the database afterwards. ShowPanel docks
 * a UC_Customer in a shown host form and focuses a card made by EngineTests.NewCard. Run then
 * starts one panel operation while a 100 ms WinForms timer watches the open modal windows: it
 * hands each entity dialog once to a callback, such as the one Fill builds, and answers every
 * other modal window with OK. Balances are read back through the customer point procedure and
 * compared with the amounts typed into the dialogs. All tests share the host session that the
 * class fixture opens.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using elmeTia.Controls.BaseForms.View;
using elmeTia.Controls.ModulesFormManager.BasePanel.Utilities.Menu;
using elmeTia.Utilities;
using galreVio;
using galreVio.Parameters;
using ProgramLojalnosciowy.Helper;
using ProgramLojalnosciowy.Kontrahent.View;
using ProgramLojalnosciowy.LoyalityCard.View;
using ProgramLojalnosciowyCommon;
using ProgramLojalnosciowyModel;
using Xunit;

namespace ProgramLojalnosciowy.Tests
{
    /// <summary>
    /// The customers panel (Kontrahenci) on cards of the demo customers: its menu, the journal, the
    /// correction and reward dialog and the transfer, each opened from the panel as a user does.
    /// </summary>
    public class CustomerPanelTests : IClassFixture<Cl_HostSessionFixture>
    {
        /// <summary>
        /// Sums kp_punkty over the rows that zzs_loy_CustomerPointSelect returns for the customer,
        /// keeping only the rows of pool vrpPoolId. The tests compare this sum with what the panel
        /// shows, or with the balance before an operation.
        /// </summary>
        private static long Balance(int vrpCustomerId, int vrpPoolId)
        {
            using (Cl_Model vrlModel = new Cl_Model())
            {
                return vrlModel.zzs_loy_CustomerPointSelect(vrpCustomerId, null).Where(x => x.kp_pu_id == vrpPoolId).Sum(x => x.kp_punkty) ?? 0;
            }
        }

        /// <summary>
        /// The panel in a shown window with the card focused in its list.
        /// </summary>
        private static UC_Customer ShowPanel(Form vrpHost, ClE_Card vrpCard)
        {
            UC_Customer vrlPanel = new UC_Customer { Dock = DockStyle.Fill };
            vrpHost.Controls.Add(vrlPanel);
            // Showing the host and pumping its messages once creates the panel's child controls
            // before the card list is searched for by name.
            vrpHost.Show();
            Application.DoEvents();
            ((UC_LoyalityCardList)vrlPanel.Controls.Find("vruCardList", true)[0]).SetCurrentObject(new ClE_CardList { CardId = vrpCard.Id }, x => x.CardId);
            return vrlPanel;
        }

        /// <summary>
        /// Runs a panel operation: each dialog it opens goes once to vrpDialog and is cancelled when it is
        /// still open later; each message box is answered OK. Returns the number of message boxes.
        /// </summary>
        private static int Run(Action vrpOperation, Action<Form> vrpDialog = null)
        {
            int vrlMessages = 0;
            HashSet<Form> vrlSeen = new HashSet<Form>();
            // A WinForms timer ticks only while a message loop runs. Its handler therefore fires
            // on the test thread, inside the modal loops that the operation opens.
            using (Timer vrlTimer = new Timer { Interval = 100 })
            {
                vrlTimer.Tick += (vrpSender, vrpArgs) =>
                {
                    // Only modal forms are handled, so the host form holding the panel is left
                    // alone.
                    foreach (Form vrlForm in Application.OpenForms.Cast<Form>().Where(vrlForm => vrlForm.Modal).ToList())
                    {
                        // Any modal window that is not an entity dialog counts as a message box
                        // and is closed with OK. This count is what Run returns.
                        if (!(vrlForm is Frm_EntityBaseForm))
                        {
                            vrlMessages++;
                            vrlForm.DialogResult = DialogResult.OK;
                        }
                        else if (vrlSeen.Add(vrlForm))
                        {
                            // On the first sighting of an entity dialog, the callback gets to fill
                            // it or close it itself.
                            vrpDialog?.Invoke(vrlForm);
                        }
                        else if (vrlForm.DialogResult == DialogResult.None)
                        {
                            // On a later tick, a dialog that is still open is cancelled, for
                            // example one whose save was refused with a message box. This lets the
                            // operation return instead of waiting for a user.
                            vrlForm.DialogResult = DialogResult.Cancel;
                        }
                    }
                };
                vrlTimer.Start();
                // The operation runs synchronously, and the timer is disposed only after it
                // returns. Every dialog and message box it opened has been answered by then.
                vrpOperation();
            }
            return vrlMessages;
        }

        /// <summary>
        /// Fills the points dialog (pool, points, description) and presses Zapisz.
        /// </summary>
        private static Action<Form> Fill(int vrpPoolId, long vrpPoints, string vrpDescription)
        {
            // The pool, points and description editors are set by name, searched through all
            // nested controls of the dialog.
            return vrpForm =>
            {
                ((BaseEdit)vrpForm.Controls.Find("luePool", true)[0]).EditValue = vrpPoolId;
                ((BaseEdit)vrpForm.Controls.Find("spePoints", true)[0]).EditValue = vrpPoints;
                ((BaseEdit)vrpForm.Controls.Find("cbeDescription", true)[0]).EditValue = vrpDescription;
                // The click on Zapisz is posted with BeginInvoke, so it runs from the dialog's
                // message loop after this tick handler has returned.
                vrpForm.BeginInvoke((Action)((Button)vrpForm.Controls.Find("btnSave", true)[0]).PerformClick);
            };
        }

        [Fact]
        public void Panel_MenuUnderProgramLicenceHasNoTransfer_ItemWithoutFocusedCardOnlySaysSo()
        {
            using (UC_Customer vrlPanel = new UC_Customer())
            {
                I_PanelMenuGroup vrlGroup = vrlPanel.GetOperationMenu().Single();
                Assert.Equal("Kontrahenci", vrlGroup.Caption);
                // Expects exactly these three captions in this order, with no transfer item under
                // the licence the fixture sets.
                Assert.Equal(new[] { "Dziennik", "Koryguj punkty", "Wydaj nagrodę" }, vrlGroup.Items.Select(x => x.Caption));
                // With no card focused, IssueReward shows exactly one message box and opens no
                // dialog. The callback fails the test if any dialog reaches it.
                Assert.Equal(1, Run(vrlPanel.IssueReward, vrpForm => Assert.True(false, "no dialog without a card")));
            }
        }

        [Fact]
        public void Journal_ShowsBalancesAndHistoryOfCardOwner()
        {
            // A fresh description picks this test's log entry out of all the others in the
            // history.
            string vrlDescription = Guid.NewGuid().ToString("N");
            ICollection<ClE_CustomerPointSummary> vrlSummary = null;
            IList<ClE_PointLog> vrlHistory = null;
            using (Form vrlHost = new Form())
            {
                UC_Customer vrlPanel = ShowPanel(vrlHost, EngineTests.NewCard(3));
                // Adds 15 points to pool 2 first, so the journal has a known entry to find.
                Run(vrlPanel.CorrectPoints, Fill(2, 15, vrlDescription));
                Run(vrlPanel.ShowPointsHistory, vrpForm =>
                {
                    // Read inside the callback while the journal dialog is open. Run cancels the
                    // dialog on a later tick.
                    vrlSummary = ((UC_CustomerPointSummary)vrpForm.Controls.Find("vruSummary", true)[0]).DataSource;
                    vrlHistory = (IList<ClE_PointLog>)((GridControl)vrpForm.Controls.Find("grcHistory", true)[0]).DataSource;
                });
            }
            // Focusing the card of customer 3 leaves that customer in
            // Cl_CustomerHelper.CustomerId.
            Assert.Equal(3, Cl_CustomerHelper.CustomerId);
            // The summary row of the pool captioned "Pula promocyjna" must equal pool 2's balance
            // in the database.
            Assert.Equal(Balance(3, 2), vrlSummary.Single(x => x.Pool == "Pula promocyjna").Points);
            Assert.Equal(15, vrlHistory.Single(x => x.Desc == vrlDescription).Points);
        }

        [Fact]
        public void CorrectionAndReward_ChangeBalanceAndLog_RewardBeyondBalanceRefused()
        {
            string vrlDescription = Guid.NewGuid().ToString("N");
            // This parameter sets the prefix of the number of the host document issued for a
            // reward, which is checked below.
            Cl_Common.Parameter[Cl_ParameterName.cnsGiftDocumentType] = "RW";
            long vrlBefore = Balance(4, 1);
            using (Form vrlHost = new Form())
            {
                UC_Customer vrlPanel = ShowPanel(vrlHost, EngineTests.NewCard(4));
                // The correction of 50 and the reward of 20 both save without any message box.
                Assert.Equal(0, Run(vrlPanel.CorrectPoints, Fill(1, 50, vrlDescription)));
                Assert.Equal(0, Run(vrlPanel.IssueReward, Fill(1, 20, vrlDescription)));
                // Trace: after +50 and -20 the balance is vrlBefore + 30, so a reward of vrlBefore
                // + 31 exceeds it by one. The refusal is one message box, the still-open dialog is
                // then cancelled, and the balance stays vrlBefore + 30.
                Assert.Equal(1, Run(vrlPanel.IssueReward, Fill(1, vrlBefore + 31, vrlDescription)));
            }

            Assert.Equal(vrlBefore + 30, Balance(4, 1));
            using (Cl_Model vrlModel = new Cl_Model())
            {
                // Ordered by Id, the log for this description holds just the correction and the
                // reward; the refused reward added no row.
                ClE_PointLog[] vrlLog = vrlModel.PointLog.Where(x => x.Desc == vrlDescription).OrderBy(x => x.Id).ToArray();
                Assert.Equal(new int?[] { 50, -20 }, vrlLog.Select(x => x.Points));
                Assert.Equal(new short?[] { (short)E_PointType.Correction, (short)E_PointType.Prize }, vrlLog.Select(x => x.Type));
                // The reward's log entry points at the host document issued for it, which belongs
                // to customer 4 and is numbered from the RW type.
                InsERT.SuDokument vrlGift = Cl_ProgramProperties.vrsNavireo.SuDokumentyManager.WczytajDokument(vrlLog[1].DocumentId);
                Assert.Equal(4, Convert.ToInt32(vrlGift.KontrahentId));
                Assert.Equal("RW " + vrlLog[1].DocumentId, vrlGift.NumerPelny);
            }
        }

        [Fact]
        public void Transfer_OffersTheOwnersOtherActiveCardsAndMovesToTheChosenOne()
        {
            // Two active cards of one customer: the source is focused in the panel, and the target
            // is the one to be offered.
            ClE_Card vrlSource = EngineTests.NewCard(1);
            ClE_Card vrlTarget = EngineTests.NewCard(1);
            long vrlBefore = Balance(1, 1);
            List<string> vrlOffered = new List<string>();
            using (Form vrlHost = new Form())
            {
                UC_Customer vrlPanel = ShowPanel(vrlHost, vrlSource);
                // Besides the card selection dialog, exactly one message box is expected during
                // the transfer.
                Assert.Equal(1, Run(vrlPanel.TransferPoint, vrpForm =>
                {
                    GridControl vrlGrid = (GridControl)vrpForm.Controls.Find("grcCards", true)[0];
                    vrlOffered.AddRange(((IEnumerable<zzs_loy_GetCustomerCard_Result>)vrlGrid.DataSource).Select(x => x.ca_number));
                    // Focusing the row at the target's index makes it the dialog's
                    // SelectedCardNumber before OK closes the dialog.
                    vrlGrid.MainView.FocusedRowHandle = vrlOffered.IndexOf(vrlTarget.Number);
                    Assert.Equal(vrlTarget.Number, ((Frm_TransferCardSelect)vrpForm).SelectedCardNumber);
                    vrpForm.DialogResult = DialogResult.OK;
                }));
            }
            Assert.Contains(vrlTarget.Number, vrlOffered);
            // The focused source card itself is not among the cards offered.
            Assert.DoesNotContain(vrlSource.Number, vrlOffered);
            // Both cards belong to customer 1, so moving points between them leaves the pool 1
            // balance as it was.
            Assert.Equal(vrlBefore, Balance(1, 1));
        }
    }
}
