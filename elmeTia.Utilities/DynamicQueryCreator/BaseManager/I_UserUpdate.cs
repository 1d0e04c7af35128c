/*
 * The update counterpart of I_UserInsert, where the id and date are nullable so they can be
 * absent.
 */
using System;

namespace elmeTia.Utilities.DynamicQueryCreator.BaseManager
{
    public interface I_UserUpdate
    {
        int? UserIdUpdate { get; set; }
        string UserNameUpdate { get; set; }
        DateTime? DateUpdate { get; set; }
    }
}
