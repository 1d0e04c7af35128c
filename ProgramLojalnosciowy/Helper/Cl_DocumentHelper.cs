/*
 * Translates a numeric document type and subtype into an extended own-field object type, and
 * decides which object types are supported, both in general and for loyalty cards.
 * GetDocumentGTObjectType is the entry point. Its result feeds the two Check methods and also
 * Cl_OwnFieldHelper.GetOwnFieldName, which uses it to pick the own field for a document. The
 * mapping is fixed, but the general check reads the shared Cl_Common.Parameter store, so its
 * answer for orders and returns changes with configuration.
 */
using elmeTia.Dictionary.ExtendedOwnField.Utilities;
using elmeTia.SystemInterfaces.Document;
using galreVio;
using Parameters = galreVio.Parameters;
using System;


namespace ProgramLojalnosciowy.Helper
{
    public class Cl_DocumentHelper
    {

        /// <summary>
        /// Maps a document type and subtype to the own-field object type; an unknown pair gives 0.
        /// For example type 21 subtype 3 gives SalesReceiptMM, the same as subtype 1.
        /// </summary>
        public static E_ExtendedOwnFieldObjectType GetDocumentGTObjectType(int vrpDocType, int vrpUnderType)
        {
            // The outer switch selects the document type and the inner switch selects the subtype.
            // A subtype with no case reaches the break and ends at the final return 0, just like
            // an unknown type.
            switch (vrpDocType)
            {

                case (int)E_DocumentType.SalesInvoice://Sprzedaż
                    switch (vrpUnderType)
                    {

                        case 0: return E_ExtendedOwnFieldObjectType.SalesInvoice;

                        case 1: return E_ExtendedOwnFieldObjectType.SalesInvoiceAdvance;

                        case 2: return E_ExtendedOwnFieldObjectType.SalesInvoiceCollected;

                        // Subtypes 3 and 5 share one result through stacked case labels. Subtype 4
                        // has no case, so SalesInvoice with subtype 4 gives 0.
                        case 3:
                        case 5: return E_ExtendedOwnFieldObjectType.SalesInvoiceDetail;
                    }
                    break;

                // Only subtypes 0 and 1 are mapped for returns. SalesReturnMM, the result for
                // subtype 1, is not in the list of either Check method.
                case (int)E_DocumentType.SaleReturn://Zwrot
                    switch (vrpUnderType)
                    {

                        case 0: return E_ExtendedOwnFieldObjectType.SalesReturn;

                        case 1: return E_ExtendedOwnFieldObjectType.SalesReturnMM;
                    }
                    break;

                case (int)E_DocumentType.Receipt://Paragon
                    switch (vrpUnderType)
                    {

                        case 0: return E_ExtendedOwnFieldObjectType.SalesReceipt;

                        case 1: return E_ExtendedOwnFieldObjectType.SalesReceiptMM;

                        // Receipt subtype 2 maps to the cash money flow type rather than a receipt
                        // type, and both Check methods still accept it.
                        case 2: return E_ExtendedOwnFieldObjectType.CashMoneyFlow;

                        case 3: return E_ExtendedOwnFieldObjectType.SalesReceiptMM;
                    }
                    break;

                // Order subtype 1 gives WZOrder, which neither Check method accepts. Only subtype
                // 0 orders can be supported, and only when the return-points parameter is on.
                case (int)E_DocumentType.CustomerOrder://Zamówienia od klientów
                    switch (vrpUnderType)
                    {

                        case 0: return E_ExtendedOwnFieldObjectType.CustomerOrder;

                        case 1: return E_ExtendedOwnFieldObjectType.WZOrder;
                    }
                    break;
            }

            // A literal 0 converts implicitly to any enum in C#, so this compiles without naming
            // an enum member.
            return 0;
        }

        /// <summary>
        /// Customer orders and sales returns count only when the return-points parameter is on; the
        /// other six types always count.
        /// </summary>
        public static bool CheckDocumentTypeSupported(E_ExtendedOwnFieldObjectType vrpGTObjectType)
        {
            // The six fixed types are tested first, and || short-circuits, so the parameter lookup
            // and Convert.ToBoolean run only for other types. For example, SalesReceipt returns
            // true without touching Cl_Common.Parameter, while SalesReturn reads the flag.
            return vrpGTObjectType == E_ExtendedOwnFieldObjectType.CashMoneyFlow ||
                   vrpGTObjectType == E_ExtendedOwnFieldObjectType.SalesReceiptMM ||
                   vrpGTObjectType == E_ExtendedOwnFieldObjectType.SalesReceipt ||
                   vrpGTObjectType == E_ExtendedOwnFieldObjectType.SalesInvoiceDetail ||
                   vrpGTObjectType == E_ExtendedOwnFieldObjectType.SalesInvoiceCollected ||
                   vrpGTObjectType == E_ExtendedOwnFieldObjectType.SalesInvoice ||
                   (Convert.ToBoolean(Cl_Common.Parameter[Parameters.Cl_ParameterName.cnsCalculatePointForReturn]) &&
                   (vrpGTObjectType == E_ExtendedOwnFieldObjectType.CustomerOrder ||
                   vrpGTObjectType == E_ExtendedOwnFieldObjectType.SalesReturn));
        }

        /// <summary>
        /// Same fixed list as CheckDocumentTypeSupported, but orders and returns never qualify for
        /// a card.
        /// </summary>
        public static bool CheckDocumentCardTypeSupported(E_ExtendedOwnFieldObjectType vrpGTObjectType)
        {
            // Unlike CheckDocumentTypeSupported, this reads no parameter, so its answer never
            // depends on configuration.
            return vrpGTObjectType == E_ExtendedOwnFieldObjectType.CashMoneyFlow ||
                   vrpGTObjectType == E_ExtendedOwnFieldObjectType.SalesReceiptMM ||
                   vrpGTObjectType == E_ExtendedOwnFieldObjectType.SalesReceipt ||
                   vrpGTObjectType == E_ExtendedOwnFieldObjectType.SalesInvoiceDetail ||
                   vrpGTObjectType == E_ExtendedOwnFieldObjectType.SalesInvoiceCollected ||
                   vrpGTObjectType == E_ExtendedOwnFieldObjectType.SalesInvoice;
        }

    }
}
