namespace elmeTia.Dictionary.ExtendedOwnField.Utilities
{
    /// <summary>
    /// The host's object types that carry own fields; the values are the host's type numbers
    /// (pwp_TypObiektu, pwd_TypObiektu). 0 means none.
    /// </summary>
    public enum E_ExtendedOwnFieldObjectType
    {
        SalesInvoice = 1,
        SalesInvoiceAdvance = 2,
        SalesInvoiceCollected = 3,
        SalesInvoiceDetail = 4,
        SalesReturn = 5,
        SalesReturnMM = 6,
        SalesReceipt = 7,
        SalesReceiptMM = 8,
        CashMoneyFlow = 9,
        CustomerOrder = 10,
        WZOrder = 11
    }
}
