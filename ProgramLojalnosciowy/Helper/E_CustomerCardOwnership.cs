namespace ProgramLojalnosciowy.Helper
{
    /// <summary>
    /// How many active cards a customer holds.
    /// </summary>
    public enum E_CustomerCardOwnership
    {
        None,
        OnlyOne,
        MoreThanOne
    }
}
