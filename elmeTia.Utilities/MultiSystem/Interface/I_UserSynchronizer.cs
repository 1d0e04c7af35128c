/*
 * Declares one parameterless call that synchronizes users.
 */
namespace elmeTia.Utilities.MultiSystem.Interface
{
    public interface I_UserSynchronizer
    {
        void SynchronizeUsers();
    }
}
