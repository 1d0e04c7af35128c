namespace elmeTia.Controls.BaseForms.Utilities
{
    /// <summary>
    /// Values 0 to 4 are explicit. SaveAndCancel is 0, so an unset mode shows Save and Cancel.
    /// </summary>
    public enum E_ButtonsMode
    {
        /// <summary>
        /// Pokazuje przyciski Save i Cancel.
        /// </summary>
        SaveAndCancel=0,
        /// <summary>
        /// Pokazuje tylko przycisk Close.
        /// </summary>
        CloseOnly=1,
        /// <summary>
        /// Pokazuje przyciski OK i Cancel.
        /// </summary>
        OkAndCancel=2,
        /// <summary>
        /// Przycisk Ok zostaje zastąpiony przyciskiem Wybierz.
        /// </summary>
        ChooseAndCancel=3,
        /// <summary>
        /// Przycisk Close zostaje zastąpiony przyciskiem Wybierz.
        /// </summary>
        ChooseAndClose=4
    }
}
