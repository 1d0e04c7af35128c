/*
 * Group record that holds only an integer Id and a display Name.
 */
namespace elmeTia.Product.Entity
{
    public class ClE_Group
    {
        public int Id { get; set; }
        public string Name { get; set; }
    }
}
