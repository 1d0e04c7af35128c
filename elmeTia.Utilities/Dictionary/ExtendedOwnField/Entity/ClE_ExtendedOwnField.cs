namespace elmeTia.Dictionary.ExtendedOwnField.Entity
{
    /// <summary>
    /// The definition of one own field of the host (pw_Pole).
    /// </summary>
    public class ClE_ExtendedOwnField
    {
        public int Id { get; set; }
        /// <summary>
        /// The column that holds the field's values in the host's own-field values (pw_Dane), e.g. pwd_Tekst01.
        /// </summary>
        public string FieldName { get; set; }
        /// <summary>
        /// The name the host shows and knows the field by (the key of a document's PoleWlasne).
        /// </summary>
        public string Name { get; set; }
    }
}
