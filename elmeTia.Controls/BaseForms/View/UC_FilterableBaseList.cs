using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq.Expressions;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using elmeTia.Controls.BaseForms.Presenter;

namespace elmeTia.Controls.BaseForms.View
{
	/// <summary>
	/// Lista w siatce z przyciskami Dodaj, Edytuj i Usuń, które uruchamiają polecenia prezentera.
	/// Przy pierwszym pokazaniu pobiera dane przez prezenter. Klasa pochodna deklaruje
	/// I_BaseList&lt;T&gt; i jego DataSource (przez GetDataSource/SetDataSource).
	/// </summary>
	public partial class UC_FilterableBaseList : XtraUserControl
	{
		#region Fields

		private ClP_BaseList vrcPresenter;
		private bool vrcFullGrid;

		#endregion

		#region Constructors

		public UC_FilterableBaseList()
		{
			InitializeComponent();
		}

		#endregion

		#region Methods

		/// <summary>
		/// Tworzy prezenter listy.
		/// </summary>
		protected virtual ClP_BaseList CreatePresenter()
		{
			return null;
		}

		protected ICollection<T> GetDataSource<T>()
		{
			return MainBindingSource.DataSource as ICollection<T>;
		}

		protected void SetDataSource<T>(ICollection<T> vrpDataSource)
		{
			// Mono's grid throws when the focused row lies beyond the new rows; the first row is focused then.
			if (vrpDataSource != null && MainBindingSource.Position >= vrpDataSource.Count)
			{
				MainBindingSource.Position = 0;
			}
			MainBindingSource.DataSource = vrpDataSource;
		}

		protected override void OnLoad(EventArgs e)
		{
			if (!DesignMode && LoadDataSource)
			{
				PresenterBase?.RefreshDataSource();
			}
			base.OnLoad(e);
		}

		/// <summary>
		/// Siatka wypełnia kontrolkę; bez FullGrid pod nią stoją przyciski.
		/// </summary>
		protected override void OnLayout(LayoutEventArgs e)
		{
			base.OnLayout(e);
			if (layoutControl == null)
			{
				return;
			}
			Size vrlSize = layoutControl.ClientSize;
			int vrlGridHeight = vrlSize.Height - 4;
			if (!vrcFullGrid)
			{
				vrlGridHeight -= btnAdd.Height + 6;
				int vrlLeft = 2;
				foreach (SimpleButton vrlButton in new[] { btnAdd, btnEdit, btnRemove })
				{
					vrlButton.Location = new Point(vrlLeft, vrlSize.Height - 2 - vrlButton.Height);
					vrlLeft += vrlButton.Width + 6;
				}
			}
			grcGridControl.SetBounds(2, 2, Math.Max(0, vrlSize.Width - 4), Math.Max(0, vrlGridHeight));
		}

		private void btnAdd_Click(object sender, EventArgs e)
		{
			PresenterBase?.AddObject();
		}

		private void btnEdit_Click(object sender, EventArgs e)
		{
			PresenterBase?.EditObject();
		}

		private void btnRemove_Click(object sender, EventArgs e)
		{
			PresenterBase?.RemoveObject();
		}

		#endregion

		#region I_BaseList

		public object GetCurrentObject()
		{
			return grvGridView.GetFocusedRow();
		}

		/// <summary>
		/// Zaznacza wiersz, którego wartość wskazana przez selector równa się tej wartości obiektu.
		/// </summary>
		public void SetCurrentObject<T, TValue>(T vrpObject, Expression<Func<T, TValue>> selector)
		{
			Func<T, TValue> vrlSelector = selector.Compile();
			IList vrlRows = MainBindingSource.List;
			for (int vrlIndex = 0; vrlIndex < vrlRows.Count; vrlIndex++)
			{
				if (vrlRows[vrlIndex] is T && Equals(vrlSelector((T)vrlRows[vrlIndex]), vrlSelector(vrpObject)))
				{
					grvGridView.FocusedRowHandle = vrlIndex;
					return;
				}
			}
		}

		/// <summary>
		/// Siatka nie ma widoków szczegółów, więc to zaznaczony wiersz listy.
		/// </summary>
		public object GetCurrentObjectFromMasterDetail()
		{
			return GetCurrentObject();
		}

		/// <summary>
		/// Odświeża wyświetlane wiersze.
		/// </summary>
		public void RefreshDataSource()
		{
			MainBindingSource.ResetBindings(false);
		}

		/// <summary>
		/// Czy lista pobiera dane przy pierwszym pokazaniu.
		/// </summary>
		[DefaultValue(true)]
		public bool LoadDataSource { get; set; } = true;

		#endregion

		#region Properties

		/// <summary>
		/// Prezenter listy, tworzony przy pierwszym użyciu.
		/// </summary>
		protected ClP_BaseList PresenterBase
		{
			get
			{
				if (vrcPresenter == null && !DesignMode)
				{
					vrcPresenter = CreatePresenter();
				}
				return vrcPresenter;
			}
		}

		/// <summary>
		/// Siatka na całej kontrolce, bez przycisków.
		/// </summary>
		[DefaultValue(false)]
		public bool FullGrid
		{
			get { return vrcFullGrid; }
			set
			{
				vrcFullGrid = value;
				btnAdd.Visible = btnEdit.Visible = btnRemove.Visible = !value;
				PerformLayout();
			}
		}

		#endregion
	}
}
