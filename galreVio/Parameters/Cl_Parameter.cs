/*
 * Defines the loyalty program's parameter set on top of Cl_ParameterBase. Init registers every
 * parameter under its key from Cl_ParameterName, together with its text from
 * Cl_ParameterDescription. Flags default to false, the service-user list defaults to an empty
 * string, and own-field settings are registered as nullable. The typed properties read values back
 * through the base indexer. Two helpers turn a missing value into null for strings or false for
 * flags, so callers do not handle a null object themselves.
 */
using elmeTia.Utilities.Parameter;
using elmeTia.Utilities.Parameter.Utilities;
using System;

namespace galreVio.Parameters
{
    public class Cl_Parameter : Cl_ParameterBase
    {
        /// <summary>
        /// The base receives the current license from the shared common object, so building this
        /// class creates Cl_Common.Common first if it does not exist yet, including setting its
        /// icon.
        /// </summary>
        public Cl_Parameter() : base(Cl_Common.Common.CurrentLicense) { }

        /// <summary>
        /// Each registration passes the same key constant to the base that the matching getter
        /// later uses for lookup. Changing a key in only one place would make the getter read a
        /// different parameter.
        /// </summary>
        protected override void Init()
        {
            #region Naliczanie punktów

            // Own-field parameters get no default value; when one is unset, its getter below
            // returns null.
            InitAllowNullParam(Cl_ParameterName.cnsGiftDocumentType,
                               Cl_ParameterDescription.cnsGiftDocumentType,
                               E_DefaultValueType.E_User);
            // Flag parameters are registered with false as the default; the boolean getters also
            // return false when the stored value is null.
            InitParamWithDescription(Cl_ParameterName.cnsPerformers,
                                     Cl_ParameterDescription.cnsPerformers,
                                     false,
                                     E_DefaultValueType.E_User);
            InitAllowNullParam(Cl_ParameterName.cnsPerformersOwnField,
                               Cl_ParameterDescription.cnsPerformersOwnField,
                               E_DefaultValueType.E_User);

            InitParamWithDescription(Cl_ParameterName.cnsSphere,
                                     Cl_ParameterDescription.cnsSphere,
                                     false,
                                     E_DefaultValueType.E_User);

            InitParamWithDescription(Cl_ParameterName.cnsWorkers,
                                     Cl_ParameterDescription.cnsWorkers,
                                     false,
                                     E_DefaultValueType.E_User);
            InitAllowNullParam(Cl_ParameterName.cnsWorkersOwnField,
                               Cl_ParameterDescription.cnsWorkersOwnField,
                               E_DefaultValueType.E_User);

            InitParamWithDescription(Cl_ParameterName.cnsCalculatePointForReturn,
                                     Cl_ParameterDescription.cnsCalculatePointForReturn,
                                     false,
                                     E_DefaultValueType.E_User);

            InitAllowNullParam(Cl_ParameterName.cnsSalesReturnNotExistOwnField,
                               Cl_ParameterDescription.cnsSalesReturnNotExistOwnField,
                               E_DefaultValueType.E_User);
            InitAllowNullParam(Cl_ParameterName.cnsSalesInvoiceAdvanceOwnField,
                               Cl_ParameterDescription.cnsSalesInvoiceAdvanceOwnField,
                               E_DefaultValueType.E_User);
            InitAllowNullParam(Cl_ParameterName.cnsSalesInvoiceCollectedOwnField,
                               Cl_ParameterDescription.cnsSalesInvoiceCollectedOwnField,
                               E_DefaultValueType.E_User);
            InitAllowNullParam(Cl_ParameterName.cnsSalesReturnOwnField,
                               Cl_ParameterDescription.cnsSalesReturnOwnField,
                               E_DefaultValueType.E_User);
            InitAllowNullParam(Cl_ParameterName.cnsSalesInvoiceDetailOwnField,
                               Cl_ParameterDescription.cnsSalesInvoiceDetailOwnField,
                               E_DefaultValueType.E_User);
            InitAllowNullParam(Cl_ParameterName.cnsSalesInvoiceOwnField,
                               Cl_ParameterDescription.cnsSalesInvoiceOwnField,
                               E_DefaultValueType.E_User);

            InitAllowNullParam(Cl_ParameterName.cnsReceiptNamedOwnField,
                               Cl_ParameterDescription.cnsReceiptNamedOwnField,
                               E_DefaultValueType.E_User);
            InitAllowNullParam(Cl_ParameterName.cnsReceiptOwnField,
                               Cl_ParameterDescription.cnsReceiptOwnField,
                               E_DefaultValueType.E_User);
            InitAllowNullParam(Cl_ParameterName.cnsReceiptReturnNotExistOwnField,
                               Cl_ParameterDescription.cnsReceiptReturnNotExistOwnField,
                               E_DefaultValueType.E_User);
            InitAllowNullParam(Cl_ParameterName.cnsReceiptFiscalizeOwnField,
                               Cl_ParameterDescription.cnsReceiptFiscalizeOwnField,
                               E_DefaultValueType.E_User);
            InitAllowNullParam(Cl_ParameterName.cnsReceiptReturnOwnField,
                               Cl_ParameterDescription.cnsReceiptReturnOwnField,
                               E_DefaultValueType.E_User);
            #endregion
            #region Inne parametry
            InitParamWithDescription(Cl_ParameterName.cnsShowAssignCard,
                                     Cl_ParameterDescription.cnsShowAssignCard,
                                     false,
                                     E_DefaultValueType.E_User);

            InitParamWithDescription(Cl_ParameterName.cnsAutoAssignCardForCustomer,
                                     Cl_ParameterDescription.cnsAutoAssignCardForCustomer,
                                     false,
                                     E_DefaultValueType.E_User);


            // Unlike the other parameters, this is a string with an empty-string default.
            // ServiceUserIdes reads it with ToString directly, so it relies on this default rather
            // than on a null check.
            InitParamWithDescription(Cl_ParameterName.cnsServiceUserIdes,
                                     Cl_ParameterDescription.cnsServiceUserIdesDesc,
                                     string.Empty, E_DefaultValueType.E_User);

            InitParamWithDescription(Cl_ParameterName.cnsRewriteCardOwnerOnDocument,
                                     Cl_ParameterDescription.cnsRewriteCardOwnerOnDocument,
                                     false, E_DefaultValueType.E_User);
            #endregion

            #region Nowe parametry
            // This key uses a "pa_" prefix instead of "loy_", so its stored value is looked up
            // under that different name.
            InitParamWithDescription(Cl_ParameterName.SelectProductFromNavireo,
                                     Cl_ParameterDescription.SelectProductFromNavireoDesc,
                                     false, E_DefaultValueType.E_User);

            InitParamWithDescription(Cl_ParameterName.ExcludeProductsAndGroupsSelectedOnOtherPolicy,
                                     Cl_ParameterDescription.ExcludeProductsAndGroupsSelectedOnOtherPolicyDesc,
                                     false, E_DefaultValueType.E_User);
            #endregion
        }

        #region Metody

        #region Pobieranie parametrów

        /// <summary>
        /// Returns null when the stored value is null; otherwise it converts the value with
        /// Convert.ToString, so a stored 5 becomes "5".
        /// </summary>
        public string GetNullableStringParameter(string vrpParName)
        {
            string tmpResult = null;
            object tmpVal = this[vrpParName];
            if (tmpVal != null)
            {
                tmpResult = Convert.ToString(tmpVal);
            }
            return tmpResult;
        }

        /// <summary>
        /// Null gives false. Otherwise Convert.ToBoolean is used: a bool passes through, a nonzero
        /// number gives true, and the strings "True" or "false" parse in any case. Any other
        /// string, such as "1", throws FormatException.
        /// </summary>
        public bool GetNullableBooleanParameter(string vrpParName)
        {
            bool tmpResult = false;
            object tmpVal = this[vrpParName];
            if (tmpVal != null)
            {
                tmpResult = Convert.ToBoolean(tmpVal);
            }
            return tmpResult;
        }

        /// <summary>
        /// Each own-field property returns null when that setting is unset, so callers must handle
        /// a missing field name.
        /// </summary>
        public string SalesReturnNotExistOwnField
        {
            get { return GetNullableStringParameter(Cl_ParameterName.cnsSalesReturnNotExistOwnField); }
        }

        public string SalesInvoiceAdvanceOwnField
        {
            get { return GetNullableStringParameter(Cl_ParameterName.cnsSalesInvoiceAdvanceOwnField); }
        }

        public string SalesInvoiceCollectedOwnField
        {
            get { return GetNullableStringParameter(Cl_ParameterName.cnsSalesInvoiceCollectedOwnField); }
        }

        public string SalesReturnOwnField
        {
            get { return GetNullableStringParameter(Cl_ParameterName.cnsSalesReturnOwnField); }
        }

        public string SalesInvoiceDetailOwnField
        {
            get { return GetNullableStringParameter(Cl_ParameterName.cnsSalesInvoiceDetailOwnField); }
        }
        public string SalesInvoiceOwnField
        {
            get { return GetNullableStringParameter(Cl_ParameterName.cnsSalesInvoiceOwnField); }
        }

        public string ReceiptNamedOwnField
        {
            get { return GetNullableStringParameter(Cl_ParameterName.cnsReceiptNamedOwnField); }
        }

        public string ReceiptOwnField
        {
            get { return GetNullableStringParameter(Cl_ParameterName.cnsReceiptOwnField); }
        }

        public string ReceiptReturnNotExistOwnField
        {
            get { return GetNullableStringParameter(Cl_ParameterName.cnsReceiptReturnNotExistOwnField); }
        }

        public string ReceiptFiscalizeOwnField
        {
            get { return GetNullableStringParameter(Cl_ParameterName.cnsReceiptFiscalizeOwnField); }
        }

        public string ReceiptReturnOwnField
        {
            get { return GetNullableStringParameter(Cl_ParameterName.cnsReceiptReturnOwnField); }
        }

        /// <summary>
        /// Cl_ServiceUserChecker splits this value on commas. The setter writes straight back
        /// through the base indexer under the same key.
        /// </summary>
        public string ServiceUserIdes
        {
            get { return this[Cl_ParameterName.cnsServiceUserIdes].ToString(); }
            set { this[Cl_ParameterName.cnsServiceUserIdes] = value; }
        }

        /// <summary>
        /// False both when the flag is off and when no value is stored.
        /// </summary>
        public bool RewriteCardOwnerOnDocument
        {
            get
            {
                return GetNullableBooleanParameter(Cl_ParameterName.cnsRewriteCardOwnerOnDocument);
            }
        }

        /// <summary>
        /// The property name ends in "List", but it reads the SelectProductFromNavireo key, stored
        /// as pa_SelectProductFromNavireoList.
        /// </summary>
        public bool SelectProductFromNavireoList
        {
            get
            {
                return GetNullableBooleanParameter(Cl_ParameterName.SelectProductFromNavireo);
            }
        }

        /// <summary>
        /// Like the other flags, this returns false when nothing is stored.
        /// </summary>
        public bool ExcludeProductsAndGroupsSelectedOnOtherPolicy
        {
            get
            {
                return GetNullableBooleanParameter(Cl_ParameterName.ExcludeProductsAndGroupsSelectedOnOtherPolicy);
            }
        }
        #endregion

        #endregion
    }
}
