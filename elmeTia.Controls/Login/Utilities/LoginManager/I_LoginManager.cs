using System.Collections.Generic;
using elmeTia.Utilities.MultiSystem.Utilities;
using elmeTia.Utilities.User.Utilities;

namespace elmeTia.Controls.Login.Utilities.LoginManager
{
    /// <summary>
    /// Declared without an access modifier, so it is internal to its assembly.
    /// </summary>
    interface I_LoginManager
    {
        /// <summary>
        /// Logowanie użytkownika.
        /// </summary>
        bool Login(I_LoginUser vrpUser, string vrpPassword);
        /// <summary>
        /// Pobiera typy start dla systemu.
        /// </summary>
        IEnumerable<E_SystemType> SystemTypes { get; }
    }
}
