/*
 * Fills a document from a loyalty card number: each call opens its own unit of work, passes it to
 * the data setter and disposes of it when the setter returns.
 */
using InsERT;
using elmeTia.Dictionary.ExtendedOwnField.Manager;
using elmeTia.Dictionary.ExtendedOwnField.Utilities;
using galreVio;
using ProgramLojalnosciowy.Document.Card.Data.Set;
using ProgramLojalnosciowy.Document.Card.Data.Set.Interface;
using ProgramLojalnosciowy.Helper;
using ProgramLojalnosciowyModel;
using ProgramLojalnosciowyModel.UnitOfWork;

namespace ProgramLojalnosciowy.Document
{
    public class Cl_DocumentManager
    {

        private readonly I_DocumentDataSetter vrcDocumentDataSetter;

        public Cl_DocumentManager()
        {
            // One setter serves every call made through this manager.
            vrcDocumentDataSetter = new Cl_DocumentDataSetter();
        }

        public void SetDocumentDataBaseOnCardNumber(SuDokument vrpDocument, string vrpCardNumber)
        {

            using (I_UnitOfWork _unitOfWork = new Cl_UnitOfWork())
            {

                vrcDocumentDataSetter.SetDocumentDataBaseOnCardNumber(_unitOfWork, vrpDocument, vrpCardNumber);
            }
        }
    }
}
