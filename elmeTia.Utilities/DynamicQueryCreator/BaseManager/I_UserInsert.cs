/*
 * Declares a user id, user name and date for an insert stamp.
 */
using System;

namespace elmeTia.Utilities.DynamicQueryCreator.BaseManager
{
    public interface I_UserInsert
    {
        int UserIdInsert { get; set; }
        string UserNameInsert { get; set; }
        DateTime DateInsert { get; set; }
    }
}
