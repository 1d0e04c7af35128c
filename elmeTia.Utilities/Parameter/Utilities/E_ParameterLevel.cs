/*
 * Parameter edit levels, where NotEditable is 0 and so the default.
 */
namespace elmeTia.Utilities.Parameter.Utilities
{
    public enum E_ParameterLevel
    {
        NotEditable = 0, UserEditable = 1
    }
}
