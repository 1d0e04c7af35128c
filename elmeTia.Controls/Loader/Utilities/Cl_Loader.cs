using System;
using System.Drawing;
using System.Windows.Forms;
using elmeTia.Controls.Loader.Interface;
using elmeTia.Utilities;

namespace elmeTia.Controls.Loader.Utilities
{
	/// <summary>
	/// Wykonuje akcję, pokazując w tym czasie małe okno z tekstem i paskiem postępu. Akcja działa w
	/// wątku wywołującym, a Execute wraca po jej zakończeniu; wyjątek z akcji jest pokazywany przez
	/// komunikaty.
	/// </summary>
	public class Cl_Loader : I_Loader
	{
		#region Fields

		private readonly Cl_ProgramMessages vrcMessages;
		private readonly Action<Cl_Loader> vrcAction;
		private Form vrcWindow;
		private Label vrcLabel;
		private ProgressBar vrcProgress;

		#endregion

		#region Constructors

		public Cl_Loader(Action<Cl_Loader> vrpAction) : this(Cl_Message.Messages, vrpAction)
		{
		}

		public Cl_Loader(Cl_ProgramMessages vrpMessages, Action<Cl_Loader> vrpAction)
		{
			vrcMessages = vrpMessages;
			vrcAction = vrpAction;
		}

		#endregion

		#region Methods

		/// <summary>
		/// Pokazuje okno z tekstem, wykonuje akcję i zamyka okno.
		/// </summary>
		public void Execute(string vrpText)
		{
			ShowLoader();
			SetText(vrpText);
			try
			{
				vrcAction(this);
				CloseLoader();
			}
			catch (Exception vrlException)
			{
				CloseLoader();
				vrcMessages.Error(vrlException.Message);
			}
		}

		public void SetText(string vrpText)
		{
			LoaderText = vrpText;
		}

		public void ReportProgress(int vrpProgress)
		{
			Progress = vrpProgress;
		}

		/// <summary>
		/// Rysuje okno od razu: akcja zajmuje wątek, więc komunikaty okna nie są przetwarzane.
		/// </summary>
		private void Repaint()
		{
			vrcWindow.Refresh();
			vrcLabel.Update();
			vrcProgress.Update();
		}

		#endregion

		#region I_Loader

		public void ShowLoader()
		{
			if (vrcWindow != null)
			{
				return;
			}
			vrcLabel = new Label { Dock = DockStyle.Fill, TextAlign = ContentAlignment.MiddleCenter };
			vrcProgress = new ProgressBar { Dock = DockStyle.Bottom, Height = 16, Style = ProgressBarStyle.Marquee };
			vrcWindow = new Form
			{
				FormBorderStyle = FormBorderStyle.FixedSingle, ControlBox = false, ShowInTaskbar = false, TopMost = true,
				StartPosition = FormStartPosition.CenterScreen, ClientSize = new Size(320, 64), Padding = new Padding(8),
			};
			vrcWindow.Controls.Add(vrcLabel);
			vrcWindow.Controls.Add(vrcProgress);
			vrcWindow.Show();
			Repaint();
		}

		public void CloseLoader()
		{
			if (vrcWindow != null)
			{
				vrcWindow.Dispose();
				vrcWindow = null;
			}
		}

		/// <summary>
		/// Pasek pokazuje odtąd postęp od minimum do maksimum.
		/// </summary>
		public void CreateProgress(int vrpMinimum, int vrpMaximum)
		{
			if (vrcWindow != null)
			{
				vrcProgress.Style = ProgressBarStyle.Blocks;
				vrcProgress.Minimum = vrpMinimum;
				vrcProgress.Maximum = vrpMaximum;
				vrcProgress.Value = vrpMinimum;
				Repaint();
			}
		}

		public int Progress
		{
			get { return vrcWindow == null ? 0 : vrcProgress.Value; }
			set
			{
				if (vrcWindow != null)
				{
					vrcProgress.Value = Math.Max(vrcProgress.Minimum, Math.Min(vrcProgress.Maximum, value));
					Repaint();
				}
			}
		}

		public string LoaderText
		{
			get { return vrcWindow == null ? string.Empty : vrcLabel.Text; }
			set
			{
				if (vrcWindow != null)
				{
					vrcLabel.Text = value;
					Repaint();
				}
			}
		}

		public void ChangeSize(Size vrpSize)
		{
			if (vrcWindow != null)
			{
				vrcWindow.ClientSize = vrpSize;
			}
		}

		#endregion

		#region Properties

		/// <summary>
		/// Akcja używa obiektów Sfery. Te działają tylko w wątku, który je utworzył; loader i tak
		/// wykonuje każdą akcję w wątku wywołującym, więc ustawienie niczego nie zmienia.
		/// </summary>
		public bool Sfera { get; set; }

		#endregion
	}
}
