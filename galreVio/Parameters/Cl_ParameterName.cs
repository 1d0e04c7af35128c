/*
 * Holds the key strings under which each loyalty parameter is registered in Cl_Parameter.Init and
 * later read back by its getters. Most keys use a "loy_" prefix, and their casing differs between
 * entries. The key for selecting products from the Navireo list uses "pa_" instead.
 */
namespace galreVio.Parameters
{
    public class Cl_ParameterName
    {
        /// <summary>
        /// Changing any key value changes the name under which the stored value is found, so a
        /// value saved under the old key would no longer be read.
        /// </summary>
        public static string cnsSphere = "loy_sphere";
        public static string cnsGiftDocumentType = "loy_giftdocumenttype";
        public static string cnsWorkers = "loy_workers";
        public static string cnsWorkersOwnField = "loy_workersownfield";
        public static string cnsPerformers = "loy_performers";
        public static string cnsPerformersOwnField = "loy_performersownfield";
        public static string cnsCalculatePointForReturn = "loy_calculatepointforreturn";
        public static string cnsReceiptNamedOwnField = "loy_receiptnamedownfield";
        public static string cnsReceiptFiscalizeOwnField = "loy_receiptfiscalizeownfield";
        public static string cnsReceiptOwnField = "loy_receiptownfield";
        public static string cnsReceiptReturnNotExistOwnField = "loy_receiptreturnnotexistownfield";
        public static string cnsReceiptReturnOwnField = "loy_receiptreturnownfield";
        public static string cnsSalesInvoiceOwnField = "loy_salesinvoiceownfield";
        public static string cnsSalesInvoiceAdvanceOwnField = "loy_salesinvoiceadvanceownfield";
        public static string cnsSalesInvoiceCollectedOwnField = "loy_salesinvoicecollectedownfield";
        public static string cnsSalesInvoiceDetailOwnField = "loy_salesinvoicedetailownfield";
        public static string cnsSalesReturnNotExistOwnField = "loy_salesreturnnotexistownfield";
        public static string cnsSalesReturnOwnField = "loy_salesreturnownfield";
        public static string cnsShowAssignCard = "loy_showassigncard";
        public static string cnsAutoAssignCardForCustomer = "loy_AutoAssignCardForCustomer";
        public static string cnsServiceUserIdes = "loy_ServiceUserIdes";
        public static string cnsRewriteCardOwnerOnDocument = "loy_RewriteCardOwnerOnDocument";

        /// <summary>
        /// This key uses the "pa_" prefix, unlike the other keys; Cl_Parameter reads it through
        /// SelectProductFromNavireoList.
        /// </summary>
        public const string SelectProductFromNavireo = "pa_SelectProductFromNavireoList";
        public const string ExcludeProductsAndGroupsSelectedOnOtherPolicy = "loy_ExcludeProductsAndGroupsSelectedOnOtherPolicy";
    }
}
