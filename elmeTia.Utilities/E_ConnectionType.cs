/*
 * Connection kinds numbered from 1, so default(E_ConnectionType) is 0 and matches no member.
 */
namespace elmeTia.Utilities
{
    public enum E_ConnectionType
    {
        ConnectionString = 1,
        SqlConnection = 2
    }
}
