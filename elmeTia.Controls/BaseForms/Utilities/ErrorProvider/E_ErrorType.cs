namespace elmeTia.Controls.BaseForms.Utilities.ErrorProvider
{
    /// <summary>
    /// Typ wyświetlanego błędu.
    /// </summary>
    public enum E_ErrorType
    {
        /// <summary>
        /// Values 1 and 2 are skipped. Casting either of those numbers gives a value with no name.
        /// </summary>
        NoError = 0,
        Warning = 3,
        Critical = 4
    }
}
