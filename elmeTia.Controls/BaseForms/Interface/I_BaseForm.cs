using System;
using System.Linq.Expressions;
using System.Windows.Forms;
using elmeTia.Controls.BaseForms.Utilities;
using elmeTia.Controls.MenuManager.Entity;
using elmeTia.Controls.ViewForm.Interface;

namespace elmeTia.Controls.BaseForms.Interface
{
    /// <summary>
    /// Formularz, który nie jest przeznaczony do zapisu i odczytu danych z bazy.
    /// </summary>
    public interface I_BaseForm:I_DialogWindow,IDisposable,I_ViewFormInfo
    {
        /// <summary>
        /// Blokuje wszystkie kontrolki.
        /// </summary>
        void BlockAllControls();
        /// <summary>
        /// Odblokowywuje wszystkie kontrolki.
        /// </summary>
        void UnblockAllControls();
        /// <summary>
        /// Blokuje wszystkie kontrolki.
        /// </summary>
        void BlockAllControls(bool vrpBlock);
        /// <summary>
        /// Zmienia sposób wyświetlania przycisków.
        /// </summary>
        void ChangeButtonsMode(E_ButtonsMode vrpButtonsMode);
        /// <summary>
        /// Informuje, czy formularz trwa w stadium ładowania.
        /// </summary>
        bool IsLoading { get; }
        /// <summary>
        /// Informuje, czy powinno się możliwość zmiany wielkości formularza.
        /// </summary>
        bool IsSizeable { get; }
        /// <summary>
        /// Pokazuje płytkę z informacją.
        /// </summary>
        /// <param name="vrpMessage">Wiadomość do wyświetlenia w płytce.</param>
        /// <param name="vrpTitle">Tytuł płytki.</param>
        void ShowToolTip(string vrpMessage, string vrpTitle = "");
    }

   
}
