/*
 * Popup lookup editor for products. Its static constructor registers the editor with the
 * DevExpress registry before the first instance exists, and GetPresenter ties each instance to a
 * product presenter that supplies the search list, value loading and the product form.
 */
using System.ComponentModel;
using DevExpress.XtraEditors.Registrator;
using elmeTia.Product.ProductLookUpEdit.Entity;
using elmeTia.Product.ProductLookUpEdit.Presenter;
using elmeTia.Product.ProductLookUpEdit.Utilities;
using elmeTia.Controls.BaseInstinctLookUp.Presenter;
using elmeTia.Controls.BaseInstinctLookUp.View;

namespace elmeTia.Product.ProductLookUpEdit.View
{
	[ToolboxItem(true)]
    public class Cl_ProductLookUpEdit : Cl_BaseInstinctLookUp<ClE_ProductLookUp>
	{
		private IContainer components;

		static Cl_ProductLookUpEdit()
		{
            Cl_ProductLookUpEditProperties.Register();
		}

		public Cl_ProductLookUpEdit() : base()
		{
			InitializeComponent();
		}

        protected override ClP_BaseInstinctLookUp<ClE_ProductLookUp> GetPresenter()
        {
            return new ClP_ProductLookUpEdit(this);
        }

        public override string EditorTypeName
        {
            // Kept equal to the constant that Register uses for the registry entry.
            get { return "ProductLookUpEdit"; }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            components = new Container();
        }
	}
}
