/*
 * Connects the list view to typed operations. AddObject calls Add directly. EditObject and
 * RemoveObject take the view's current row, cast it to T, and pass it on only when it is a T;
 * otherwise they return false without calling the subclass.
 */
using elmeTia.Controls.BaseForms.Interface;

namespace elmeTia.Controls.BaseForms.Presenter
{
	/// <summary>
	/// Prezenter listy obiektów typu T.
	/// </summary>
	/// <typeparam name="T">Typ wiersza listy.</typeparam>
	public abstract class ClP_BaseListGeneric<T> : ClP_BaseList where T : class
	{
		#region Fields

		protected I_BaseList<T> vrcView;

		#endregion

		#region Constructors

		protected ClP_BaseListGeneric(I_BaseList<T> vrpView)
		{
			vrcView = vrpView;
		}

		#endregion

		#region Methods

		public abstract bool Add();

		public abstract bool Edit(T vrpChoosedObject);

		public abstract bool Remove(T vrpChoosedObject);

		/// <summary>
		/// Aktualnie zaznaczony obiekt listy albo null.
		/// </summary>
		protected T GetCurrentObject()
		{
			// The as cast yields null both when nothing is selected and when the row is not a T.
			return vrcView.GetCurrentObject() as T;
		}

		internal override bool AddObject()
		{
			return Add();
		}

		internal override bool EditObject()
		{
			T vrlObject = GetCurrentObject();
			return vrlObject != null && Edit(vrlObject);
		}

		internal override bool RemoveObject()
		{
			T vrlObject = GetCurrentObject();
			return vrlObject != null && Remove(vrlObject);
		}

		#endregion
	}
}
