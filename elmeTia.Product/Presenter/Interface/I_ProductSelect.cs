/*
 * Contract for a product selection view. The presenter fills its type, category, attribute, state
 * and product lists through write-only properties. It then reads back the filter object, the
 * chosen product and a short Status.
 */
using elmeTia.Utilities.Reflection;
using elmeTia.Product.Utilities;
using elmeTia.Product.Entity;
using System.Collections.Generic;

namespace elmeTia.Product.Presenter.Interface
{
    public interface I_ProductSelect
    {
        List<Cl_DictionaryType> ProductTypeDataSource { set; }
        List<ClE_Group> ProductCategoryDataSource { set; }
        List<ClE_ProdAttribute> ProductAttributeDataSource { set; }
        List<Cl_DictionaryType> ProductStateDataSource { set; }
        List<ClE_Product> ProductDataSource { set; }
        Cl_ProductFilter ProductFiltr { get; }
        ClE_Product SelectedProduct { get; }
        short Status { get; }
    }
}
