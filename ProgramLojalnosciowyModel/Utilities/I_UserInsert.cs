/*
 * Records who inserted an entity and when; the user id and the date are nullable, so they may stay
 * unset.
 */
using System;

namespace ProgramLojalnosciowyModel.Utilities
{
    interface I_UserInsert
    {
        int? UserIdInsert
        {
            get;
            set;
        }

        string UserNameInsert
        {
            get;
            set;
        }

        DateTime? DateInsert
        {
            get;
            set;
        }

    }
}
