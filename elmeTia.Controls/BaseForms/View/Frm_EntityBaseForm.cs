using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using elmeTia.Controls.BaseForms.Interface;
using elmeTia.Controls.BaseForms.Presenter;
using elmeTia.Controls.BaseForms.Utilities;

namespace elmeTia.Controls.BaseForms.View
{
	/// <summary>
	/// Formularz encji z przyciskami Zapisz i Anuluj. Przy otwarciu tworzy prezenter, ładuje źródła
	/// danych i przepisuje encję do kontrolek; Zapisz sprawdza formularz (OnSaving), przepisuje
	/// kontrolki do encji, zapisuje ją i zamyka formularz z wynikiem OK.
	/// </summary>
	public partial class Frm_EntityBaseForm : XtraForm, I_EntityBaseForm
	{
		#region Fields

		protected ClP_BaseForm vrcPresenter;

		#endregion

		#region Constructors

		public Frm_EntityBaseForm()
		{
			InitializeComponent();
		}

		#endregion

		#region Methods

		/// <summary>
		/// Tworzy prezenter formularza.
		/// </summary>
		protected virtual ClP_BaseForm CreatePresenter()
		{
			return null;
		}

		/// <summary>
		/// Sprawdza formularz przed zapisem; false przerywa zapis.
		/// </summary>
		protected virtual bool OnSaving()
		{
			return true;
		}

		protected override void OnLoad(EventArgs e)
		{
			IsLoading = true;
			if (!DesignMode)
			{
				vrcPresenter = CreatePresenter();
				vrcPresenter?.LoadView();
			}
			base.OnLoad(e);
			IsLoading = false;
		}

		private void btnSave_Click(object sender, EventArgs e)
		{
			if (OnSaving())
			{
				vrcPresenter?.SaveView();
				DialogResult = DialogResult.OK;
				Close();
			}
		}

		private void btnCancel_Click(object sender, EventArgs e)
		{
			DialogResult = DialogResult.Cancel;
			Close();
		}

		#endregion

		#region I_EntityBaseForm

		public bool ReturnObject { get; set; }

		public E_DialogResult ShowDialogWindow()
		{
			return (E_DialogResult)ShowDialog();
		}

		public E_DialogResult FormDialogResult
		{
			get { return (E_DialogResult)DialogResult; }
		}

		public void CloseDialogWindow()
		{
			Close();
		}

		public void BlockAllControls()
		{
			BlockAllControls(true);
		}

		public void UnblockAllControls()
		{
			BlockAllControls(false);
		}

		/// <summary>
		/// Blokuje (tylko podgląd) lub odblokowuje wszystkie kontrolki poza przyciskiem Anuluj.
		/// </summary>
		public void BlockAllControls(bool vrpBlock)
		{
			foreach (Control vrlControl in Controls)
			{
				if (vrlControl != btnCancel)
				{
					vrlControl.Enabled = !vrpBlock;
				}
			}
		}

		public void ChangeButtonsMode(E_ButtonsMode vrpButtonsMode)
		{
			btnSave.Visible = vrpButtonsMode != E_ButtonsMode.CloseOnly;
			btnSave.Text = vrpButtonsMode == E_ButtonsMode.SaveAndCancel ? "Zapisz"
				: vrpButtonsMode == E_ButtonsMode.OkAndCancel ? "OK" : "Wybierz";
			btnCancel.Text = vrpButtonsMode == E_ButtonsMode.CloseOnly || vrpButtonsMode == E_ButtonsMode.ChooseAndClose
				? "Zamknij" : "Anuluj";
		}

		public bool IsLoading { get; private set; }

		public bool IsSizeable
		{
			get { return FormBorderStyle == FormBorderStyle.Sizable; }
		}

		public void ShowToolTip(string vrpMessage, string vrpTitle = "")
		{
			tltToolTip.ToolTipTitle = vrpTitle;
			tltToolTip.Show(vrpMessage, this, 5000);
		}

		public bool IsMaximized
		{
			get { return WindowState == FormWindowState.Maximized; }
			set { WindowState = value ? FormWindowState.Maximized : FormWindowState.Normal; }
		}

		#endregion
	}
}
