/*
 * Copies the card owner's customer id and employee name onto a document when a non-empty card
 * number is given.
 */
using InsERT;
using galreVio;
using ProgramLojalnosciowy.Document.Card.Data.Set.Interface;
using ProgramLojalnosciowyModel.UnitOfWork;
using System;
using System.Data;


namespace ProgramLojalnosciowy.Document.Card.Data.Set
{
    internal class Cl_DocumentDataSetter : I_DocumentDataSetter
    {
        public void SetDocumentDataBaseOnCardNumber(I_UnitOfWork vrpUnitOfWork, SuDokument vrpDocument, string vrpCardNumber)
        {

            SetDocumentCustomerDataByCardNumber(vrpUnitOfWork, vrpDocument, vrpCardNumber);
        }

        private void SetDocumentCustomerDataByCardNumber(I_UnitOfWork vrpUnitOfWork, SuDokument vrpDocument, string vrpCardNumber)
        {

            if (!string.IsNullOrEmpty(vrpCardNumber))
            {

                // A rewrite needs the parameter to be on. With no customer on the document it goes
                // ahead directly. With a customer already set it goes ahead only if the user
                // confirms, and only in that case is the question shown.
                if ((Cl_Common.Parameter.RewriteCardOwnerOnDocument && Convert.IsDBNull(vrpDocument.KontrahentId)) ||
                    (Cl_Common.Parameter.RewriteCardOwnerOnDocument && !Convert.IsDBNull(vrpDocument.KontrahentId) 
                                                                    && Cl_Common.Messages.Question(Resources.Question.RewriteCustomerDataFromCard)))
                {

                    var customerData = vrpUnitOfWork.GetCardOwnerData(vrpCardNumber);

                    // The same id goes to both the customer field and the recipient field.
                    vrpDocument.KontrahentId = customerData.CustomerId;
                    vrpDocument.OdbiorcaId = customerData.CustomerId;
                    vrpDocument.Odebral = customerData.EmployeeName;
                }
            }
        }
    }


}
