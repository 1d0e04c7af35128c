/*
 * Wraps a SuDokument behind I_Document, and most members read or write one of its properties
 * through Convert. Lines and Positions start empty and are filled only by LoadPositions. That
 * method builds one Cl_SaleReturnLine per line when DocumentType is SaleReturn, and one
 * Cl_DocumentLine otherwise. Status maps between E_DocumentStatus and the stored integer through a
 * static dictionary. Dispose first disposes every line in Positions, then closes and releases the
 * wrapped document and sets InsertDocument to null. After that, members that read the document
 * throw, except Id, which returns 0.
 */
using InsERT;
using elmeTia.SystemInterfaces.Collection;
using elmeTia.SystemInterfaces.Document;
using elmeTia.SystemInterfaces.ObjectField;
using elmeTia.SystemInterfaces.OwnField;
using elmeTia.Utilities;
using ProgramLojalnosciowy.CalculationPoints.Interface;
using System;
using System.Collections.Generic;
using System.Linq;
using E_DocumentType = elmeTia.SystemInterfaces.Document.E_DocumentType;

namespace ProgramLojalnosciowy.CalculationPoints.Utilities
{
    public class Cl_Document : I_Document
    {
        /// <summary>
        /// Cache for DocumentField, created on first read and reused afterwards.
        /// </summary>
        private I_ObjectField vrcObjectField;
        /// <summary>
        /// Only stored and returned by DocumentOwnFieldsWasSet; nothing in this class sets it.
        /// </summary>
        private bool vrcDocumentOwnFieldsWasSet;

        public Cl_Document(InsERT.SuDokument vrpInsertDocument)
        {
            InsertDocument = vrpInsertDocument;
            // A direct cast of Typ. It decides which line class GetPositions builds and whether
            // the warehouse-movement properties are usable.
            DocumentType = (E_DocumentType)vrpInsertDocument.Typ;
            // Both start as separate empty lists, so the foreach in Dispose works even if
            // LoadPositions is never called.
            Positions = new List<I_DocumentLine>();
            Lines = new List<I_DocumentLine>();
            OwnFields = new Cl_BaseCollection<I_OwnField>();
        }

        public string GetOwnFieldValue(string vrpOwnFieldName)
        {
            try
            {
                // Any failure is turned into an ArgumentException and the original exception is
                // dropped. This includes a missing name and a null value, whose ToString throws.
                return InsertDocument.PoleWlasne[vrpOwnFieldName].ToString();
            }
            catch (Exception)
            {
                throw new ArgumentException("Pole własne o podanej nazwie nie istnieje");
            }
        }

        /// <summary>
        /// Afterwards Lines and Positions refer to the same list. A second call reads the lines
        /// afresh.
        /// </summary>
        public void LoadPositions()
        {
            Lines = GetPositions();
            Positions = Lines;
        }

        /// <summary>
        /// Builds a fresh list on each call. Each wrapper takes ownership of its element and
        /// releases it in its own Dispose, while the collection object is released here.
        /// </summary>
        private List<I_DocumentLine> GetPositions()
        {
            SuPozycje vllPositions = null;

            try
            {
                // Kept in a local so the finally block can release it whether the loop finishes or
                // a cast throws.
                vllPositions = InsertDocument.Pozycje;


                List<I_DocumentLine> vllResult = new List<I_DocumentLine>();

                if (DocumentType == E_DocumentType.SaleReturn)
                {
                    // Elements are indexed from 1 through Liczba inclusive. For example, Liczba 3
                    // reads elements 1, 2 and 3, and Liczba 0 yields an empty list.
                    for (int vllIterator = 1; vllIterator <= vllPositions.Liczba; vllIterator++)
                    {
                        // If an element is not a SuPozycjaKorekty, the cast throws
                        // InvalidCastException and the whole call fails.
                        Cl_SaleReturnLine vllNewLine = new Cl_SaleReturnLine((SuPozycjaKorekty)vllPositions.Element[vllIterator]);
                        vllResult.Add(vllNewLine);
                    }
                }
                else
                {
                    for (int vllIterator = 1; vllIterator <= vllPositions.Liczba; vllIterator++)
                    {
                        Cl_DocumentLine vllNewLine = new Cl_DocumentLine((SuPozycja)vllPositions.Element[vllIterator]);
                        vllResult.Add(vllNewLine);
                    }
                }

                return vllResult;
            }
            finally
            {
                // Runs on success and on failure. The list that is returned holds the per-line
                // objects, not this collection.
                if (vllPositions != null)
                {
                    Cl_ComObjectManager.ReleaseObject(vllPositions);
                    vllPositions = null;
                }
            }
        }

        internal InsERT.SuDokument InsertDocument { get; private set; }
        /// <summary>
        /// Pairs each E_DocumentStatus with the integer stored in StatusDokumentu, and is used in
        /// both directions by Status.
        /// </summary>
        private static readonly Dictionary<E_DocumentStatus, SubiektDokumentStatusEnum> vrcStatusConnector;

        static Cl_Document()
        {
            // The integers must stay distinct, because the Status getter finds its entry with
            // Single.
            vrcStatusConnector = new Dictionary<E_DocumentStatus, SubiektDokumentStatusEnum>();
            vrcStatusConnector.Add(E_DocumentStatus.Accepted, (SubiektDokumentStatusEnum)1);
            vrcStatusConnector.Add(E_DocumentStatus.Draft, (SubiektDokumentStatusEnum)3);
            vrcStatusConnector.Add(E_DocumentStatus.Temporary, (SubiektDokumentStatusEnum)8);
            vrcStatusConnector.Add(E_DocumentStatus.Realized, (SubiektDokumentStatusEnum)7);
            vrcStatusConnector.Add(E_DocumentStatus.Canceled, (SubiektDokumentStatusEnum)6);
            vrcStatusConnector.Add(E_DocumentStatus.Undefined, (SubiektDokumentStatusEnum)0);
        }

        #region I_Document Members

        public DateTime IssueDate
        {
            get
            {
                // Has no DBNull check, so a DBNull date makes Convert.ToDateTime throw.
                return Convert.ToDateTime(InsertDocument.DataWystawienia);
            }
            set
            {
                InsertDocument.DataWystawienia = value;
            }
        }

        public int CategoryId
        {
            get
            {
                // A document without a category holds DBNull, which the setter writes for 0.
                return Convert.IsDBNull(InsertDocument.KategoriaId) ? 0 : Convert.ToInt32(InsertDocument.KategoriaId);
            }
            set
            {
                // Any value of 0 or less clears the category. For example, setting -5 stores
                // DBNull, and the getter then returns 0.
                if (value > 0)
                    InsertDocument.KategoriaId = value;
                else
                    InsertDocument.KategoriaId = DBNull.Value;
            }
        }

        public string PersonIssuedName
        {
            get
            {
                return Convert.ToString(InsertDocument.Wystawil);
            }
            set
            {
                InsertDocument.Wystawil = value;
            }
        }

        public string Remarks
        {
            get
            {
                return Convert.ToString(InsertDocument.Uwagi);
            }
            set
            {
                InsertDocument.Uwagi = value;
            }
        }

        /// <summary>
        /// After LoadPositions, this is the same list object as Lines.
        /// </summary>
        public IEnumerable<I_DocumentPosition> Positions { get; internal set; }

        public bool DocumentOwnFieldsWasSet
        {
            get
            {
                return vrcDocumentOwnFieldsWasSet;
            }
            set
            {
                vrcDocumentOwnFieldsWasSet = value;
            }
        }

        public IEnumerable<I_DocumentLine> Lines { get; internal set; }

        public int CustomerId
        {
            // Unlike CategoryId, there is no DBNull check, so a DBNull value makes Convert.ToInt32
            // throw.
            get { return Convert.ToInt32(InsertDocument.KontrahentId); }
            set { InsertDocument.KontrahentId = value; }
        }

        public int RecipientId
        {
            get { return Convert.ToInt32(InsertDocument.OdbiorcaId); }
            set { InsertDocument.OdbiorcaId = value; }
        }

        public elmeTia.SystemInterfaces.Document.E_DocumentType DocumentType { get; internal set; }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// vrpDisposing is ignored, so the finalizer runs the same path. The null check below makes
        /// a second call harmless for the document. Each line's own null check does the same for
        /// the lines.
        /// </summary>
        protected void Dispose(bool vrpDisposing)
        {
            // Lines go first, while the document they came from is still open. When LoadPositions
            // has run, Lines and Positions are one list, so each line is disposed once per call.
            foreach (I_DocumentPosition vllPosition in Positions)
            {
                vllPosition.Dispose();
            }

            if (InsertDocument != null)
            {
                // Errors from Zamknij are swallowed so the release below still happens.
                try
                {
                    InsertDocument.Zamknij();
                }
                catch
                {
                }

                Cl_ComObjectManager.ReleaseObject(InsertDocument);
                InsertDocument = null;
            }
        }

        ~Cl_Document()
        {
            Dispose(false);
        }

        public int Id
        {
            get
            {
                // Any exception while reading or converting the identifier gives 0, including
                // after Dispose.
                int vllResult = 0;
                try
                {
                    vllResult = Convert.ToInt32(InsertDocument.Identyfikator);
                }
                catch (Exception)
                {
                }
                return vllResult;
            }
        }

        public E_DocumentStatus Status
        {
            get
            {
                // Reverse lookup by integer value. For example, a stored 3 returns Draft. A stored
                // integer missing from the dictionary makes Single throw
                // InvalidOperationException.
                return vrcStatusConnector
                        .Single(vrpValue => (int)vrpValue.Value == Convert.ToInt32(InsertDocument.StatusDokumentu))
                            .Key;
            }
            set
            {
                // An E_DocumentStatus value without an entry in the dictionary throws
                // KeyNotFoundException.
                InsertDocument.StatusDokumentu = (int)vrcStatusConnector[value];
            }
        }

        public int[] SourceDocuments
        {
            get
            {
                return InsertDocument.DokumentyZrodlowe;
            }
        }

        public DateTime DueDate
        {
            get { return Convert.ToDateTime(InsertDocument.TerminRealizacji); }
            set { InsertDocument.TerminRealizacji = value; }
        }

        public elmeTia.SystemInterfaces.Collection.Cl_BaseCollection<elmeTia.SystemInterfaces.OwnField.I_OwnField> OwnFields { get; internal set; }

        public int WarehouseId
        {
            // Reads the same member as SourceWarehouseId, but for every document type and without
            // the type check.
            get { return Convert.ToInt32(InsertDocument.MagazynNadawczyId); }
        }

        public string FullNumber
        {
            get
            {
                return (InsertDocument.NumerPelny).ToString();
            }
        }

        public string OriginalNumber
        {
            get { return Convert.ToString(InsertDocument.NumerOryginalny); }
            set { InsertDocument.NumerOryginalny = value; }
        }

        public string CurrencySymbol
        {
            get { return Convert.ToString(InsertDocument.WalutaSymbol); }
            set { InsertDocument.WalutaSymbol = value; }
        }



        public I_ObjectField DocumentField
        {
            get
            {
                // Built once over InsertDocument, and every later read returns the same instance.
                if (vrcObjectField == null)
                {
                    vrcObjectField = new Cl_ObjectFields<SuDokument>(InsertDocument);
                }

                return vrcObjectField;
            }
        }

        public int SourceWarehouseId
        {
            get
            {
                // Get and set both work only for WarehouseMovement. Any other type throws
                // ArgumentException.
                if (DocumentType == E_DocumentType.WarehouseMovement)
                {
                    return Convert.ToInt32(InsertDocument.MagazynNadawczyId);
                }
                else
                {
                    throw new ArgumentException("Pole jest niedostępne dla tego typu dokumentu.");
                }
            }

            set
            {
                if (DocumentType == E_DocumentType.WarehouseMovement)
                {
                    InsertDocument.MagazynNadawczyId = value;
                }
                else
                {
                    throw new ArgumentException("Pole jest niedostępne dla tego typu dokumentu.");
                }
            }
        }

        public int DestinationWarehouseId
        {
            get
            {
                if (DocumentType == E_DocumentType.WarehouseMovement)
                {
                    return Convert.ToInt32(InsertDocument.MagazynOdbiorczyId);
                }
                else
                {
                    throw new ArgumentException("Pole jest niedostępne dla tego typu dokumentu.");
                }
            }
            set
            {
                if (DocumentType == E_DocumentType.WarehouseMovement)
                {
                    InsertDocument.MagazynOdbiorczyId = value;
                }
                else
                {
                    throw new ArgumentException("Pole jest niedostępne dla tego typu dokumentu.");
                }
            }
        }

        /// <summary>
        /// A plain flag; nothing in this class reads it.
        /// </summary>
        public bool AutoRecalculation { get; set; }


        #endregion
    }
}
