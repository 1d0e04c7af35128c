namespace elmeTia.Controls.BaseForms.Utilities
{
    /// <summary>
    /// Metoda ustawiająca domyślne wartości wewmnątrz formularza.
    /// </summary>
    public interface I_DefaultValue
    {
        /// <summary>
        /// Ustawia domyśle wartości formularza.
        /// </summary>
        void SetDefaultValue();
    }
}
