/*
 * Presenter for the product lookup editor. Typed text is searched through the product list query
 * in the first warehouse, a known id is resolved by loading the full product, and the list button
 * opens the product form as a dialog. The grid shows one column bound to Name, and Id and Name
 * serve as the value and display members.
 */
using System.Linq.Expressions;
using System.Collections.Generic;
using System.Reflection;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraGrid.Columns;
using elmeTia.Product.Entity;
using elmeTia.Product.ProductLookUpEdit.Entity;
using elmeTia.Product.ProductLookUpEdit.Business;
using elmeTia.Product.ProductLookUpEdit.View;
using elmeTia.Product.View;
using elmeTia.Product.Utilities;
using elmeTia.Controls.BaseInstinctLookUp.Interface;
using elmeTia.Controls.BaseInstinctLookUp.Presenter;

namespace elmeTia.Product.ProductLookUpEdit.Presenter
{
    public class ClP_ProductLookUpEdit : ClP_BaseInstinctLookUp<ClE_ProductLookUp>
    {
        public ClP_ProductLookUpEdit(I_BaseInstinctLookUp<ClE_ProductLookUp> vrpView) : base (vrpView)
        {
        }

        #region Methods
        protected override IEnumerable<ClE_ProductLookUp> LoadPopupListData(string vrpEditorText)
        {
            // Calls the one-argument overload, so the count is 0, the not-available flag is true,
            // and the first warehouse id is queried again on every call.
            return ClM_Product.LoadProductList(vrpEditorText);
        }

        protected override ClE_ProductLookUp LoadValue(int vrpId)
        {
            var filter = new Cl_ProductFilter { ProductId = vrpId };
            var product = new elmeTia.Product.Business.ClM_Product().GetProduct(filter).FirstOrDefault<ClE_Product>();
            // Returns null when no product matches the id; otherwise the product's Name fills both
            // Name and Description.
            return product == null
               ? null
               : new ClE_ProductLookUp { Id = vrpId, Description = product.Name, Name = product.Name, Rank = 0, Symbol = product.Symbol };
        }

        public override int? OpenFormList()
        {
            using (var productForm = Common == null
                           ? new Frm_Products(true, false)
                           : new Frm_Products(true, Common, false))
            {

                if (productForm.ShowDialog() == DialogResult.OK)
                {
                    return productForm.SelectedObject.Id;
                }
            }
            return null;
        }

        public override void AddColumns()
        {
            AddColumn("Towar", e => e.Name);
        }
        #endregion

        #region Properties

        public override PropertyInfo GetIdProperty()
        {
            return GetProperty(x => x.Id);
        }

        public override PropertyInfo GetDisplayProperty()
        {
            return GetProperty(x => x.Name);
        }
        #endregion
    }
}
