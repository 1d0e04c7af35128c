/*
 * Design-time lookup editor for product price levels; the base editor gets its presenter from
 * CreatePresenter, which binds a price-level presenter to this control.
 */
using System.ComponentModel;
using elmeTia.Product.Entity;
using elmeTia.Product.PriceLevel.Presenter;
using elmeTia.Controls.BaseLookUp.Presenter;
using elmeTia.Controls.BaseLookUp.View;

namespace elmeTia.Product.PriceLevel.View
{
	[ToolboxItem(true)]
	public class Cl_ProductPriceLevelLookUpEdit : Cl_BaseLookUpEdit<ClE_ProductPriceLevel>
	{
		#region Methods

		protected override ClP_BaseLookUp<ClE_ProductPriceLevel> CreatePresenter()
		{
			return new ClP_ProductPriceLevelLookUpEdit(this);
		}

		#endregion
	}
}
