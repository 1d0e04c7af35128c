using System;
using System.Text;
using System.Resources;
using System.Reflection;


namespace elmeTia.Utilities
{
    /// <summary>
    /// Klasa umożliwia tłumaczenie tekstów wyświetlanych w aplikacji
    /// </summary>
    class Cl_ResourceProvider
    {
        /// <summary>
        /// Metoda tłumaczy tekst w oparciu o przeslany w parametrze tekst klucz,
        /// 1) jeśli nie znajdzie tłumaczenia w pliku resx zwraca wartość przekazana w parametrze
        /// 2) jeśli w pliku jest tekst pusty - zwraca wartośc parametru
        /// </summary>
        /// <param name="vrpCode">Kod opisu - używany jako key w pliku zasobów</param>
        /// <param name="vrpResourceFile">Plik zasobów</param>
        private static string GetMessageDescription(string vrpCode, string vrpResourceFile)
        {
            // The key is the starting value, so the caller always gets text back even when no
            // translation is found.
            string vrlDescription = vrpCode;

            //Pobieram opisy z pliku Resx
            ResourceManager objResourceManager = new ResourceManager(vrpResourceFile, Assembly.GetExecutingAssembly());

            //Jeśli znaleziono plik zasobów
            if (objResourceManager != null)
            {
                //Dokonuje próby pobrania opisu z pliku zasobów
                string vrlTranslation = objResourceManager.GetString(vrpCode);

                //Jeśli opis nie jest pusty
                if (!String.IsNullOrEmpty(vrlTranslation))
                {
                    //Zwracam wartość pobraną z pliku Resx
                    vrlDescription = vrlTranslation;
                }
            }
            // Both an empty and a null translation fall back to the key, so an entry left blank in
            // the resx shows the key instead of empty text.
            return vrlDescription;
        }
    }
}
