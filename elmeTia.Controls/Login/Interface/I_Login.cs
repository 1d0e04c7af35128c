using System.Collections.Generic;
using elmeTia.Utilities;
using elmeTia.Utilities.User.Utilities;

namespace elmeTia.Controls.Login.Interface
{
    /// <summary>
    /// Formularz umożliwiający zalogowanie do reszty systemu.
    /// </summary>
    public interface I_Login
    {
        /// <summary>
        /// Źródło danych dla użytkowników.
        /// </summary>
        IEnumerable<I_LoginUser> DataSourceUsers { get; set; }
        /// <summary>
        /// Podstawowe właściwości dla wszystkich programów.
        /// </summary>
        I_Common CommonProperties { get; }
    }
}
