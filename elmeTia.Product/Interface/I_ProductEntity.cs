/*
 * Defines the shape of a product record and adds no behaviour. It covers identity and descriptive
 * text, eight free-form text fields, and net and gross prices in eleven tiers numbered 0 to 10. It
 * also holds stock quantities, warehouse and VAT ids, unit of measure and weight, along with the
 * product's attributes and images. Attributes can be set and can also be read through
 * GetAttributes. The image members are read-only, giving one main Image and a sequence of
 * additional ones.
 */
using elmeTia.Product.Entity;
using System.Collections.Generic;
using System.Drawing;

namespace elmeTia.Product.Interface
{
    public interface I_ProductEntity
    {
        #region Method
        /// <summary>
        /// Exposes attributes as a method alongside the settable Attributes property; how the two
        /// relate is left to the implementer.
        /// </summary>
        IEnumerable<ClE_ProdAttribute> GetAttributes();
        #endregion

        #region "Property"

        IEnumerable<ClE_ProdAttribute> Attributes { get; set; }
        /// <summary>
        /// Both image members have only getters, so implementers decide how the images are
        /// obtained.
        /// </summary>
        Image MainImage { get; }
        IEnumerable<Image> AddionalImages { get; }

        int Id { get; set; }
        bool Active { get; set; }
        int Type { get; set; }
        string Symbol { get; set; }
        string Name { get; set; }
        string Description { get; set; }
        string SupplierSymbol { get; set; }
        string DeviceName { get; set; }
        string BasicBarCode { get; set; }
        string Field1 { get; set; }
        string Field2 { get; set; }
        string Field3 { get; set; }
        string Field4 { get; set; }
        string Field5 { get; set; }
        string Field6 { get; set; }
        string Field7 { get; set; }
        string Field8 { get; set; }
        string Warnings { get; set; }
        int CategoryId { get; set; }
        int ProducerId { get; set; }
        /// <summary>
        /// Prices come in NetPriceN and GrosPriceN pairs for N from 0 to 10, all of them decimal.
        /// </summary>
        decimal NetPrice0 { get; set; }
        decimal GrosPrice0 { get; set; }
        decimal NetPrice1 { get; set; }
        decimal NetPrice2 { get; set; }
        decimal NetPrice3 { get; set; }
        decimal NetPrice4 { get; set; }
        decimal NetPrice5 { get; set; }
        decimal NetPrice6 { get; set; }
        decimal NetPrice7 { get; set; }
        decimal NetPrice8 { get; set; }
        decimal NetPrice9 { get; set; }
        decimal NetPrice10 { get; set; }
        decimal GrosPrice1 { get; set; }
        decimal GrosPrice2 { get; set; }
        decimal GrosPrice3 { get; set; }
        decimal GrosPrice4 { get; set; }
        decimal GrosPrice5 { get; set; }
        decimal GrosPrice6 { get; set; }
        decimal GrosPrice7 { get; set; }
        decimal GrosPrice8 { get; set; }
        decimal GrosPrice9 { get; set; }
        decimal GrosPrice10 { get; set; }
        string PKWiU { get; set; }
        string SWW { get; set; }
        /// <summary>
        /// State, Reservation and Available are decimal, so they can hold fractional quantities.
        /// </summary>
        decimal State { get; set; }
        decimal Reservation { get; set; }
        decimal Available { get; set; }
        int WarehouseId { get; set; }
        int SaleVatId { get; set; }
        int PurchaseVatId { get; set; }
        string UOM { get; set; }
        decimal Weight { get; set; }

        #endregion
    }
}
