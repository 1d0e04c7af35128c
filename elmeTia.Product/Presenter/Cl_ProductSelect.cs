/*
 * Presenter that fills each data source of a product selection view on request: product types
 * built from the Cl_ProductType class, groups used as categories, attributes, and the products
 * that match the view's filter.
 */
namespace elmeTia.Product.Presenter
{
    using Business;
    using Interface;
    using Product.Utilities;
    using elmeTia.Utilities;

    public class Cl_ProductSelect
    {
        private I_ProductSelect vrcView;

        public Cl_ProductSelect( I_ProductSelect vrpView ) { vrcView = vrpView; }

        public void LoadProductType() =>
            vrcView.ProductTypeDataSource = Cl_ReflectionManager.CreateListDictionaryTypeFromClass( typeof( Cl_ProductType ) );

        public void LoadProductCategory() => vrcView.ProductCategoryDataSource =
            Cl_GroupManager.LoadGroupDictionary( Cl_Connection.Connection, 0 );

        public void LoadProductAttribute() => vrcView.ProductAttributeDataSource =
            ClM_Attribute.LoadAttributeDictionary( Cl_Connection.Connection, 0 );

        /// <summary>
        /// Reads ProductFiltr at call time, so the view's filter must be set before this is called.
        /// Each call creates a new ClM_Product and replaces the whole product data source.
        /// </summary>
        public void LoadProducts() =>
            vrcView.ProductDataSource = new ClM_Product().GetProduct( Cl_Connection.Connection, vrcView.ProductFiltr );
    }
}
