using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using elmeTia.Controls.ModulesFormManager.BasePanel.Utilities;
using elmeTia.Controls.ModulesFormManager.BasePanel.Utilities.Menu;
using galreVio;
using ProgramLojalnosciowy.Helper;
using ProgramLojalnosciowy.Kontrahent.Presenter;
using ProgramLojalnosciowy.LoyalityCard.Presenter;
using ProgramLojalnosciowyCommon;
using ProgramLojalnosciowyModel;
using ProgramLojalnosciowyModel.UnitOfWork;

namespace ProgramLojalnosciowy.Kontrahent.View
{
    /// <summary>
    /// The Kontrahenci panel: the card list. The menu items work on the owner of the focused card (a
    /// customer or one of its workers); with no card focused an item only says so.
    /// </summary>
    public partial class UC_Customer : XtraUserControl, I_OperationMenuGetter
    {
        private readonly ClP_Customer vrcPresenter;

        public UC_Customer()
        {
            InitializeComponent();
            vrcPresenter = new ClP_Customer(this);
        }

        public IEnumerable<I_PanelMenuGroup> GetOperationMenu()
        {
            return vrcPresenter.CreateMenu();
        }

        /// <summary>
        /// The points journal of the customer the card belongs to.
        /// </summary>
        public void ShowPointsHistory()
        {
            ClE_CardOwnerData vrlOwner = GetCardOwner();
            if (vrlOwner != null)
            {
                Cl_CustomerHelper.CustomerId = vrlOwner.CustomerId.Value;
                using (Frm_Dziennik vrlForm = new Frm_Dziennik())
                {
                    vrlForm.ShowDialog();
                }
            }
        }

        public void CorrectPoints()
        {
            ChangePoints(E_PointType.Correction);
        }

        public void IssueReward()
        {
            ChangePoints(E_PointType.Prize);
        }

        /// <summary>
        /// Moves the focused card's points onto another active card of the same owner, chosen in a dialog.
        /// </summary>
        public void TransferPoint()
        {
            ClE_CardList vrlCard = GetFocusedCard();
            if (vrlCard == null)
            {
                return;
            }
            ClP_LoyalityCardList vrlCards = vruCardList.Presenter;
            zzs_loy_GetDataCard_Result vrlDataCard = vrlCards.GetCastomerCard(vrlCard.CardId);
            try
            {
                vrlCards.CardToTransferExists(vrlDataCard);
            }
            catch (InvalidOperationException vrlException)
            {
                Cl_Common.Messages.Error(vrlException.Message);
                return;
            }
            int vrlOwnerId = vrlDataCard.ca_obid.Value;
            using (Frm_TransferCardSelect vrlForm = new Frm_TransferCardSelect(vrcPresenter.GetCustomerCard(vrlDataCard.ca_obtyp.Value, vrlOwnerId, vrlOwnerId)
                .Where(x => x.ca_active && x.ca_id != vrlDataCard.ca_id).ToList()))
            {
                if (vrlForm.ShowDialog() == DialogResult.OK)
                {
                    vrlCards.TransferCard(vrlDataCard, vrlForm.SelectedCardNumber);
                    vrlCards.RefreshDataSource();
                }
            }
        }

        private void ChangePoints(E_PointType vrpType)
        {
            ClE_CardOwnerData vrlOwner = GetCardOwner();
            if (vrlOwner != null)
            {
                using (Frm_CustomerPoints vrlForm = new Frm_CustomerPoints(vrpType, vrlOwner.CustomerId.Value, vrlOwner.EmployeeId))
                {
                    if (vrlForm.ShowDialog() == DialogResult.OK)
                    {
                        vruCardList.Presenter.RefreshDataSource();
                    }
                }
            }
        }

        private ClE_CardList GetFocusedCard()
        {
            ClE_CardList vrlCard = vruCardList.GetCurrentObject() as ClE_CardList;
            if (vrlCard == null)
            {
                Cl_Common.Messages.Message("Zaznacz kartę na liście.");
            }
            return vrlCard;
        }

        /// <summary>
        /// The focused card's owner (the customer, and for a worker's card the worker too), or null.
        /// </summary>
        private ClE_CardOwnerData GetCardOwner()
        {
            ClE_CardList vrlCard = GetFocusedCard();
            if (vrlCard == null)
            {
                return null;
            }
            using (I_UnitOfWork vrlUnitOfWork = new Cl_UnitOfWork())
            {
                return vrlUnitOfWork.GetCardOwnerData(vrlCard.CardNumber);
            }
        }
    }
}
