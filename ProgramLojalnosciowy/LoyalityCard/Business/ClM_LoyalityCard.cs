/*
 * Wraps a single Cl_Model, created in the constructor and released in Dispose, to look up, add,
 * toggle and delete loyalty cards and to look up workers. Failed lookups either return null
 * (GetCardByNumber, GetCardById) or throw ArgumentNullException with a message built from the
 * searched id or number. Cards added or attached through AddNewCardToModel and
 * AddExistedCardToModel stay pending in the shared model until Save calls SaveChanges, while
 * ChangeCardActiveState and DeleteCard call Save themselves.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using ProgramLojalnosciowy.Properties;
using galreVio;
using ProgramLojalnosciowyModel;
using elmeTia.Utilities;

namespace ProgramLojalnosciowy.LoyalityCard.Business
{
    public class ClM_LoyalityCard : IDisposable
    {
        #region variables

        /// <summary>
        /// Shared by every method, so pending changes made through any of them are written together
        /// by the next Save.
        /// </summary>
        private Cl_Model vrcModel;

        #endregion

        #region constructors

        public ClM_LoyalityCard()
        {
            vrcModel = new Cl_Model();
        }

        #endregion

        #region public methods

        public bool CheckCardNumberExists(string vrpCardNumber)
        {
            // Delegates to the two-argument overload with card id 0.
            return CheckCardNumberExists(0, vrpCardNumber);
        }
        public bool CheckCardNumberExists(int vrpCardId, string vrpCardNumber)
        {
            // Single throws unless the model call yields exactly one row; that row's Value is
            // converted to the returned flag.
            return Convert.ToBoolean(vrcModel.CheckCardNumberExists(vrpCardId, vrpCardNumber).Single().Value);
        }
        public ClE_Card GetCardByNumber(string vrpCardNumber)
        {
            // Returns null when no card matches; more than one match throws.
            return vrcModel.GetCardByNumber(vrpCardNumber).SingleOrDefault();
        }
        public ClE_Card GetCardById(int vrpCardId)
        {
            // LoadLoyalityCardList calls the same query with 0 to get its whole list, so a
            // concrete id is expected to give at most one card here.
            return vrcModel.GetCardList(vrpCardId).SingleOrDefault();
        }
        public List<ClE_CardList> GetCardList()
        {
            return vrcModel.CardList.ToList();
        }
        public string GetWorkerFullNameById(int vrpId)
        {
            // SingleOrDefault gives null for an unknown id and throws if two workers share the id.
            ClE_Worker vrtWorker = this.vrcModel.Worker.Where(l => l.Id == vrpId).SingleOrDefault();
            if (vrtWorker != null)
            {
                // Example: first name "A" and last name "B" give "A B".
                return vrtWorker.FirstName + " " + vrtWorker.LastName;
            }
            // Unknown id is reported as ArgumentNullException.
            throw new ArgumentNullException("Pracownik o id:" + vrpId + " nie istnieje");
        }
        public ClE_Worker GetWorkerById(int vrpId)
        {
            ClE_Worker vrtWorker = this.vrcModel.Worker.Where(l => l.Id == vrpId).SingleOrDefault();
            if (vrtWorker != null)
            {
                return vrtWorker;
            }
            throw new ArgumentNullException("Pracownik o id:" + vrpId + " nie istnieje");
        }
        public int GetCustomerIdByWorkerId(int vrpWorkerId)
        {
            ClE_Worker vrtWorker = this.vrcModel.Worker.Where(l => l.Id == vrpWorkerId).SingleOrDefault();
            vrtWorker = this.vrcModel.Worker.Where(l => l.Id == vrpWorkerId).SingleOrDefault();
            return vrtWorker.CustomerId;
        }
        public ICollection<ClE_Card> LoadLoyalityCardList()
        {
            return vrcModel.GetCardList(0).ToList();
        }
        public ClE_Card ReturnCardByCardNumber(string vrpCardNumber)
        {
            // Queries the Card set directly, unlike GetCardByNumber, and throws instead of
            // returning null; the message appends the number to a resource text.
            ClE_Card vrtCard = this.vrcModel.Card.Where(lc => lc.Number == vrpCardNumber).SingleOrDefault();
            if (vrtCard != null)
            {
                return vrtCard;
            }

            throw new ArgumentNullException(ResourceLoyalityCard.ThereIsNoCardByNumber + vrpCardNumber + ".");
        }
        public void ChangeCardActiveState(int vrpCardId)
        {
            ClE_Card vrtCard = GetCardById(vrpCardId);
            if (vrtCard != null)
            {
                // Flips the flag, so two calls restore the original state; each change is saved at
                // once.
                vrtCard.Active = !vrtCard.Active;
                Save();
            }
            else
            {
                throw new ArgumentNullException(ResourceLoyalityCard.CantDeactivateCardById + vrpCardId + ".");
            }
        }
        public void DeleteCard(int vrpCardId)
        {
            ClE_Card vrtCard = GetCardById(vrpCardId);
            if (vrtCard != null)
            {
                vrcModel.Card.Remove(vrtCard);
                Save();
            }
            else
            {
                throw new ArgumentNullException("Nie można usunąć wybranej karty.");
            }
        }
        public ClE_Card ReturnCardByCardId(int vrpId)
        {
            ClE_Card vrtCard = this.vrcModel.Card.Where(lc => lc.Id == vrpId).SingleOrDefault();
            if (vrtCard != null)
            {
                return vrtCard;
            }

            throw new ArgumentNullException(ResourceLoyalityCard.ThereIsNoCardById + vrpId + ".");
        }
        public void AddWorker(ClE_Card vrpCard)
        {
            try
            {
                // Takes the worker id from the card's ObjectId, resolves that worker's customer,
                // then links the customer to the worker.
                int vrtCustomerId = this.GetCustomerIdByWorkerId((int)vrpCard.ObjectId);
                vrcModel.SaveCustomerWorker(vrtCustomerId, vrpCard.ObjectId);
            }
            catch (ArgumentNullException ex)
            {
                // An ArgumentNullException is shown as an error message and not rethrown; other
                // exception types propagate to the caller.
                galreVio.Cl_Common.Messages.Error(ex.Message);
            }
        }
        public void AddNewCardToModel(ClE_Card vrpCard)
        {
            // Only stages the card in the model; nothing is written until Save.
            this.vrcModel.Card.Add(vrpCard);
        }
        public bool Save()
        {
            // Exceptions from SaveChanges propagate, so the true result only means the call
            // returned.
            vrcModel.SaveChanges();
            return true;
        }

        #endregion

        #region destructors

        public void Dispose()
        {
            if (vrcModel != null)
            {
                vrcModel.Dispose();
            }
        }

        #endregion



        internal void AddExistedCardToModel(ClE_Card vrpCard)
        {
            // Attach starts tracking the card and Modified marks it for update, so the next Save
            // writes it back as an existing row identified by its key.
            vrcModel.Card.Attach(vrpCard);
            vrcModel.SetState(vrpCard, System.Data.Entity.EntityState.Modified);
        }
    }
}
