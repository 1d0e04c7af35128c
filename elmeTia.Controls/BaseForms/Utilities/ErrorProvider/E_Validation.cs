namespace elmeTia.Controls.BaseForms.Utilities.ErrorProvider
{
    /// <summary>
    /// Ustawienia modelu walidacji.
    /// </summary>
    public enum E_Validation
    {
        /// <summary>
        /// Warunek walidacji: Pole tekstowe AddControl ma być różne od pustego
        /// </summary>
        TextEmpty=0,
        /// <summary>
        /// Warunek walidacji: Pole tekstowe AddControl.EditValue ma być różne od pustego lub równe 0
        /// </summary>
        EditValueNullOrZero = 1,
        /// <summary>
        /// Warunek walidacji: Pole tekstowe AddControl.EditValue ma być różne od pustego
        /// </summary>
        EditValueNull = 2,
        /// <summary>
        /// Warunek walidacji: Pole tekstowe AddControl.EditValue ma być większe od 0
        /// </summary>
        EditValueLessThanZero = 3,
        /// <summary>
        /// Warunek walidacji: Pole tekstowe AddControl.EditValue ma być większe lub równe do 0
        /// </summary>
        EditValueLessOrEqualsZero = 4
    }
}
