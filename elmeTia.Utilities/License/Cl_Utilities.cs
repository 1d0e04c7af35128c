/*
 * Holds shared license-handling constants: a line-splitting pattern, open-file dialog settings and
 * Polish prompt texts.
 */
using System.Windows.Forms;

namespace elmeTia.Utilities.License {
    internal static class Cl_Utilities {

        #region Constants
        /// <summary>
        /// Lazily captures each line into group "linia", ending at CRLF or input end; (?s:) lets
        /// the dot cross a lone LF, keeping it inside the line.
        /// </summary>
        public static string vrsLicenseRegex = "(?s:(?<linia>.*?)((\\r\\n)|$))";
        /// <summary>
        /// Dialog filter pairs display text with a pattern: text files first, then all files.
        /// </summary>
        public static string vrsOpenFileFilter = "Pliki TXT (*.txt)|*.txt|Wszystkie pliki (*.*)|*.*";
        public static string vrsOpenFileTitle = "Wskaż plik licencji";
        public static string vrsOpenFileTitlePlusName = "Wskaż plik licencji programu ";
        public static string vrsDemoVatNumber = "1111111111";
        public static string vrsLoadNewLicenseFileQuestion = "Czy wczytać nowy plik licencji?";
        public static string vrsNewLicenseLoaded = "Licencja została wczytana. Program zostanie uruchomiony ponownie.";
        public static string vrsSwitchSuccess = "Nowa licencja została wczytana.";
        #endregion
    }
}
