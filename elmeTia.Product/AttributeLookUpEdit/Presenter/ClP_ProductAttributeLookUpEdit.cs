/*
 * Presenter for a lookup of product attributes. The constructor registers a single Name column
 * headed "Cecha". LoadDataSource fills the view from the attribute dictionary loaded with id 0.
 * The three property overrides tell the base lookup to display Name, bind the selected value to
 * Id, and show a prompt when nothing is chosen.
 */
using elmeTia.Controls.BaseLookUp.Presenter;
using elmeTia.Product.Business;
using elmeTia.Product.Entity;
using elmeTia.Product.Interface;
using elmeTia.Utilities;
using System.Linq;
using System.Reflection;

namespace elmeTia.Product.AttributeLookUpEdit.Presenter
{
    public class ClP_ProductAttributeLookUpEdit : ClP_BaseLookUp<ClE_ProdAttribute>
    {
        /// <summary>
        /// Kept typed as the product lookup view so LoadDataSource can read ShowDefaultValue and
        /// assign DataSource.
        /// </summary>
        private readonly I_ProductLookupView<ClE_ProdAttribute> vrcView;
        public ClP_ProductAttributeLookUpEdit(I_ProductLookupView<ClE_ProdAttribute> vrpView) : base(vrpView)
        {
            vrcView = vrpView;
            AddColumn(GetProperty((ClE_ProdAttribute p) => p.Name), "Cecha");
        }

        public override void LoadDataSource()
        {
            // With ShowDefaultValue set, the filter keeps Id 0 and above; otherwise it starts at
            // 1. For example, ids 0, 3 and 7 become 3 and 7 when the flag is off.
            int vrlInitValue = vrcView.ShowDefaultValue ? 0 : 1;
            vrcView.DataSource = ClM_Attribute.LoadAttributeDictionary(elmeTia.Utilities.Cl_Connection.Connection, 0).Where(a=>a.Id>= vrlInitValue).ToList();
        }

        protected override PropertyInfo DisplayMember
        {
            get { return this.GetProperty((ClE_ProdAttribute a) => a.Name); }
        }

        protected override PropertyInfo ValueMember
        {
            get { return this.GetProperty((ClE_ProdAttribute a) => a.Id); }
        }

        protected override string NullText
        {
            get
            {
                return "Wybierz cechę";
            }
        }



    }

}
