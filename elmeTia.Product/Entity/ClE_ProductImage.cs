/*
 * Image record for a product, flagged as main or additional, with an integer CRC.
 */
using System.Drawing;

namespace elmeTia.Product.Entity
{
    public class ClE_ProductImage
    {

        public int Id { get; set; }

        public int ProductId { get; set; }

        public Image ProductImage { get; set; }

        public bool IsMain { get; set; }

        public int CRC { get; set; }
    }
}
