/*
 * Unit of measure record for one product, with Type, unit text and a decimal Converter.
 */
namespace elmeTia.Product.Entity
{
    public class ClE_UnitOfMeasure
    {
        public int Id { get; set; }
        public int ProductId { get; set; }  
        public int Type { get; set; }         
        public string UOM { get; set; }
        public decimal Converter { get; set; }
    }
}
