/*
 * Attribute record that holds only an integer Id and a display Name.
 */
namespace elmeTia.Product.Entity
{
    public class ClE_ProdAttribute
    {
        public int Id { get; set; }
        public string Name { get; set; }
    }
}
