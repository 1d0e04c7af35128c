/*
 * Shared Polish message texts for panel and module-variant handling: the I_Panel requirement for
 * panels, save and restart prompts, a database connection error and notices that a default module
 * will be replaced.
 */
using DevExpress.XtraEditors;
using elmeTia.Controls.FormManager.Interface;
using elmeTia.Controls.Loader;
using elmeTia.Controls.MenuManager.Entity;
using elmeTia.Utilities;

namespace elmeTia.Controls.FormManager.Utilities
{
    public static class Cl_Utilities
    {
        public const string cnsPanelInterfaceError = "Panel musi implementować interfejs I_Panel.";
        /// <summary>
        /// Ends with a question, so it suits a yes/no prompt.
        /// </summary>
        public const string cnsRestartAfterSavingModule = "Wariant został zapisany. Aby zmiany były widoczne należy ponownie uruchomić aplikację. Czy uruchomić program ponownie?";
        public const string cnsSaveWarningQuestion = "Zapisać wariant pomimo ostrzeżeń?";
        /// <summary>
        /// Contains an embedded CRLF, so the message shows on two lines.
        /// </summary>
        public const string cnsConnectionError = "Nastąpił błąd połączenia z bazą danych.\r\nCzy ponownie wybrać podmiot?";
        public const string cnsDefaultExists = "Istnieje już domyślny moduł. Domyślny moduł zostanie zastąpiony.";
        public const string cnsDefaultForModuleExists = "Moduł nadrzędny posiada już domyślny moduł. Domyślny moduł zostanie zastąpiony.";
        
    }
}
