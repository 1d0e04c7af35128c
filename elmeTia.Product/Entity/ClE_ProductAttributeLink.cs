/*
 * Links one product Id to one attribute Id; setters are assembly-internal.
 */
namespace elmeTia.Product.Entity
{
    public class ClE_ProductAttributeLink
    {
        public int Id { get; internal set; }

        public int ProductId { get; internal set; }

        public int AttibuteId { get; internal set; }
    }
}
