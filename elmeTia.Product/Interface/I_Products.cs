/*
 * View contract for a product list that, besides the base list members, carries a Prefilter object
 * and a Filter predicate applied to each ClE_Product.
 */
using elmeTia.Controls.BaseForms.Interface;
using elmeTia.Product.Entity;
using elmeTia.Product.Utilities;
using System;

namespace elmeTia.Product.Interface
{
    public interface I_Products : I_BaseList<ClE_Product>
    {
        #region "IProductsView"

        Cl_ProductFilter Prefilter { get; set; }
        Func<ClE_Product, bool> Filter { get; set; }

        #endregion
    }
}
