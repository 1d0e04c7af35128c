/*
 * Reads the host's demo products through the product library's readers: ClM_Product.GetProduct
 * with a Cl_ProductFilter, and the group dictionary from Cl_GroupManager. The tests check
 * single-product prices and stock, filtering by group and status, and the order of the group list.
 */
using System.Linq;
using elmeTia.Product.Business;
using elmeTia.Product.Utilities;
using elmeTia.Utilities;
using Xunit;

namespace ProgramLojalnosciowy.Tests
{
    /// <summary>
    /// The product library's ADO.NET readers over the host's demo products.
    /// </summary>
    public class ProductTests
    {
        [Fact]
        public void GetProduct_ById_ReadsPricesAndStockOfTheFirstWarehouse()
        {
            // Filtering by ProductId must yield exactly one product.
            var vrlProduct = new ClM_Product().GetProduct(new Cl_ProductFilter { ProductId = 5 }).Single();
            Assert.Equal("SL-CZEK", vrlProduct.Symbol);
            Assert.Equal(2, vrlProduct.CategoryId);
            Assert.Equal(5.24m, vrlProduct.NetPrice0);
            Assert.Equal(5.50m, vrlProduct.GrosPrice0);
            Assert.Equal(1, vrlProduct.WarehouseId);
            // State 60 and Available 50 are both expected for warehouse 1.
            Assert.Equal(60m, vrlProduct.State);
            Assert.Equal(50m, vrlProduct.Available);
        }

        [Fact]
        public void GetProduct_ByGroupAndActiveStatus_SkipsBlockedProducts()
        {
            // Status 0 selects the active products; the three symbols come back in this order.
            var vrlProducts = new ClM_Product().GetProduct(new Cl_ProductFilter { CategoryIds = new[] { 2 }, Status = 0 });
            Assert.Equal(new[] { "SL-BATON", "SL-CUK", "SL-CZEK" }, vrlProducts.Select(p => p.Symbol));

            // A list of groups longer than 100 characters is sent whole, so the group 2 at its end still counts.
            vrlProducts = new ClM_Product().GetProduct(new Cl_ProductFilter { CategoryIds = Enumerable.Range(100, 30).Concat(new[] { 2 }), Status = 0 });
            // The same three symbols show that ids 100 to 129 add no products, so the result rests
            // on group 2 at the end of the list.
            Assert.Equal(new[] { "SL-BATON", "SL-CUK", "SL-CZEK" }, vrlProducts.Select(p => p.Symbol));
        }

        [Fact]
        public void LoadGroupDictionary_StartsWithTheAllRow()
        {
            var vrlGroups = Cl_GroupManager.LoadGroupDictionary(Cl_Connection.ConnectionString, 0);
            // Row 0 has id 0, and the named groups follow it.
            Assert.Equal(0, vrlGroups[0].Id);
            Assert.Equal(new[] { "Napoje", "Słodycze", "Usługi" }, vrlGroups.Skip(1).Select(g => g.Name));
        }
    }
}
