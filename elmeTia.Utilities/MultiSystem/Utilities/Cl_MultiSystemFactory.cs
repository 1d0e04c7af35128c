/*
 * Chooses a user synchronizer for the system type fixed at construction, and reports that type's
 * enum name. Subiekt and Navireo share one synchronizer class, which is handed the type, while
 * Nexo gets its own class.
 */
#region Using Directives

using System;
using elmeTia.Utilities.MultiSystem.Interface;
using elmeTia.Utilities.User.Utilities;

#endregion

namespace elmeTia.Utilities.MultiSystem.Utilities
{
    public class Cl_MultiSystemFactory
    {
        private readonly E_SystemType vrcSystem;

        public Cl_MultiSystemFactory(E_SystemType vrpSystem)
        {
            this.vrcSystem = vrpSystem;
        }

        public I_UserSynchronizer GetUserSynchronizer()
        {
            switch (vrcSystem)
            {
                case E_SystemType.Subiekt:
                    return new Cl_SubiektNaviSynchronizer(vrcSystem);
                case E_SystemType.Navireo:
                    return new Cl_SubiektNaviSynchronizer(vrcSystem);
                case E_SystemType.Nexo:
                    return new Cl_NexoSynchronizer();
                default:
                    // Any other enum value, including an integer cast to the enum, passes the
                    // constructor and fails only here, when a synchronizer is requested.
                    throw new InvalidOperationException("System " + this.vrcSystem + " nie jest zainicjalizowany.");
            }
        }

        public string GetSystemName()
        {
            return Enum.GetName(typeof (E_SystemType), this.vrcSystem);
        }
    }
}
