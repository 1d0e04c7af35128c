/*
 * Records who updated an entity and when; the user id and the date are nullable, so they may stay
 * unset.
 */
using System;

namespace ProgramLojalnosciowyModel.Utilities
{
    interface I_UserUpdate
    {
        int? UserIdUpdate
        {
            get;
            set;
        }

        string UserNameUpdate
        {
            get;
            set;
        }

        DateTime? DateUpdate
        {
            get;
            set;
        }
    }
}
