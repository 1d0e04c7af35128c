/*
 * Blocks and unblocks an object identified by its id and type.
 */
namespace elmeTia.Utilities.Session.Interface
{
    public interface I_ObjectBlocker
    {
        void BlockObject(int vrpObjectId, int vrpObjectType);
        void UnblockObject(int vrpObjectId, int vrpObjectType);
    }
}
