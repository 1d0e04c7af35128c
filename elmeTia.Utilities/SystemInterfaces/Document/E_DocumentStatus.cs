namespace elmeTia.SystemInterfaces.Document
{
    /// <summary>
    /// A document's state, independent of the host's status numbers.
    /// </summary>
    public enum E_DocumentStatus
    {
        Undefined,
        Accepted,
        Draft,
        Temporary,
        Realized,
        Canceled
    }
}
