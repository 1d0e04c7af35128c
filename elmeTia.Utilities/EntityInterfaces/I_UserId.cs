/*
 * Exposes a settable UserId on an entity.
 */
namespace elmeTia.Utilities.EntityInterfaces
{
    public interface I_UserId
    {
        int UserId { get; set; }
    }
}
