using System.Collections.Generic;
using System.Reflection;
using elmeTia.Product.Entity;
using elmeTia.Product.Business;
using elmeTia.Product.UnitOfMeasureLookUp.Interface;
using elmeTia.Controls.BaseForms.Interface;
using elmeTia.Controls.BaseLookUp.Presenter;

namespace elmeTia.Product.UnitOfMeasureLookUp.Presenter
{
	/// <summary>
	/// Klasa prezenter dla kontrolki Cl_UnitOfMeasureLookUpEdit
	/// </summary>
	public class ClP_UnitOfMeasureLookUp : ClP_BaseLookUp<ClE_UnitOfMeasure>
	{
		#region Constructors

		public ClP_UnitOfMeasureLookUp(I_BaseList<ClE_UnitOfMeasure> vrpView)
			: base(vrpView)
		{
			// Only the unit-of-measure column is shown in the dropdown.
			AddColumn(x => x.UOM, "J.m.");
		}

		#endregion

		#region Interface implementation

		/// <summary>
		/// Metoda ładująca DataSource w widoku [uzupełnia listę jednostek miary na podstawie Id produktu z widoku].
		/// </summary>
		public override void LoadDataSource()
		{
			var productId = (vrcView as I_UnitOfMeasureLookUp).ProductId;
			// With no product selected nothing is loaded, and the view's list is emptied.
			if (productId != 0)
			{
				vrcView.DataSource = Cl_UnitOfMeasureManager.LoadUnitOfMeasure(productId);
			}
			else
			{
				vrcView.DataSource = new List<ClE_UnitOfMeasure>();
			}
		}

		#endregion

		#region Interface implementation

		protected override PropertyInfo DisplayMember
		{
			get { return GetProperty(e => e.UOM); }
		}

		protected override PropertyInfo ValueMember
		{
			get { return GetProperty(e => e.Id); }
		}

		protected override string NullText
		{
			get { return "Wybierz jednostkę miary"; }
		}

		#endregion
	}
}
