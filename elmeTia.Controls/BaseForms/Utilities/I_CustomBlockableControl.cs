namespace elmeTia.Controls.BaseForms.Utilities
{
    /// <summary>
    /// Zablokowanie kontrolki niestandardowej.
    /// </summary>
    public interface I_CustomBlockableControl
    {
        /// <summary>
        /// Blokuje kontrolkę.
        /// </summary>
        void BlockMe();
    }
}
