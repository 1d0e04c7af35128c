/*
 * Filterable product list control. The constructor builds the designer layout and an empty
 * prefilter, and CreatePresenter binds a product presenter whose Filter the Filter property reads
 * and writes directly.
 */
using System;
using System.ComponentModel;
using elmeTia.Controls.BaseForms.Interface;
using elmeTia.Controls.BaseForms.Presenter;
using elmeTia.Controls.BaseForms.View;
using elmeTia.Product.Entity;
using elmeTia.Product.Interface;
using elmeTia.Product.Presenter;
using elmeTia.Product.Utilities;

namespace elmeTia.Product.View
{
	public partial class UC_Products : UC_FilterableBaseList, I_Products, I_BaseList<ClE_Product>
	{
		public UC_Products()
		{
			InitializeComponent();
			Prefilter = new Cl_ProductFilter();
		}

		protected override ClP_BaseList CreatePresenter()
		{
			return new ClP_Products(this);
		}

		public System.Collections.Generic.ICollection<ClE_Product> DataSource
		{
			get
			{
				// Returns null in the designer, so design-time hosting never reads data.
				return this.DesignMode ? null : GetDataSource<ClE_Product>();
			}
			set
			{
				// A null assignment is ignored, leaving the current rows bound.
				if (value != null)
				{
					SetDataSource(value);
				}
			}
		}

		[Browsable(false)]
        public Cl_ProductFilter Prefilter { get; set; }

		[Browsable(false)]
		public Func<ClE_Product, bool> Filter
		{
			get
			{
				return (PresenterBase as ClP_Products).Filter;
			}
			set
			{
				(PresenterBase as ClP_Products).Filter = value;
			}
		}
	}
}
