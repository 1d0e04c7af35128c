using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace elmeTia.Controls.BaseForms.Utilities.ErrorProvider
{
    /// <summary>
    /// Interfejs obsługi błędów.
    /// </summary>
    /// <typeparam name="T">Jakiego typu konrolki będzie zawierał dostawca błędów.</typeparam>
    public interface I_ErrorProvider<T>
    {
        /// <summary>
        /// Pobiera wszystkie kontrolki z ostrzeżeniami.
        /// </summary>
        /// <returns>Kontrolki dodane do kontenera, które posiadają ostrzeżenie.</returns>
        IEnumerable<T> GetAllControlsWithWarnings();
        /// <summary>
        /// Pobiera wszystkie kontrolki z krytycznymi błędami.
        /// </summary>
        /// <returns>Kontrolki dodane do kontenera, które posiadają krytyczny błąd.</returns>
        IEnumerable<T> GetAllControlsWithErrors();
        /// <summary>
        /// Metoda dodaje kontrolkę do kontenera błędów.
        /// </summary>
        /// <param name="vrpControl">Kontrolka, do której przypisany zostanie kontroler błędów.</param>
        /// <param name="vrpValidation">Reguła walidacji.</param>
        /// <param name="vrpValidationText">Tekst błędu.</param>
        /// <param name="vrpErrorType">Typ błędu (krytyczny czy ostrzeżenie).</param>
        /// <returns>Zwraca instancję kontrolera do łańcuchowania metod.</returns>
        I_ErrorProvider<T> AddValidation(T vrpControl, E_Validation vrpValidation, string vrpValidationText,
            E_ErrorType vrpErrorType = E_ErrorType.Critical);
        /// <summary>
        /// Metoda dodaje kontrolkę do kontenera błędów.
        /// </summary>
        /// <param name="vrpControl">Kontrolka, do której przypisany zostanie kontroler błędów.</param>
        /// <param name="vrpFunc">Wyrażenie lambda, zwracająca warunek walidacji.</param>
        /// <param name="vrpValidationText">Tekst błędu.</param>
        /// <param name="vrpErrorType">Typ błędu (krytyczny czy ostrzeżenie).</param>
        /// <returns>Zwraca instancję kontrolera do łańcuchowania metod.</returns>
        I_ErrorProvider<T> AddValidation(T vrpControl, Func<bool> vrpFunc, string vrpValidationText, 
            E_ErrorType vrpErrorType = E_ErrorType.Critical);
        /// <summary>
        /// Metoda dodaje kontrolkę do kontenera błędów.
        /// </summary>
        /// <param name="vrpControl">Kontrolka, do której przypisany zostanie kontroler błędów.</param>
        /// <param name="vrpFunc">Wyrażenie lambda, zwracająca warunek walidacji.</param>
        /// <param name="vrpValidationFunction">Wyrażenie lambda zwracające tekst błędu.</param>
        /// <param name="vrpErrorType">Typ błędu (krytyczny czy ostrzeżenie).</param>
        /// <returns>Zwraca instancję kontrolera do łańcuchowania metod.</returns>
        I_ErrorProvider<T> AddValidation(T vrpControl, Func<bool> vrpFunc, Func<string> vrpValidationFunction, 
            E_ErrorType vrpErrorType = E_ErrorType.Critical);
        /// <summary>
        /// Metoda dodaje kontrolkę do kontenera błędów.
        /// </summary>
        /// <param name="vrpControls">Kontrolki, do której przypisany zostanie kontroler błędów.</param>
        /// <param name="vrpFunc">Wyrażenie lambda, zwracająca warunek walidacji.</param>
        /// <param name="vrpValidationFunction">Wyrażenie lambda zwracające tekst błędu.</param>
        /// <param name="vrpErrorType">Typ błędu (krytyczny czy ostrzeżenie).</param>
        /// <returns>Zwraca instancję kontrolera do łańcuchowania metod.</returns>
        I_ErrorProvider<T> AddValidation(IEnumerable<T> vrpControls, Func<bool> vrpFunc, 
            Func<string> vrpValidationFunction, E_ErrorType vrpErrorType = E_ErrorType.Critical);
        /// <summary>
        /// Metoda dodaje kontrolkę do kontenera błędów.
        /// </summary>
        /// <param name="vrpControls">Kontrolki, do której przypisany zostanie kontroler błędów.</param>
        /// <param name="vrpValidation">Reguła walidacji.</param>
        /// <param name="vrpValidationText">Tekst błędu.</param>
        /// <param name="vrpErrorType">Typ błędu (krytyczny czy ostrzeżenie).</param>
        /// <returns>Zwraca instancję kontrolera do łańcuchowania metod.</returns>
        I_ErrorProvider<T> AddValidation(IEnumerable<T> vrpControls, E_Validation vrpValidation, string vrpValidationText,
            E_ErrorType vrpErrorType = E_ErrorType.Critical);
        /// <summary>
        /// Metoda dodaje kontrolkę do kontenera błędów.
        /// </summary>
        /// <param name="vrpControls">Kontrolki, do której przypisany zostanie kontroler błędów.</param>
        /// <param name="vrpFunc">Wyrażenie lambda, zwracająca warunek walidacji.</param>
        /// <param name="vrpValidationText">Tekst błędu.</param>
        /// <param name="vrpErrorType">Typ błędu (krytyczny czy ostrzeżenie).</param>
        /// <returns>Zwraca instancję kontrolera do łańcuchowania metod.</returns>
        I_ErrorProvider<T> AddValidation(IEnumerable<T> vrpControls, Func<bool> vrpFunc, string vrpValidationText,
            E_ErrorType vrpErrorType = E_ErrorType.Critical);
        /// <summary>
        /// Dodaje dodatkowy dostawca walidatora.
        /// </summary>
        /// <remarks>Metoda przydatna, gdy tworzony jest jeden dostawca jako walidator dla trzech tylko kontrolek, 
        /// ale metoda sprawdzająca błędy formularza wymaga elementów z innego błędu</remarks>
        /// <param name="vrpErrorProvider"></param>
        /// <returns></returns>
        I_ErrorProvider<T> AddionalErrorProvider(I_ErrorProvider<T> vrpErrorProvider);
        /// <summary>
        /// Metoda sprawdza każdą kontrolkę na kontenerze pod kątem wystąpienia błędu.
        /// </summary>
        /// <returns>Zwraca wartość prawda, jeżeli wystąpił błąd.</returns>
        bool CheckErrors();
        /// <summary>
        /// Czyści błędy powstałe na kontrolkach podczas walidacji.
        /// </summary>
        void ClearErrors();
        /// <summary>
        /// Czyści błąd powstały na jednej kontrolce podczas walidacji..
        /// </summary>
        /// <param name="vrpControl">Kontrolka błędna</param>
        void ClearError(Control vrpControl);
    }
}
