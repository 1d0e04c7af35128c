using elmeTia.Controls.BaseForms.Interface;
using elmeTia.Utilities;

namespace elmeTia.Controls.BaseForms.Presenter
{
	/// <summary>
	/// Prezenter formularza jednej encji: przy otwarciu ładuje źródła danych i przepisuje encję do
	/// kontrolek, przy zapisie przepisuje kontrolki do encji i zapisuje ją.
	/// </summary>
	/// <typeparam name="T">Typ encji.</typeparam>
	public abstract class ClP_EntityBaseFormGeneric<T> : ClP_BaseForm where T : class
	{
		#region Constructors

		protected ClP_EntityBaseFormGeneric(I_EntityBaseForm vrpView) : base(vrpView)
		{
		}

		protected ClP_EntityBaseFormGeneric(I_EntityBaseForm vrpView, I_Common vrpCommon) : base(vrpView, vrpCommon)
		{
		}

		#endregion

		#region Methods

		/// <summary>
		/// Zapisuje encję; wywoływana po przepisaniu kontrolek do encji.
		/// </summary>
		protected virtual void Save()
		{
		}

		/// <summary>
		/// Przepisuje wartości encji do kontrolek widoku.
		/// </summary>
		public virtual void RewriteValuesFromEntityToControls()
		{
		}

		/// <summary>
		/// Przepisuje wartości kontrolek widoku do encji.
		/// </summary>
		public virtual void RewriteValuesFromControlsToEntity()
		{
		}

		internal override void LoadView()
		{
			base.LoadView();
			RewriteValuesFromEntityToControls();
		}

		internal override void SaveView()
		{
			RewriteValuesFromControlsToEntity();
			Save();
		}

		#endregion

		#region Properties

		/// <summary>
		/// Edytowana encja.
		/// </summary>
		protected T Entity { get; set; }

		#endregion
	}
}
