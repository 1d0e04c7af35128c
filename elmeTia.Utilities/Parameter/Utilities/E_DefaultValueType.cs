/*
 * Default-value scopes numbered 1 to 4, where E_User is an alias of User at 2.
 */
namespace elmeTia.Utilities.Parameter.Utilities
{
    public enum E_DefaultValueType
    {
        Global = 1,
        User = 2,
        E_User = User,
        Workstation = 3,
        UserWorkstation = 4
    }
}
