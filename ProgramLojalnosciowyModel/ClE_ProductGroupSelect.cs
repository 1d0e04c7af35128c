/*
 * Id and name of a product group for selection lists.
 */
namespace ProgramLojalnosciowyModel
{
    public class ClE_ProductGroupSelect
    {
        public int Id { get; set; }
        public string Name { get; set; }
    }
}
