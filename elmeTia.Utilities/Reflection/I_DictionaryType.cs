/*
 * Pairs an integer type value with its name for a dictionary type.
 */
namespace elmeTia.Utilities.Reflection
{
    public interface I_DictionaryType
    {
        int TypeValue { get; }
        string TypeName { get; }
    }
}
