/*
 * Lookup editor listing the units of measure of one product. Setting ProductId stores the id and,
 * unless it is zero, asks the presenter to reload the list at once.
 */
using DevExpress.XtraEditors.DXErrorProvider;
using elmeTia.Product.Entity;
using elmeTia.Product.UnitOfMeasureLookUp.Interface;
using elmeTia.Product.UnitOfMeasureLookUp.Presenter;
using elmeTia.Controls.BaseLookUp.Presenter;
using elmeTia.Controls.BaseLookUp.View;

namespace elmeTia.Product.UnitOfMeasureLookUp.View
{
	[System.ComponentModel.ToolboxItem(true)]
	public class Cl_UnitOfMeasureLookUpEdit : Cl_BaseLookUpEdit<ClE_UnitOfMeasure>, I_UnitOfMeasureLookUp
	{
		private int vrcProductId;
		private System.ComponentModel.IContainer components;

		#region Methods

		protected override ClP_BaseLookUp<ClE_UnitOfMeasure> CreatePresenter()
		{
			return new ClP_UnitOfMeasureLookUp(this);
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
			components = new System.ComponentModel.Container();
		}

		#endregion

		#region Properties

		[System.ComponentModel.Browsable(true)]
		[System.ComponentModel.Category("elmeTia")]
		[System.ComponentModel.Description("Id produktu dla którego pobieramy jednostki miary.")]
		public int ProductId
		{
			get { return vrcProductId; }
			set
			{
				vrcProductId = value;
				// Zero skips the reload and leaves the current list as it is; the presenter's own
				// load empties the list when the id is zero.
				if (vrcProductId != 0)
				{
					vrcPresenter.LoadDataSource();
				}
			}
		}

		#endregion
	}
}
