namespace elmeTia.Dictionary.ExtendedOwnField.Utilities
{
    /// <summary>
    /// Which own fields a lookup may return.
    /// </summary>
    public enum E_ExtendedOwnFieldType
    {
        /// <summary>
        /// The fields of the object itself, not those of its bills of exchange or advances.
        /// </summary>
        NoVekselAndAdvance
    }
}
