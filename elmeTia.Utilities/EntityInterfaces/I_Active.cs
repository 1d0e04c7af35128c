/*
 * Marks an entity with a settable Active flag.
 */
namespace elmeTia.Utilities.EntityInterfaces
{
    public interface I_Active
    {
        bool Active { get; set; }
    }
}
