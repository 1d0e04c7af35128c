namespace elmeTia.Product.Presenter
{
    using System.Collections.Generic;
    using Controls.Loader.Utilities;
    using Product.Business;
    using Product.Entity;
    using Product.Interface;
    using Controls.BaseForms.Presenter;
    using elmeTia.Utilities;

    public class ClP_Products : ClP_FilterableBaseList<ClE_Product>
    {
        List<ClE_Product> vrcProducts;

        public ClP_Products( I_Products vrpView ) : base( vrpView ) { }

        protected override void LoadDataSource()
        {
            // LoadData runs inside the loader so the loading message shows while products are
            // fetched; it fills vrcProducts, which is read only afterwards.
            new Cl_Loader( Controls.Loader.Utilities.Cl_Message.Messages, x =>
            {
                LoadData();
            } ).Execute( Properties.Resources.LoadingProducts );

            // Assumes Execute returns after LoadData finishes; otherwise vrcProducts is still null
            // or holds the previous load.
            vrcView.DataSource = vrcProducts;
        }

        void LoadData()
        {
            // The view must implement I_Products, since its Prefilter narrows the query; any other
            // view type makes the cast yield null.
            vrcProducts = new ClM_Product().GetProduct( Cl_Connection.Connection, ( vrcView as I_Products ).Prefilter );
        }
    }
}
