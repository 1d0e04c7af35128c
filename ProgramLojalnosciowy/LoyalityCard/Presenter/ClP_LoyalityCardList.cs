/*
 * Shows the loyalty card list and carries out its actions: loading the cards, adding and editing
 * through a details dialog, switching a card's active state, deleting inactive cards and moving
 * points between one customer's cards. Each action opens its own ClM_LoyalityCard,
 * ClM_CalculationPoints or Cl_Model in a using block, so no data context is kept between calls. A
 * successful change reloads the list through RefreshDataSource. Add, Edit and Remove return false
 * when the user declines or when an exception is logged. CardToTransferExists only checks for a
 * target card and throws if there is none, while TransferCard does the move and reports the total.
 */
using elmeTia.Controls.BaseForms.Interface;
using elmeTia.Controls.BaseForms.Presenter;
using elmeTia.Controls.BaseForms.Utilities;
using elmeTia.Controls.Utilities;
using elmeTia.Utilities;
using ProgramLojalnosciowy.CalculationPoints;
using ProgramLojalnosciowy.CalculationPoints.Business;
using ProgramLojalnosciowy.Helper;
using ProgramLojalnosciowy.LoyalityCard.Business;
using ProgramLojalnosciowy.LoyalityCard.View;
using ProgramLojalnosciowy.Properties;
using galreVio;
using ProgramLojalnosciowyModel;
using System;
using System.Collections.Generic;
using System.Linq;

namespace ProgramLojalnosciowy.LoyalityCard.Presenter
{
    class ClP_LoyalityCardList : ClP_BaseListGeneric<ClE_CardList>
    {
        public ClP_LoyalityCardList(I_BaseList<ClE_CardList> vrpView)
            :base(vrpView)
        {
            ;
        }

        /// <summary>
        /// In design mode nothing is loaded and the view's data source is left as it is.
        /// </summary>
        protected override void LoadDataSource()
        {
            if (!Cl_Utilities.IsInDesignMode())
            {
                using (ClM_LoyalityCard vrlManager = new ClM_LoyalityCard())
                {
                    this.vrcView.DataSource = vrlManager.GetCardList();
                }
            }
        }

        
        public void CardToTransferExists(zzs_loy_GetDataCard_Result vrpDataCard)
        {
            using (var vrlManager = new Cl_Model())
            {
                // ToList loads all of the customer's cards first, so the filter runs in memory. A
                // card is kept only if it has the same ca_obtyp, a different ca_id and is active.
                // For example, if the customer has only the source card 5 and an inactive card 7,
                // nothing is left and the method throws.
                var vrlCardsCustomer = vrlManager.zzs_loy_GetCardByCustomerId(vrpDataCard.ca_obid)
                                               .ToList()
                                               .Where(x => x.ca_obtyp == vrpDataCard.ca_obtyp &&
                                                           x.ca_id != vrpDataCard.ca_id &&
                                                           x.ca_active);

                if (vrlCardsCustomer == null || !vrlCardsCustomer.Any())
                {
                    throw new InvalidOperationException("Konto nie posiada kart na które można przenieść punkty.");
                }
            }
        }

        /// <summary>
        /// Both cards are looked up by number, and the first match or null is passed on. The
        /// selected target card goes to Cl_CalculationPoints first and the source card second.
        /// </summary>
        public void TransferCard(zzs_loy_GetDataCard_Result vrpDataCard, string vrpSelectedCardNumber)
        {
            using (var vrlManager = new Cl_Model())
            {
                var vrlCard = vrlManager.GetCardByNumber(vrpDataCard.ca_number).FirstOrDefault();

                var vrlCalculationPoint = new Cl_CalculationPoints(vrlManager.GetCardByNumber(vrpSelectedCardNumber).FirstOrDefault(), vrlCard);

                List<ClE_TransferPoint> vrlTransferPoints = new List<ClE_TransferPoint>();
                // The transfer rows come back through the ref list.
                vrlCalculationPoint.CalculatedTransferPoint(ref vrlTransferPoints, true);

                // The message shows the sum of AddPoint over the returned rows. For example, rows
                // with 10 and 5 show 15, and an empty list shows 0.
                Cl_Common.Messages.Message("Ilość przeniesionych punktów: " + vrlTransferPoints.Sum(x => x.AddPoint).ToString());

            }
        }

        /// <summary>
        /// Returns the first row the stored procedure gives for the card id, or null if it gives
        /// none. FirstOrDefault reads the row before the model is disposed.
        /// </summary>
        public zzs_loy_GetDataCard_Result GetCastomerCard(int vrpCardId)
        {
            using (var vrlManager = new Cl_Model())
            {
                return vrlManager.zzs_loy_GetDataCard(vrpCardId).FirstOrDefault();
            }
        }

        /// <summary>
        /// Acts on the highlighted row, and only after the user confirms. This is the same
        /// ChangeCardActiveState call that Remove uses on an active card. Only
        /// ArgumentNullException is caught and shown; any other exception goes to the caller.
        /// </summary>
        public void ActivateCard()
        {
            ClE_CardList vrlObject = this.GetCurrentObject();

            if (vrlObject != null)
            {
                if (Cl_Common.Messages.Question(ResourceLoyalityCard.QuestionActivateCard))
                {
                    try
                    {
                        using (ClM_LoyalityCard vrlManager = new ClM_LoyalityCard())
                        {
                            vrlManager.ChangeCardActiveState(vrlObject.CardId);
                        }

                        // Reached only if the state change did not throw.
                        this.RefreshDataSource();
                    }
                    catch (ArgumentNullException vrpException)
                    {
                        Cl_Common.Messages.Error(vrpException.Message);
                    }
                }
            }
        }

        public override bool Add()
        {
            bool vrNoError = true;

            try
            {
                // The new card starts as active before the dialog opens.
                var vrlNewObject = new ClE_Card();
                vrlNewObject.Active = true;

                using (Frm_LoyalityCardDetails vrlForm = new Frm_LoyalityCardDetails(vrlNewObject))
                {
                    // Only an OK result refreshes the list and returns true. Any other dialog
                    // result returns false.
                    if (vrlForm.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                    {
                        this.RefreshDataSource();

                        vrNoError = true;
                    }
                    else
                    {
                        vrNoError = false;
                    }
                }
            }
            catch (Exception vrpException)
            {
                Cl_Common.Log.HandleException(vrpException);

                vrNoError = false;
            }

            return vrNoError;
        }

        public override bool Edit(ClE_CardList vrpChoosedObject)
        {
            bool vrNoError = true;

            try
            {
                using (ClM_LoyalityCard vrlManager = new ClM_LoyalityCard())
                {
                    // The card is read again by id, so the dialog works on the stored record and
                    // not on the list row. The manager stays open while the dialog is shown.
                    using (Frm_LoyalityCardDetails vrlForm = new Frm_LoyalityCardDetails(vrlManager.GetCardById(vrpChoosedObject.CardId)))
                    {
                        if (vrlForm.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                        {
                            this.RefreshDataSource();
                        }
                        else
                        {
                            vrNoError = false;
                        }
                    }
                }
            }
            catch (Exception vrpException)
            {
                Cl_Common.Log.HandleException(vrpException);

                vrNoError = false;
            }

            return vrNoError;
        }

        /// <summary>
        /// An active card is only deactivated. An inactive card is deleted, but only when no
        /// document linked to a program point refers to it. An ArgumentNullException from the state
        /// change is shown as an error and leaves the result true. Any other exception, including
        /// the one thrown when relations exist, is logged and gives false.
        /// </summary>
        public override bool Remove(ClE_CardList vrpChoosedObject)
        {

            bool vrNoError = true;
            try
            {
                if (vrpChoosedObject.CardActive)
                {
                    if (Cl_Common.Messages.Question(ResourceLoyalityCard.QuestionDeactivateCard))
                    {
                        try
                        {
                            using (ClM_LoyalityCard vrlManager = new ClM_LoyalityCard())
                            {
                                vrlManager.ChangeCardActiveState(vrpChoosedObject.CardId);
                            }

                            this.RefreshDataSource();
                        }
                        catch (ArgumentNullException vrpException)
                        {
                            Cl_Common.Messages.Error(vrpException.Message);
                        }
                    }
                    else
                    {
                        // Declining the deactivation question counts as a failed remove.
                        vrNoError = false;
                    }
                }
                else
                {
                    // Each program point row names a document; the card is checked against the own
                    // field of every such document before deletion.
                    bool vrlPointsHasRelations = false;

                    using (var vrlManager = new ClM_CalculationPoints())
                    {
                        var vrlProgramPoints = vrlManager.GetProgramPoint();

                        foreach (ClE_ProgramPoint vrlProgramPoint in vrlProgramPoints)
                        {
                            // DocumentId.Value throws when a point row has no document, and that
                            // exception ends in the outer catch and makes the remove fail.
                            zzs_loy_GetDocumentType_Result vrlDocument = vrlManager.GetDocumentType(vrlProgramPoint.DocumentId.Value).FirstOrDefault();
                            if (vrlDocument != null)
                            {
                                // The document's dok_Typ and dok_Podtyp give both the GT object
                                // type and the own field name that the relation query searches for
                                // the card number.
                                int vrlGTObject = (int)Cl_DocumentHelper.GetDocumentGTObjectType(vrlDocument.dok_Typ, vrlDocument.dok_Podtyp);
                                string vrlOwnFieldName = Helper.Cl_OwnFieldHelper.GetOwnFieldName(vrlDocument.dok_Typ, vrlDocument.dok_Podtyp);
                                var vrlDocuments = vrlManager.GetRelationDocumentsId(vrpChoosedObject.CardNumber,
                                                                                        vrlOwnFieldName,
                                                                                        vrlGTObject,
                                                                                        vrlProgramPoint.DocumentId);

                                // A relation counts only when the first returned id has a value.
                                // An empty result or a null first id moves on to the next program
                                // point, and the first hit stops the loop.
                                if (vrlDocuments.Any())
                                {
                                    if (vrlDocuments.First().HasValue)
                                    {
                                        vrlPointsHasRelations = true;
                                        break;
                                    }
                                }
                            }
                        }
                    }

                    if (!vrlPointsHasRelations)
                    {
                        if (Cl_Common.Messages.Question(ResourceLoyalityCard.WantDeleteCard))
                        {
                            using (ClM_LoyalityCard vrlManager = new ClM_LoyalityCard())
                            {
                                // Runs only when no relation was found and the user confirmed the
                                // delete.
                                vrlManager.DeleteCard(vrpChoosedObject.CardId);
                            }

                            this.RefreshDataSource();

                            Cl_Common.Messages.Message("Wybrana karta została usunięta.");
                        }
                        else
                        {
                            vrNoError = false;
                        }
                    }
                    else
                    {
                        // This exception is caught by the outer catch below, so the user gets the
                        // logged error and Remove returns false.
                        throw new InvalidOperationException("Do karty przypisane są punkty. Operacja usunięcia została zatrzymana");
                    }
                }
            }
            catch (Exception vrpException)
            {
                Cl_Common.Log.HandleException(vrpException);

                vrNoError = false;
            }

            return vrNoError;
        }

        /// <summary>
        /// Runs the same stored procedure query as GetCastomerCard and returns the first row or
        /// null.
        /// </summary>
        private zzs_loy_GetDataCard_Result GetCustomerCard(int vrpCardId)
        {
            using (var vrlManager = new ProgramLojalnosciowyModel.Cl_Model())
            {
                return vrlManager.zzs_loy_GetDataCard(vrpCardId).FirstOrDefault();
            }
        }
    }
}
