/*
 * Chooses a loyalty card number through dialogs and stores it in SelectedCardNumber. SetCard picks
 * the path. For a known customer with auto-assign on, the customer's active cards decide: a single
 * card is taken without a dialog, and several are shown in a pick list. Otherwise, if the assign
 * parameter is on, a number entry form opens. Each path returns true only when a number was
 * chosen.
 */
using ProgramLojalnosciowy.LoyalityCard.Business;
using ProgramLojalnosciowy.LoyalityCard.View;
using galreVio;
using Parameters = galreVio.Parameters;
using ProgramLojalnosciowyModel;
using ProgramLojalnosciowyModel.UnitOfWork;
using System.Data;
using System.Linq;
using System;
using System.Windows.Forms;
using elmeTia.Utilities.Parameter;

namespace ProgramLojalnosciowy.Helper
{
    public class Cl_LoyaltyCardHelper
    {
        public string SelectedCardNumber { get; set; }

        /// <summary>
        /// Stays 0 with the parameterless constructor. SetCard then skips the customer path, and
        /// SetCardNumberForCustomer opens the list for customer 0.
        /// </summary>
        private int vrcCustomerId;

        public Cl_LoyaltyCardHelper()
        {

        }

        public Cl_LoyaltyCardHelper(int vrpCustomerId)
        {
            vrcCustomerId = vrpCustomerId;
        }

        public bool SetCard(string vrpCardNumber)
        {
            // Service users never get a card, and SelectedCardNumber is left unchanged.
            if (Cl_ServiceUserChecker.CheckServiceUser()) {

                return false;
            }

            // Runs before the parameter checks, so with exactly one active card SelectedCardNumber
            // is already set, whichever branch follows.
            var ownership = CheckCustomerCardOwnership();

            if (vrcCustomerId > 0
                && Convert.ToBoolean(Cl_Common.Parameter[Parameters.Cl_ParameterName.cnsAutoAssignCardForCustomer])
                && ownership != E_CustomerCardOwnership.None)
            {

                if (ownership == E_CustomerCardOwnership.OnlyOne)
                {

                    // SelectedCardNumber was already set by CheckCustomerCardOwnership.
                    return true;
                }

                using (Frm_LoyaltyCardSelectList _form = new Frm_LoyaltyCardSelectList())
                {

                    _form.CustomerId = vrcCustomerId;

                    // Cancelling the list falls through to return false; it does not go on to
                    // manual entry.
                    if (_form.ShowDialog() == DialogResult.OK)
                    {

                        SelectedCardNumber = _form.SelectedCard.Number;

                        return true;
                    }
                }
            }
            else if (Convert.ToBoolean(Cl_Common.Parameter[Parameters.Cl_ParameterName.cnsShowAssignCard])){

                return SetCardNumber(vrpCardNumber);
            }

            return false;
        }

        public bool SetCardNumber(string vrpCardNumber)
        {

            using (Frm_LoyalityCardNumber _form = new Frm_LoyalityCardNumber())
            {

                // Only an empty string skips prefilling the form.
                if (vrpCardNumber != string.Empty)
                {

                    _form.CardNumber = vrpCardNumber;
                }

                if (_form.ShowDialog() == DialogResult.OK)
                {

                    SelectedCardNumber = _form.CardNumber;

                    return true;
                }
            }

            return false;
        }

        public bool SetCardNumberForCustomer()
        {
            using (Frm_LoyaltyCardSelectList _form = new Frm_LoyaltyCardSelectList())
            {

                _form.CustomerId = vrcCustomerId;

                if (_form.ShowDialog() == DialogResult.OK)
                {

                    SelectedCardNumber = _form.SelectedCard.Number;

                    return true;
                }
            }

            return false;
        }

        private ClE_Card GetCard(string vrpCardNumber)
        {

            ClE_Card card = new ClM_LoyalityCard().GetCardByNumber(vrpCardNumber);

            // A card that is returned therefore always exists and is active; in any other case the
            // caller gets an exception.
            if (card == null)
            {

                throw new Exception("Nie istnieje karta o podanym numerze");
            }

            if (!card.Active)
            {

                throw new Exception("Nie można naliczyć punktów dla nieaktywnej karty");
            }

            return card;
        }

        private E_CustomerCardOwnership CheckCustomerCardOwnership()
        {

            if (vrcCustomerId > 0)
            {

                using (I_UnitOfWork _unitOfWork = new Cl_UnitOfWork())
                {

                    // Only active cards count: a customer with three cards, one of them active,
                    // yields OnlyOne and that card's number.
                    var customerCards = _unitOfWork.GetCardByCustomerList(vrcCustomerId).Where(c => c.Active).ToList();

                    if (customerCards.Any())
                    {

                        if (customerCards.Count() == 1)
                        {

                            SelectedCardNumber = customerCards.First().Number;

                            return E_CustomerCardOwnership.OnlyOne;
                        }

                        return E_CustomerCardOwnership.MoreThanOne;
                    }

                    return E_CustomerCardOwnership.None;
                }
            }

            return E_CustomerCardOwnership.None;
        }
    }
}
