/*
 * Product lookup row, filled from search results or, with Rank 0, from a single loaded product.
 */
namespace elmeTia.Product.ProductLookUpEdit.Entity
{
    public class ClE_ProductLookUp
    {
        public int Id { get; set; }
        public string Name { get; set; }
        public string Symbol { get; set; }
        public string Description { get; set; }
        public int Rank { get; set; }
    }
}
