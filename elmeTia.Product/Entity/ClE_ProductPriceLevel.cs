/*
 * Price level record with Id, Name, a decimal Markup and a Currency text.
 */
namespace elmeTia.Product.Entity
{
    public class ClE_ProductPriceLevel
    {
        public int Id { get; set; }
        public string Name { get; set; }
        public decimal Markup { get; set; }
        public string Currency { get; set; }
    }
}
