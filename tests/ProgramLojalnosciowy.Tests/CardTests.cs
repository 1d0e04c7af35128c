/*
 * Exercises the loyalty card screens end to end by calling presenter and helper methods that open
 * modal windows, while a timer-driven helper fills in, saves or closes those windows on the UI
 * thread. Each test makes new card numbers so repeated runs do not collide. Results are checked by
 * reading the stored card back through ClM_LoyalityCard and, where a list is involved, the view's
 * DataSource rows. The third test also seeds cards directly through Cl_Model and changes
 * parameters in Cl_Common.Parameter, setting them back to false and empty in a finally block.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using elmeTia.Controls.BaseForms.View;
using elmeTia.Utilities;
using galreVio;
using galreVio.Parameters;
using ProgramLojalnosciowy.Helper;
using ProgramLojalnosciowy.LoyalityCard.Business;
using ProgramLojalnosciowy.LoyalityCard.Presenter;
using ProgramLojalnosciowy.LoyalityCard.View;
using ProgramLojalnosciowyModel;
using Xunit;

namespace ProgramLojalnosciowy.Tests
{
    /// <summary>
    /// Loyalty cards: the card list presenter with the card editor and the worker picker, and the card
    /// choice for a document (Cl_LoyaltyCardHelper).
    /// </summary>
    public class CardTests : IClassFixture<Cl_HostSessionFixture>
    {
        /// <summary>
        /// While it lives, each new modal window is handled once: the card forms by the given action,
        /// message boxes answered Yes (counted).
        /// </summary>
        private sealed class Cl_FormDriver : IDisposable
        {
            /// <summary>
            /// A Windows Forms timer, so Tick runs on the UI thread every 100 ms, including while a
            /// ShowDialog call made by the test is pumping messages.
            /// </summary>
            private readonly Timer vrcTimer = new Timer { Interval = 100 };
            /// <summary>
            /// HashSet.Add returns false for a form already handled, so a form that stays open
            /// after its action, as the editor does on a taken number, is not acted on a second
            /// time.
            /// </summary>
            private readonly HashSet<Form> vrcSeen = new HashSet<Form>();

            public Cl_FormDriver(Action<Form> vrpAction)
            {
                vrcTimer.Tick += (vrpSender, vrpArgs) =>
                {
                    // ToList takes a snapshot first, because setting DialogResult closes a form
                    // and changes Application.OpenForms while it is being enumerated.
                    foreach (Form vrlForm in Application.OpenForms.Cast<Form>().Where(vrlForm => vrlForm.Modal && vrcSeen.Add(vrlForm)).ToList())
                    {
                        if (vrlForm is Frm_EntityBaseForm)
                        {
                            // BeginInvoke runs the action after this Tick handler returns, so
                            // clicks that open further modal windows, such as the worker picker,
                            // do not run inside the handler.
                            vrlForm.BeginInvoke(new Action(() => vrpAction(vrlForm)));
                        }
                        else
                        {
                            // Any modal window that is not a card form, such as a confirmation or
                            // warning box, is counted and closed with Yes.
                            Messages++;
                            vrlForm.DialogResult = DialogResult.Yes;
                        }
                    }
                };
                vrcTimer.Start();
            }

            public int Messages { get; private set; }

            public void Dispose()
            {
                vrcTimer.Dispose();
            }
        }

        /// <summary>
        /// Searches all nested child controls; Single throws when the name is missing or appears
        /// twice, which fails the test.
        /// </summary>
        private static Control Find(Form vrpForm, string vrpName)
        {
            return vrpForm.Controls.Find(vrpName, true).Single();
        }

        private static void Click(Form vrpForm, string vrpName)
        {
            ((Button)Find(vrpForm, vrpName)).PerformClick();
        }

        /// <summary>
        /// The card editor: number, owner customer, then Zapisz.
        /// </summary>
        private static void FillCard(Form vrpForm, string vrpNumber, int vrpCustomerId)
        {
            // Only fills the fields; the caller clicks Save or Cancel afterwards.
            Find(vrpForm, "txtNumber").Text = vrpNumber;
            ((LookUpEdit)Find(vrpForm, "lueCustomer")).EditValue = vrpCustomerId;
        }

        private static string NewNumber()
        {
            // "C" followed by the first 12 hex digits of a new Guid, 13 characters in all.
            return "C" + Guid.NewGuid().ToString("N").Substring(0, 12);
        }

        private static ClE_Card GetCard(string vrpNumber)
        {
            using (ClM_LoyalityCard vrlManager = new ClM_LoyalityCard())
            {
                return vrlManager.GetCardByNumber(vrpNumber);
            }
        }

        [Fact]
        public void CustomerCard_AddedEditedDeactivatedDeleted_TakenNumberRefused()
        {
            string vrlNumber = NewNumber();
            using (UC_LoyalityCardList vrlView = new UC_LoyalityCardList())
            {
                ClP_LoyalityCardList vrlPresenter = vrlView.Presenter;
                using (new Cl_FormDriver(vrlForm => { FillCard(vrlForm, vrlNumber, 2); Click(vrlForm, "btnSave"); }))
                {
                    Assert.True(vrlPresenter.Add());
                }
                ClE_Card vrlCard = GetCard(vrlNumber);
                // Object type 1 marks a customer owner; here the owner is customer 2, the id given
                // to FillCard.
                Assert.Equal(new int?[] { 1, 2 }, new[] { vrlCard.ObjectType, vrlCard.ObjectId });
                Assert.True(vrlCard.Active);
                ClE_CardList vrlRow = vrlView.DataSource.Single(vrlItem => vrlItem.CardNumber == vrlNumber);
                Assert.Equal("KOWALSKI", vrlRow.Symbol);

                // The same number again: the editor reports it and stays open until cancelled.
                bool vrlStayedOpen = false;
                // The editor's Visible state is read right after Save to prove it stayed open; the
                // warning box it raises is counted by the driver on a later tick.
                using (Cl_FormDriver vrlDriver = new Cl_FormDriver(vrlForm =>
                {
                    FillCard(vrlForm, vrlNumber, 4);
                    Click(vrlForm, "btnSave");
                    vrlStayedOpen = vrlForm.Visible;
                    Click(vrlForm, "btnCancel");
                }))
                {
                    Assert.False(vrlPresenter.Add());
                    // Exactly one message box: the warning about the taken number.
                    Assert.Equal(1, vrlDriver.Messages);
                }
                Assert.True(vrlStayedOpen);

                using (new Cl_FormDriver(vrlForm => { Find(vrlForm, "txtName").Text = "Karta zmieniona"; Click(vrlForm, "btnSave"); }))
                {
                    Assert.True(vrlPresenter.Edit(vrlRow));
                }
                Assert.Equal("Karta zmieniona", GetCard(vrlNumber).Name);

                // Removing an active card deactivates it; removing it again deletes it.
                using (new Cl_FormDriver(vrlForm => { }))
                {
                    // The empty action means no card form is expected; any confirmation box is
                    // still answered Yes by the driver.
                    Assert.True(vrlPresenter.Remove(vrlRow));
                    Assert.False(GetCard(vrlNumber).Active);
                    Assert.True(vrlPresenter.Remove(vrlView.DataSource.Single(vrlItem => vrlItem.CardNumber == vrlNumber)));
                }
                Assert.Null(GetCard(vrlNumber));
            }
        }

        [Fact]
        public void WorkerCard_OwnerChosenInWorkerPicker()
        {
            string vrlNumber = NewNumber();
            using (UC_LoyalityCardList vrlView = new UC_LoyalityCardList())
            {
                // DELTA (3) has one worker, Marek Lewandowski (3).
                using (new Cl_FormDriver(vrlForm =>
                {
                    // The picker is closed with Save, taking its focused worker; the company has
                    // one worker, so the choice is fixed.
                    if (vrlForm is Frm_LoyalityCardWorkers)
                    {
                        Click(vrlForm, "btnSave");
                        return;
                    }
                    FillCard(vrlForm, vrlNumber, 3);
                    // Opens the worker picker as a modal window, which a later tick hands to the
                    // branch above before the editor's Save runs.
                    Click(vrlForm, "btnWorker");
                    Click(vrlForm, "btnSave");
                }))
                {
                    Assert.True(vrlView.Presenter.Add());
                }
                ClE_Card vrlCard = GetCard(vrlNumber);
                // Object type 7 marks a worker owner; 3 is the worker's id.
                Assert.Equal(new int?[] { 7, 3 }, new[] { vrlCard.ObjectType, vrlCard.ObjectId });
                ClE_CardList vrlRow = vrlView.DataSource.Single(vrlItem => vrlItem.CardNumber == vrlNumber);
                Assert.Equal(new[] { "DELTA", "Marek Lewandowski" }, new[] { vrlRow.Symbol, vrlRow.Name });
                // The worker got balances (AddWorker), so the list shows points, not none.
                Assert.NotNull(vrlRow.Points);
            }
        }

        [Fact]
        public void LoyaltyCardHelper_TakesOnlyActiveCard_AsksAmongMore_RefusesServiceUser()
        {
            // A customer id no other test uses; the cards name it as their owner.
            int vrlCustomerId = new Random().Next(100000, 999999);
            string vrlNumber = NewNumber();
            string vrlNumber2 = NewNumber();
            using (Cl_Model vrlModel = new Cl_Model())
            {
                vrlModel.Card.Add(new ClE_Card { Number = vrlNumber, IssueDate = DateTime.Today, ObjectId = vrlCustomerId, ObjectType = 1, Active = true });
                // The second card starts inactive, so at first the customer has only one active
                // card.
                vrlModel.Card.Add(new ClE_Card { Number = vrlNumber2, IssueDate = DateTime.Today, ObjectId = vrlCustomerId, ObjectType = 1, Active = false });
                vrlModel.SaveChanges();
            }
            // The helper's automatic card assignment depends on this parameter being on.
            Cl_Common.Parameter[Cl_ParameterName.cnsAutoAssignCardForCustomer] = true;
            try
            {
                Cl_LoyaltyCardHelper vrlHelper = new Cl_LoyaltyCardHelper(vrlCustomerId);
                // Any card form that opens is cancelled and the assertion below checks that no
                // message box appeared; the helper must still pick the single active card.
                using (Cl_FormDriver vrlDriver = new Cl_FormDriver(vrlForm => vrlForm.DialogResult = DialogResult.Cancel))
                {
                    Assert.True(vrlHelper.SetCard(string.Empty));
                    Assert.Equal(0, vrlDriver.Messages);
                }
                Assert.Equal(vrlNumber, vrlHelper.SelectedCardNumber);

                // Two active cards: the choice list offers them and the focused (first) one is taken.
                using (ClM_LoyalityCard vrlManager = new ClM_LoyalityCard())
                {
                    // Called on the inactive second card, so both cards of the customer are active
                    // afterwards.
                    vrlManager.ChangeCardActiveState(vrlManager.GetCardByNumber(vrlNumber2).Id);
                }
                vrlHelper = new Cl_LoyaltyCardHelper(vrlCustomerId);
                using (new Cl_FormDriver(vrlForm => Click(vrlForm, "btnSave")))
                {
                    Assert.True(vrlHelper.SetCard(string.Empty));
                }
                // The expected card is the smaller of the two numbers, so this relies on the
                // choice list focusing the cards in number order.
                Assert.Equal(new[] { vrlNumber, vrlNumber2 }.Min(), vrlHelper.SelectedCardNumber);

                // Listing the system user as a service user must make the helper refuse the card
                // and leave no selection.
                Cl_Common.Parameter[Cl_ParameterName.cnsServiceUserIdes] = Cl_ProgramProperties.SystemUser.Id.ToString();
                vrlHelper = new Cl_LoyaltyCardHelper(vrlCustomerId);
                Assert.False(vrlHelper.SetCard(string.Empty));
                Assert.Null(vrlHelper.SelectedCardNumber);
            }
            finally
            {
                // Reset in finally so later tests in the same fixture start with automatic
                // assignment off and no service users.
                Cl_Common.Parameter[Cl_ParameterName.cnsAutoAssignCardForCustomer] = false;
                Cl_Common.Parameter[Cl_ParameterName.cnsServiceUserIdes] = string.Empty;
            }
        }
    }
}
