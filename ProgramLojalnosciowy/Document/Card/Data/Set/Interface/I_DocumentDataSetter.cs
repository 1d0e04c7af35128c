using InsERT;
using ProgramLojalnosciowyModel.UnitOfWork;

namespace ProgramLojalnosciowy.Document.Card.Data.Set.Interface
{
    /// <summary>
    /// Fills a host document from the loyalty card given for it.
    /// </summary>
    public interface I_DocumentDataSetter
    {
        void SetDocumentDataBaseOnCardNumber(I_UnitOfWork vrpUnitOfWork, SuDokument vrpDocument, string vrpCardNumber);
    }
}
