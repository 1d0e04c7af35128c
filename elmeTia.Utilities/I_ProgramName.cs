/*
 * Exposes a read-only program name, which I_Common extends and Cl_ProgramName implements.
 */
namespace elmeTia.Utilities
{
    public interface I_ProgramName
    {
        string ProgramName { get; }
    }
}
