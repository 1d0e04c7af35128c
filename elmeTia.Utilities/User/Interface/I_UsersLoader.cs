/*
 * Loads users and returns them as I_User items.
 */
using System.Collections.Generic;

namespace elmeTia.Utilities.User.Interface
{
    public interface I_UsersLoader
    {
        IEnumerable<I_User> UsersLoad();
    }
}
