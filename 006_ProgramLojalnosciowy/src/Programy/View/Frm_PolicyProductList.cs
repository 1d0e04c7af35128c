using System.Collections.Generic;
using DevExpress.XtraEditors;

namespace ProgramLojalnosciowy.Programy.View
{
    /// <summary>
    /// Podgląd towarów polityki.
    /// </summary>
    public partial class Frm_PolicyProductList : XtraForm
    {
        public Frm_PolicyProductList(int vrpPolicyId, IEnumerable<int> vrpProductIds)
        {
            InitializeComponent();
            vruProducts.PolicyId = vrpPolicyId;
            vruProducts.SelectedProdutIds = vrpProductIds;
        }
    }
}
