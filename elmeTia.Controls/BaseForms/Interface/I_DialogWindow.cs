using System;
using elmeTia.Controls.BaseForms.Utilities;
using elmeTia.Controls.MenuManager.Entity;

namespace elmeTia.Controls.BaseForms.Interface
{
    /// <summary>
    /// Formularz pokazywany do akceptacji lub odrzucenia.
    /// </summary>
    public interface I_DialogWindow :IDisposable
    {
        /// <summary>
        /// Pokazuje okno jako dialogowe i zwraca wynik zamknięcia (akceptacja lub odrzucenie).
        /// </summary>
        /// <returns></returns>
        E_DialogResult ShowDialogWindow();
        /// <summary>
        /// Zwraca wynik interakcji użytkownika z interfejsem.
        /// </summary>
        E_DialogResult FormDialogResult { get; }
        /// <summary>
        /// Zamyka dialog.
        /// </summary>
        void CloseDialogWindow();
    }
}
