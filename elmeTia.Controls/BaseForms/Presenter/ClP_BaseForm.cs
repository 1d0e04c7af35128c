using elmeTia.Controls.BaseForms.Interface;
using elmeTia.Controls.BaseForms.Utilities;
using elmeTia.Utilities;

namespace elmeTia.Controls.BaseForms.Presenter
{
	/// <summary>
	/// Prezenter formularza. Widok ładuje przez niego źródła danych przy otwarciu.
	/// </summary>
	public abstract class ClP_BaseForm
	{
		#region Fields

		protected I_BaseForm vrcView;
		private I_Common vrcCommon;

		#endregion

		#region Constructors

		protected ClP_BaseForm(I_BaseForm vrpView) : this(vrpView, null)
		{
		}

		/// <summary>
		/// Bez obiektu wspólnego (null) prezenter bierze go z GetCommon().
		/// </summary>
		protected ClP_BaseForm(I_BaseForm vrpView, I_Common vrpCommon)
		{
			vrcView = vrpView;
			vrcCommon = vrpCommon;
		}

		#endregion

		#region Methods

		/// <summary>
		/// Obiekt wspólny programu, gdy nie został podany w konstruktorze.
		/// </summary>
		protected virtual I_Common GetCommon()
		{
			return null;
		}

		/// <summary>
		/// Ładuje źródła danych formularza; widok wywołuje ją przy otwarciu.
		/// </summary>
		public virtual void LoadDataSources()
		{
		}

		/// <summary>
		/// Pokazuje widok jako okno dialogowe i zwraca wynik jego zamknięcia.
		/// </summary>
		public virtual E_DialogResult ShowWindowDialog()
		{
			return vrcView.ShowDialogWindow();
		}

		/// <summary>
		/// Otwarcie widoku.
		/// </summary>
		internal virtual void LoadView()
		{
			LoadDataSources();
		}

		/// <summary>
		/// Zapis z widoku (przycisk Zapisz).
		/// </summary>
		internal virtual void SaveView()
		{
		}

		#endregion

		#region Properties

		public I_Common Common
		{
			get
			{
				if (vrcCommon == null)
				{
					vrcCommon = GetCommon();
				}
				return vrcCommon;
			}
		}

		#endregion
	}
}
