/*
 * Price level lookup presenter with a single Name column, showing Name and storing Id. It loads
 * every price level from ClM_Product with no Id filtering, unlike the group lookup, which can drop
 * Id 0.
 */
namespace elmeTia.Product.PriceLevel.Presenter
{
    using System.Reflection;
    using Controls.BaseForms.Interface;
    using Controls.BaseLookUp.Presenter;
    using Entity;
    using System.Linq;
    using Product.Business;

    public class ClP_ProductPriceLevelLookUpEdit : ClP_BaseLookUp<ClE_ProductPriceLevel>
    {
        public ClP_ProductPriceLevelLookUpEdit(I_BaseList<ClE_ProductPriceLevel> vrpView)
            : base(vrpView)
        {
            AddColumn(GetProperty<string>(e => e.Name), "Nazwa poziomu cen");
        }

        public override void LoadDataSource()
        {
            // ToList copies the levels into a list, so the view binds to a fixed snapshot taken at
            // load time.
            vrcView.DataSource = new ClM_Product().ProductPriceLevelList().ToList();
        }

        protected override PropertyInfo DisplayMember
        {
            get { return GetProperty<string>(e => e.Name); }
        }

        protected override PropertyInfo ValueMember
        {
            get { return GetProperty<int>(e => e.Id); }
        }

        protected override string NullText
        {
            get { return "Wybierz poziom cen"; }
        }
    }
}
