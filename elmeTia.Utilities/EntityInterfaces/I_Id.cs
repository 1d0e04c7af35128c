/*
 * Exposes a read-only integer Id for an entity.
 */
namespace elmeTia.Utilities.EntityInterfaces
{
    public interface I_Id
    {
        int Id { get; }
    }
}
