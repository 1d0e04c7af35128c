/*
 * Finds and writes the extended own field configured for a document object type. GetOwnFieldId
 * turns the object type into a field id, read from a per-type entry in Cl_Common.Parameter.
 * SaveOwnFieldValue and GetOwnFieldName both start there, then load the field definition through
 * ClM_ExtendedOwnField with the NoVekselAndAdvance field type. Saving writes the value under the
 * definition's FieldName through a unit of work, while the name lookup returns its Name. An unset
 * id makes saving skip silently but makes the name lookup throw.
 */
using elmeTia.Dictionary.ExtendedOwnField.Entity;
using elmeTia.Dictionary.ExtendedOwnField.Manager;
using elmeTia.Dictionary.ExtendedOwnField.Utilities;
using galreVio;
using Parameters = galreVio.Parameters;
using ProgramLojalnosciowyModel.UnitOfWork;
using System;


namespace ProgramLojalnosciowy.Helper
{
    public class Cl_OwnFieldHelper
    {

        /// <summary>
        /// Nothing is saved when no own field is configured for the object type, i.e. its parameter
        /// id is 0 or less.
        /// </summary>
        public static void SaveOwnFieldValue(int vrpObjectId, E_ExtendedOwnFieldObjectType vrpObjectType, string vrpValue)
        {

            // The unit of work is opened before the id check, so it is created and disposed even
            // when nothing is saved.
            using (I_UnitOfWork _unitOfWork = new Cl_UnitOfWork())
            {

                int id = GetOwnFieldId(vrpObjectType);

                if (id > 0)
                {

                    // The definition is loaded only for its FieldName, which
                    // SaveExtendedFieldValue receives along with the object id and the object type
                    // cast to int.
                    ClE_ExtendedOwnField ownField = new ClM_ExtendedOwnField().ExtendedFieldGet(id, vrpObjectType, E_ExtendedOwnFieldType.NoVekselAndAdvance);

                    _unitOfWork.SaveExtendedFieldValue(vrpObjectId, (int)vrpObjectType, ownField.FieldName, vrpValue);
                }
            }
        }

        public static string GetOwnFieldName(int vrpDocumentType, int vrpDocumentSubtype)
        {

            // An unmapped type and subtype yields object type 0. If GetOwnFieldId sends that to
            // its default branch, the id is 0 and the overload below throws.
            return Cl_OwnFieldHelper.GetOwnFieldName(Cl_DocumentHelper.GetDocumentGTObjectType(vrpDocumentType, vrpDocumentSubtype));
        }

        /// <summary>
        /// Throws when the parameter for this object type is unset, instead of returning an empty
        /// name.
        /// </summary>
        public static string GetOwnFieldName(E_ExtendedOwnFieldObjectType vrpObjectType)
        {
            int id = GetOwnFieldId(vrpObjectType);

            if (id > 0)
            {

                // Returns Name, whereas SaveOwnFieldValue uses FieldName from the same definition.
                return new ClM_ExtendedOwnField().ExtendedFieldGet(id, vrpObjectType, E_ExtendedOwnFieldType.NoVekselAndAdvance).Name;
            }

            throw new Exception("Nie istnieje pole własne, które zostało wybrane w parametrach");
        }

        /// <summary>
        /// Each document object type reads its own parameter holding the own-field id; types not
        /// listed give 0, meaning not configured.
        /// </summary>
        private static int GetOwnFieldId(E_ExtendedOwnFieldObjectType vrpGTObjectType)
        {

            // Each case converts its stored parameter with Convert.ToInt32, so a value that cannot
            // be converted throws here. SalesReturnMM and WZOrder have no case and get 0.
            switch (vrpGTObjectType)
            {

                case E_ExtendedOwnFieldObjectType.SalesReceipt:

                    return Convert.ToInt32(Cl_Common.Parameter[Parameters.Cl_ParameterName.cnsReceiptOwnField]);

                case E_ExtendedOwnFieldObjectType.SalesReceiptMM:

                    return Convert.ToInt32(Cl_Common.Parameter[Parameters.Cl_ParameterName.cnsReceiptFiscalizeOwnField]);

                case E_ExtendedOwnFieldObjectType.CashMoneyFlow:

                    return Convert.ToInt32(Cl_Common.Parameter[Parameters.Cl_ParameterName.cnsReceiptNamedOwnField]);

                case E_ExtendedOwnFieldObjectType.CustomerOrder:

                    // CustomerOrder reads cnsReceiptReturnOwnField, so changing that parameter
                    // changes which own field orders use.
                    return Convert.ToInt32(Cl_Common.Parameter[Parameters.Cl_ParameterName.cnsReceiptReturnOwnField]);

                case E_ExtendedOwnFieldObjectType.SalesInvoice:

                    return Convert.ToInt32(Cl_Common.Parameter[Parameters.Cl_ParameterName.cnsSalesInvoiceOwnField]);

                case E_ExtendedOwnFieldObjectType.SalesInvoiceDetail:

                    return Convert.ToInt32(Cl_Common.Parameter[Parameters.Cl_ParameterName.cnsSalesInvoiceDetailOwnField]);

                case E_ExtendedOwnFieldObjectType.SalesInvoiceCollected:

                    return Convert.ToInt32(Cl_Common.Parameter[Parameters.Cl_ParameterName.cnsSalesInvoiceCollectedOwnField]);

                case E_ExtendedOwnFieldObjectType.SalesReturn:

                    return Convert.ToInt32(Cl_Common.Parameter[Parameters.Cl_ParameterName.cnsSalesReturnOwnField]);

                case E_ExtendedOwnFieldObjectType.SalesInvoiceAdvance:

                    return Convert.ToInt32(Cl_Common.Parameter[Parameters.Cl_ParameterName.cnsSalesInvoiceAdvanceOwnField]);


                default:

                    return 0;
            }
        }
    }
}
