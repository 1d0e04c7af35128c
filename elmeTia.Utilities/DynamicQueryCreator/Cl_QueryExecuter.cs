/*
 * Declares an executer type whose only member is a parameterless constructor that does nothing.
 */
namespace elmeTia.Utilities.DynamicQueryCreator
{
    public class Cl_QueryExecuter
    {
        public Cl_QueryExecuter()
        {
            
        }
    }
}
