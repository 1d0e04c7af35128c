/*
 * Provides a DevExpress lookup editor for product attribute entities on top of the generic base
 * lookup control. It overrides presenter creation to supply a product-attribute presenter bound to
 * this control, and adds a designer-visible ShowDefaultValue flag.
 */
namespace elmeTia.Product.AttributeLookUpEdit.View
{
    #region Using

    using System.Windows.Forms;
    using DevExpress.XtraEditors;
    using System.ComponentModel;
    using elmeTia.Controls.BaseLookUp.View;
    using elmeTia.Product.Interface;
    using elmeTia.Product.Entity;
    using elmeTia.Controls.BaseForms.Interface;
    using elmeTia.Controls.BaseLookUp.Presenter;
    using elmeTia.Product.AttributeLookUpEdit.Presenter;

    #endregion

    /// <summary>
    /// Makes the control available in the Windows Forms designer toolbox.
    /// </summary>
    [ToolboxItem(true)]
    public class Cl_ProductAttributeLookUpEdit : Cl_BaseLookUpEdit<ClE_ProdAttribute>, I_ProductLookupView<ClE_ProdAttribute>, I_BaseList<ClE_ProdAttribute>
    {

        /// <summary>
        /// Backing field for ShowDefaultValue; it starts as false, matching the declared
        /// DefaultValue.
        /// </summary>
        bool vrcShowDefaultValue;

        #region "Overrides presenter"
        
        /// <summary> Przeciążanie presentera </summary>
        protected override ClP_BaseLookUp<ClE_ProdAttribute> CreatePresenter()
        {
            // Passes this control as the view, so the presenter works through the lookup and list
            // interfaces this class implements.
            return new ClP_ProductAttributeLookUpEdit(this);
        }

        #endregion

        #region "Właściwości"

        /// <summary>
        /// Because DefaultValue is false, the designer serializes this property only when it is set
        /// to true.
        /// </summary>
        [Category("elmeTia - ProductAttributes"),
        Description("Pokazuj wartość (dowolna)'"),
        DefaultValue(false),
        Browsable(true)]
        public bool ShowDefaultValue
        {
            get { return vrcShowDefaultValue; }
            set { vrcShowDefaultValue = value; }
        }

        #endregion

    }
}
