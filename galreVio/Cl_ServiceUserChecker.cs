/*
 * Tells whether a user id appears in the comma-separated ServiceUserIdes parameter. With no
 * argument, it checks the current system user.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace galreVio
{
    public static class Cl_ServiceUserChecker
    {
        public static bool CheckServiceUser()
        {
            return CheckServiceUser(elmeTia.Utilities.Cl_ProgramProperties.SystemUser.Id);
        }

        public static bool CheckServiceUser(int vrpUserId)
        {
            string tmpUserIdes = Cl_Common.Parameter.ServiceUserIdes;
            List<string> tmpIdes = tmpUserIdes.Split(',').ToList();
            // Ids are compared as exact strings. For example, "3,7" with id 7 splits to "3" and
            // "7" and matches, but "3, 7" yields " 7" and does not match.
            return tmpIdes.Exists(i => i == vrpUserId.ToString());
        }
    }
}
