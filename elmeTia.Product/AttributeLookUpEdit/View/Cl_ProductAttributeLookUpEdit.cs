/*
 * Toolbox lookup control for product attributes. It inherits its lookup behaviour from the generic
 * base edit and supplies the attribute presenter through CreatePresenter. It also exposes
 * ShowDefaultValue in the designer, and the presenter reads that flag when it loads data.
 */
using elmeTia.Controls.BaseLookUp.Presenter;
using elmeTia.Controls.BaseLookUp.View;
using elmeTia.Product.AttributeLookUpEdit.Presenter;
using elmeTia.Product.Entity;
using elmeTia.Product.Interface;
using System.ComponentModel;

namespace elmeTia.Product.AttributeLookUpEdit.View
{
    [ToolboxItem(true)]
    public class Cl_ProductAttributeLookUpEdit : Cl_BaseLookUpEdit<ClE_ProdAttribute>, I_ProductLookupView<ClE_ProdAttribute>
    {
        /// <summary>
        /// Backs ShowDefaultValue and starts false, matching the DefaultValue attribute, so the
        /// presenter leaves out the Id 0 entry unless the flag is turned on.
        /// </summary>
        private bool vrcShowDefaultValue;
        protected override ClP_BaseLookUp<ClE_ProdAttribute> CreatePresenter()
        {
            return new ClP_ProductAttributeLookUpEdit(this);
        }

        [Browsable(true)]
        [Category("elmeTia - ProductAttributes")]
        [DefaultValue(false)]
        [Description("Pokazuj wartość (dowolna)'")]

        public bool ShowDefaultValue
        {
            get { return vrcShowDefaultValue; }
            set { vrcShowDefaultValue = value; }
        }
    }
}
