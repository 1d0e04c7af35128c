namespace elmeTia.SystemInterfaces.Document
{
    /// <summary>
    /// The host's document types; the values are the host's type numbers (dok_Typ).
    /// </summary>
    public enum E_DocumentType
    {
        SalesInvoice = 2,
        SaleReturn = 6,
        WarehouseMovement = 9,
        CustomerOrder = 14,
        Receipt = 21
    }
}
