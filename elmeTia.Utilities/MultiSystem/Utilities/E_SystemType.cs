/*
 * System kinds numbered 1 to 5, so 0 matches no member.
 */
namespace elmeTia.Utilities.MultiSystem.Utilities
{
    public enum E_SystemType
    {
        Subiekt = 1,
        Navireo = 2,
        Nexo = 3,
        Comarch = 4,
        Aven = 5
    }
}
