using elmeTia.Controls.BaseForms.Utilities;
using elmeTia.Controls.MenuManager.Entity;

namespace elmeTia.Controls.BaseForms.Interface
{
    /// <summary>
    /// Formularz zapisujący i odczytujący dane z bazy danych.
    /// </summary>
    public interface I_EntityBaseForm : I_BaseForm
    {
        /// <summary>
        /// Informuje czy przy zamykaniu formularza powinna zostać zwrócona zapisana encja.
        /// </summary>
        bool ReturnObject { get; set; }
    }
}
