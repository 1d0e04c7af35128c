/*
 * Product record with identity, descriptive texts, eight free text fields, a net and a gross price
 * for each level from 0 to 10, stock quantities, and warehouse, VAT and unit data. Images cannot
 * be set from outside. MainImage and AddionalImages load them through ClM_ProductImage, by Id, the
 * first time they are read. Attributes are not filled with the rest of the product; they must be
 * assigned before GetAttributes is called.
 */
namespace elmeTia.Product.Entity
{
    using Interface;
    using Product.Business;
    using System;
    using System.Collections.Generic;
    using System.Drawing;
    using System.Linq;

    [Serializable]
    public class ClE_Product : I_ProductEntity
    {
        /// <summary>
        /// Cache for MainImage. It stays null until a load returns an image, so a product with no
        /// main image is queried again on every read.
        /// </summary>
        Image vrcMainImage;
        /// <summary>
        /// Cache for AddionalImages, with the same rule: null means not loaded yet.
        /// </summary>
        IEnumerable<Image> vrcAddionalImages;

        public int Id { get; set; }

        public bool Active { get; set; }

        public int Type { get; set; }

        public string Symbol { get; set; }

        public string Name { get; set; }

        public string Description { get; set; }

        public string SupplierSymbol { get; set; }

        public string DeviceName { get; set; }

        public string BasicBarCode { get; set; }

        public string Field1 { get; set; }

        public string Field2 { get; set; }

        public string Field3 { get; set; }

        public string Field4 { get; set; }

        public string Field5 { get; set; }

        public string Field6 { get; set; }

        public string Field7 { get; set; }

        public string Field8 { get; set; }

        public string Warnings { get; set; }

        /// <summary>
        /// GetAttributes throws while this is null, so a loader must assign it first, even if only
        /// with an empty sequence.
        /// </summary>
        public IEnumerable<ClE_ProdAttribute> Attributes { get; set; }

        public int CategoryId { get; set; }

        public int ProducerId { get; set; }

        public decimal NetPrice0 { get; set; }

        public decimal GrosPrice0 { get; set; }

        public decimal NetPrice1 { get; set; }

        public decimal NetPrice2 { get; set; }

        public decimal NetPrice3 { get; set; }

        public decimal NetPrice4 { get; set; }

        public decimal NetPrice5 { get; set; }

        public decimal NetPrice6 { get; set; }

        public decimal NetPrice7 { get; set; }

        public decimal NetPrice8 { get; set; }

        public decimal NetPrice9 { get; set; }

        public decimal NetPrice10 { get; set; }

        public decimal GrosPrice1 { get; set; }

        public decimal GrosPrice2 { get; set; }

        public decimal GrosPrice3 { get; set; }

        public decimal GrosPrice4 { get; set; }

        public decimal GrosPrice5 { get; set; }

        public decimal GrosPrice6 { get; set; }

        public decimal GrosPrice7 { get; set; }

        public decimal GrosPrice8 { get; set; }

        public decimal GrosPrice9 { get; set; }

        public decimal GrosPrice10 { get; set; }

        public string PKWiU { get; set; }

        public string SWW { get; set; }

        public decimal State { get; set; }

        public decimal Reservation { get; set; }

        public decimal Available { get; set; }

        public int WarehouseId { get; set; }

        public int SaleVatId { get; set; }

        public int PurchaseVatId { get; set; }

        public string UOM { get; set; }

        public decimal Weight { get; set; }

        public Image MainImage
        {
            get
            {
                if ( vrcMainImage == null )
                {
                    // The load uses Id, so Id must be set before the first read. Once an image is
                    // found, later reads reuse it without loading again.
                    ClE_ProductImage productImage = ClM_ProductImage.MainImageLoad( Id );

                    if ( productImage != null )
                        vrcMainImage = productImage.ProductImage;
                }
                return vrcMainImage;
            }
        }

        public IEnumerable<Image> AddionalImages
        {
            get
            {
                if ( vrcAddionalImages == null )
                {
                    List<ClE_ProductImage> productImge = ClM_ProductImage.AddionalImagesLoad( Id );

                    if ( productImge != null )
                        vrcAddionalImages = productImge.Select( i => i.ProductImage );
                }
                return vrcAddionalImages;
            }
        }

        /// <summary>
        /// Example: Id 5, Symbol "AB" and Name "Pen" give "5;AB;Pen". A null Symbol or Name becomes
        /// an empty segment between the semicolons.
        /// </summary>
        public override string ToString() => string.Format( "{0};{1};{2}", Id, Symbol, Name );

        public IEnumerable<ClE_ProdAttribute> GetAttributes()
        {
            // Null here means the attributes were never loaded, not that there are none; an empty
            // sequence is returned as it is. The message tells the caller to run
            // ClM_Product.LoadAttributes first.
            if ( Attributes == null )
                throw new ArgumentException( "Należy wywołać metodę ClM_Product.LoadAttributes" );

            return Attributes;
        }
    }
}
