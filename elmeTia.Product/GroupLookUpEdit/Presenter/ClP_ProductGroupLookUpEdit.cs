/*
 * Presenter for a group lookup. It declares a single Name column, shows Name and stores Id as the
 * value. It loads groups from Cl_GroupManager and drops every entry below Id 1 unless the view
 * asks to show the default value.
 */
namespace elmeTia.Product.GroupLookUpEdit.Presenter
{
    using System.Linq;
    using System.Reflection;
    using Controls.BaseLookUp.Presenter;
    using Entity;
    using Product.Business;
    using Product.Interface;
    using elmeTia.Utilities;

    public class ClP_ProductGroupLookUpEdit : ClP_BaseLookUp<ClE_Group>
    {
        /// <summary>
        /// Kept with the I_ProductLookupView type so that LoadDataSource can read ShowDefaultValue.
        /// </summary>
        readonly I_ProductLookupView<ClE_Group> vrcView;

        public ClP_ProductGroupLookUpEdit( I_ProductLookupView<ClE_Group> vrpView ) : base( vrpView )
        {
            vrcView = vrpView;

            AddColumn( GetProperty<string>( p => p.Name ), "Grupa" );
        }

        public override void LoadDataSource()
        {
            // Example: with ShowDefaultValue false the threshold is 1, so a group with Id 0 is
            // filtered out; with true, every group from Id 0 up is kept. ToList fixes the filtered
            // result at load time.
            int vrlInitValue = vrcView.ShowDefaultValue ? 0 : 1;

            vrcView.DataSource = Cl_GroupManager.LoadGroupDictionary( Cl_Connection.Connection, 0 )
                                                .Where( a => a.Id >= vrlInitValue ).ToList();
        }

        protected override PropertyInfo DisplayMember
        {
            get { return GetProperty<string>( a => a.Name ); }
        }

        protected override PropertyInfo ValueMember
        {
            get { return GetProperty<int>( a => a.Id ); }
        }

        protected override string NullText
        {
            get { return "Wybierz grupę"; }
        }
    }
}
