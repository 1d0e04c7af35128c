/*
 * Keeps one customer id, shared across the process through a static property.
 */
namespace ProgramLojalnosciowy.Helper
{
   public class Cl_CustomerHelper
    {
        public static int CustomerId { get; set; }
    }
}
