/*
 * Edits one card in place: OnLoad fills the customer lookup from the zzs_loy_CustomerList stored
 * procedure, then copies the card into the controls. For an ObjectType 7 card, ObjectId is a
 * worker, so the customer shown is looked up from that worker. vrcWorkerId is the state the
 * handlers share. The worker chooser sets it, and changing the customer or pressing Bez pracownika
 * clears it. ShowWorker displays it after each change, and OnSaving derives the card's owner type
 * and Id from it.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using elmeTia.Controls.BaseForms.View;
using elmeTia.Utilities;
using galreVio;
using ProgramLojalnosciowy.LoyalityCard.Business;
using ProgramLojalnosciowyModel;

namespace ProgramLojalnosciowy.LoyalityCard.View
{
    /// <summary>
    /// Card editor: number (non-empty and free), name, active state and owner, i.e. the customer or
    /// a chosen worker of the customer (type 7). Zapisz saves the card through ClM_LoyalityCard.
    /// </summary>
    public partial class Frm_LoyalityCardDetails : Frm_EntityBaseForm
    {
        #region variables

        /// <summary>
        /// The caller's card object; OnSaving overwrites its fields directly, so the caller sees
        /// the edits.
        /// </summary>
        private readonly ClE_Card vrcCard;
        /// <summary>
        /// Null means the card belongs to the selected customer itself, or to nobody if no customer
        /// is selected.
        /// </summary>
        private int? vrcWorkerId;

        #endregion

        public Frm_LoyalityCardDetails(ClE_Card vrpCard)
        {
            InitializeComponent();
            vrcCard = vrpCard;
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            if (DesignMode)
            {
                return;
            }
            DataTable vrlCustomers = new DataTable();
            using (SqlDataAdapter vrlAdapter = new SqlDataAdapter("zzs_loy_CustomerList", Cl_Connection.Connection))
            {
                vrlAdapter.SelectCommand.CommandType = CommandType.StoredProcedure;
                vrlAdapter.Fill(vrlCustomers);
            }
            // The table's id and name columns feed the lookup's ValueMember and DisplayMember, so
            // it must be bound before EditValue is set below.
            lueCustomer.Properties.DataSource = vrlCustomers;
            txtNumber.Text = vrcCard.Number;
            txtName.Text = vrcCard.Name;
            chkActive.Checked = vrcCard.Active;
            if (vrcCard.ObjectType == 7)
            {
                using (ClM_LoyalityCard vrlManager = new ClM_LoyalityCard())
                {
                    // Setting EditValue raises lueCustomer_EditValueChanged, which clears
                    // vrcWorkerId; the worker Id is therefore assigned only after this line, or it
                    // would be wiped.
                    lueCustomer.EditValue = vrlManager.GetCustomerIdByWorkerId(vrcCard.ObjectId.Value);
                }
                vrcWorkerId = vrcCard.ObjectId;
            }
            else
            {
                lueCustomer.EditValue = vrcCard.ObjectId;
            }
            ShowWorker();
        }

        private void ShowWorker()
        {
            using (ClM_LoyalityCard vrlManager = new ClM_LoyalityCard())
            {
                // Shows "(kontrahent)" when the card has no worker owner.
                lblWorkerName.Text = vrcWorkerId.HasValue ? vrlManager.GetWorkerFullNameById(vrcWorkerId.Value) : "(kontrahent)";
            }
        }

        /// <summary>
        /// Changing the customer detaches the worker.
        /// </summary>
        private void lueCustomer_EditValueChanged(object sender, EventArgs e)
        {
            vrcWorkerId = null;
            ShowWorker();
        }

        private void btnWorker_Click(object sender, EventArgs e)
        {
            // The worker list is filtered by customer, so one must be chosen first.
            if (lueCustomer.EditValue == null)
            {
                Cl_Common.Messages.Error("Wybierz kontrahenta.");
                return;
            }
            using (Frm_LoyalityCardWorkers vrlForm = new Frm_LoyalityCardWorkers(Convert.ToInt32(lueCustomer.EditValue)))
            {
                if (vrlForm.ShowDialog(this) == DialogResult.OK)
                {
                    // A cancelled dialog leaves the current worker unchanged.
                    vrcWorkerId = vrlForm.WorkerId;
                    ShowWorker();
                }
            }
        }

        private void btnClearWorker_Click(object sender, EventArgs e)
        {
            vrcWorkerId = null;
            ShowWorker();
        }

        /// <summary>
        /// Rejects an empty or taken number; saves the card, and adds a worker's card to the worker's
        /// customer (AddWorker).
        /// </summary>
        protected override bool OnSaving()
        {
            string vrlNumber = txtNumber.Text.Trim();
            using (ClM_LoyalityCard vrlManager = new ClM_LoyalityCard())
            {
                // The number is trimmed before the checks. CheckCardNumberExists also receives the
                // card's own Id, and either failure keeps the form open.
                if (vrlNumber.Length == 0 || vrlManager.CheckCardNumberExists(vrcCard.Id, vrlNumber))
                {
                    Cl_Common.Messages.Error(vrlNumber.Length == 0 ? "Podaj numer karty." : "Karta o numerze " + vrlNumber + " już istnieje.");
                    return false;
                }
                vrcCard.Number = vrlNumber;
                vrcCard.Name = txtName.Text;
                vrcCard.Active = chkActive.Checked;
                // For example, worker 42 chosen gives ObjectType 7 and ObjectId 42. No worker with
                // customer 5 gives 1 and 5. Neither gives null for both.
                vrcCard.ObjectType = vrcWorkerId.HasValue ? 7 : lueCustomer.EditValue == null ? (int?)null : 1;
                vrcCard.ObjectId = vrcWorkerId ?? (lueCustomer.EditValue == null ? (int?)null : Convert.ToInt32(lueCustomer.EditValue));
                // Id 0 marks a new card; only a new card gets IssueDate stamped.
                if (vrcCard.Id == 0)
                {
                    vrcCard.IssueDate = DateTime.Now;
                    vrlManager.AddNewCardToModel(vrcCard);
                }
                else
                {
                    vrlManager.AddExistedCardToModel(vrcCard);
                }
                vrlManager.Save();
                // Runs only after Save, and only for a worker-owned card.
                if (vrcWorkerId.HasValue)
                {
                    vrlManager.AddWorker(vrcCard);
                }
            }
            return true;
        }
    }
}
