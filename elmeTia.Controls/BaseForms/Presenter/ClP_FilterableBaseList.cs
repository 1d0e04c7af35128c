using System;
using System.Collections.Generic;
using System.Linq;
using elmeTia.Controls.BaseForms.Interface;

namespace elmeTia.Controls.BaseForms.Presenter
{
	/// <summary>
	/// Lista z filtrem: widok pokazuje tylko pobrane obiekty spełniające warunek Filter. Lista
	/// służy do przeglądania i wyboru, więc dodawanie, edycja i usuwanie nic nie robią.
	/// </summary>
	/// <typeparam name="T">Typ wiersza listy.</typeparam>
	public abstract class ClP_FilterableBaseList<T> : ClP_BaseListGeneric<T> where T : class
	{
		#region Fields

		private Func<T, bool> vrcFilter;
		private ICollection<T> vrcAllObjects;

		#endregion

		#region Constructors

		protected ClP_FilterableBaseList(I_BaseList<T> vrpView) : base(vrpView)
		{
		}

		#endregion

		#region Methods

		/// <summary>
		/// Pobiera dane i pokazuje te, które spełniają warunek.
		/// </summary>
		public override void RefreshDataSource()
		{
			base.RefreshDataSource();
			vrcAllObjects = vrcView.DataSource;
			ApplyFilter();
		}

		private void ApplyFilter()
		{
			if (vrcAllObjects != null)
			{
				vrcView.DataSource = vrcFilter == null ? vrcAllObjects : vrcAllObjects.Where(vrcFilter).ToList();
			}
		}

		public override bool Add()
		{
			return false;
		}

		public override bool Edit(T vrpChoosedObject)
		{
			return false;
		}

		public override bool Remove(T vrpChoosedObject)
		{
			return false;
		}

		#endregion

		#region Properties

		/// <summary>
		/// Warunek pokazania obiektu; null pokazuje wszystkie. Zmiana filtruje pobrane już dane.
		/// </summary>
		public Func<T, bool> Filter
		{
			get { return vrcFilter; }
			set
			{
				vrcFilter = value;
				ApplyFilter();
			}
		}

		#endregion
	}
}
