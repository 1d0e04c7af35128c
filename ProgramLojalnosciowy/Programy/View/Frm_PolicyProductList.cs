/*
 * Shows a policy's products in a form that is filled by one docked product list.
 */
using System.Collections.Generic;
using DevExpress.XtraEditors;

namespace ProgramLojalnosciowy.Programy.View
{
    /// <summary>
    /// Preview of the policy's products.
    /// </summary>
    public partial class Frm_PolicyProductList : XtraForm
    {
        public Frm_PolicyProductList(int vrpPolicyId, IEnumerable<int> vrpProductIds)
        {
            InitializeComponent();
            // Both values go to the list right after InitializeComponent creates it.
            vruProducts.PolicyId = vrpPolicyId;
            vruProducts.SelectedProdutIds = vrpProductIds;
        }
    }
}
