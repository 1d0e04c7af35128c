/*
 * Holds the Polish description texts that Cl_Parameter.Init passes to the base alongside each
 * parameter key. The field names mirror those in Cl_ParameterName, so each name and its
 * description are picked by the same identifier. Only cnsServiceUserIdesDesc and the two const
 * entries add a "Desc" suffix. Most entries are public static fields, not constants.
 */
namespace galreVio.Parameters
{
    public class Cl_ParameterDescription
    {
        /// <summary>
        /// As a static field, not a const, this value is read from the field when Init runs, and
        /// code elsewhere could reassign it.
        /// </summary>
        public static string cnsSphere = "Czy sfera aktywna dla subiekt gt";
        public static string cnsGiftDocumentType = "Dokument generowany przy wydawaniu nagrody";
        public static string cnsWorkers = "Czy punkty przypisywane dla pracowników";
        public static string cnsWorkersOwnField = "Pole własne dokumentu dla pracownika";
        public static string cnsPerformers = "Czy punkty przypisywane dla wykonawców";
        public static string cnsPerformersOwnField = "Pole własne dokumentu dla wykonawcy";
        public static string cnsCalculatePointForReturn = "Czy naliczać punkty od korekt i zwrotów";
        public static string cnsReceiptNamedOwnField = "Pole własne dla paragonu imiennego";
        public static string cnsReceiptFiscalizeOwnField = "Pole własne dla paragonu fiskalnego";
        public static string cnsReceiptOwnField = "Pole własne dla paragonu";
        public static string cnsReceiptReturnNotExistOwnField = "Pole własne dla zwrotu ze sprzedaży detalicznej do nieistniejącego";
        public static string cnsReceiptReturnOwnField = "Pole własne dla zwrotu ze sprzedaży detalicznej";
        public static string cnsSalesInvoiceOwnField = "Pole własne dla faktury VAT sprzedaży";
        public static string cnsSalesInvoiceAdvanceOwnField = "Pole własne dla faktury VAT sprzedaży zaliczkowej";
        public static string cnsSalesInvoiceCollectedOwnField = "Pole własne dla faktury VAT sprzedaży zbiorczej";
        public static string cnsSalesInvoiceDetailOwnField = "Pole własne dla faktury VAT sprzedaży detalicznej";
        public static string cnsSalesReturnNotExistOwnField = "Pole własne dla korekty faktury VAT sprzedaży do nieistniejącego";
        public static string cnsSalesReturnOwnField = "Pole własne dla korekty faktury VAT sprzedaży";
        public static string cnsShowAssignCard = "Czy wywołać okno z przypisaniem numeru karty przed zapisem dokumentu";
        public static string cnsAutoAssignCardForCustomer = "Automatyczne wstawianie numeru karty dla kontrahenta na dokumencie";
        /// <summary>
        /// This is the only older field with a "Desc" suffix; Init pairs it with the
        /// cnsServiceUserIdes key.
        /// </summary>
        public static string cnsServiceUserIdesDesc = "Identyfikatury użytkowników dla usług wykorzystujących Sferę (blokada okien)";
        public static string cnsRewriteCardOwnerOnDocument = "Określa czy przepisać dane właściciela karty na dokument";

        /// <summary>
        /// Const values are copied into the calling code at compile time. Changing the text takes
        /// effect only where that code is rebuilt.
        /// </summary>
        public const string SelectProductFromNavireoDesc = "Określa czy wybór towarów w programie będzie możliwy za pomocą listy towarów Navireo";
        public const string ExcludeProductsAndGroupsSelectedOnOtherPolicyDesc = "Określa czy czy wykluczać z wyboru towary/grupy wskazane na innych politykach danego programu";
    }
}
