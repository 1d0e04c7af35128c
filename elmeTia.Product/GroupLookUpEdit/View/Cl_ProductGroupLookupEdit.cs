/*
 * Toolbox lookup control for groups. It builds a ClP_ProductGroupLookUpEdit over itself and
 * exposes ShowDefaultValue, which that presenter reads while loading to decide whether the Id 0
 * group is listed.
 */
namespace elmeTia.Product.GroupLookUpEdit.View
{
    using System.ComponentModel;
    using Controls.BaseForms.Interface;
    using Controls.BaseLookUp.Presenter;
    using Controls.BaseLookUp.View;
    using Entity;
    using Presenter;
    using Product.Interface;

    [ToolboxItem( true )]
    public class Cl_ProductGroupLookupEdit : Cl_BaseLookUpEdit<ClE_Group>,
                                             I_ProductLookupView<ClE_Group>
    {
        bool vrcShowDefaultValue;

        protected override ClP_BaseLookUp<ClE_Group> CreatePresenter() =>
            new ClP_ProductGroupLookUpEdit( this );

        /// <summary>
        /// Designer-visible setting. DefaultValue(false) matches the field's initial value. A
        /// change takes effect only on the presenter's next LoadDataSource.
        /// </summary>
        [Browsable( true )]
        [Category( "elmeTia - CustomerAttributes" )]
        [DefaultValue( false )]
        [Description( "Pokazuj wartość domyślną'" )]
        public bool ShowDefaultValue
        {
            get => vrcShowDefaultValue;
            set => vrcShowDefaultValue = value;
        }
    }
}
