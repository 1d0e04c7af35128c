namespace elmeTia.Controls.BaseForms.Presenter
{
	/// <summary>
	/// Prezenter listy. Widok listy odświeża przez niego dane i uruchamia dodawanie, edycję i
	/// usuwanie.
	/// </summary>
	public abstract class ClP_BaseList
	{
		#region Methods

		/// <summary>
		/// Pobiera dane i przekazuje je do widoku.
		/// </summary>
		protected abstract void LoadDataSource();

		/// <summary>
		/// Pobiera dane ponownie.
		/// </summary>
		public virtual void RefreshDataSource()
		{
			LoadDataSource();
		}

		/// <summary>
		/// Dodaje nowy obiekt.
		/// </summary>
		internal abstract bool AddObject();

		/// <summary>
		/// Edytuje zaznaczony obiekt; bez zaznaczenia nic nie robi.
		/// </summary>
		internal abstract bool EditObject();

		/// <summary>
		/// Usuwa zaznaczony obiekt; bez zaznaczenia nic nie robi.
		/// </summary>
		internal abstract bool RemoveObject();

		#endregion
	}
}
