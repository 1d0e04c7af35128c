using System.Drawing;

namespace elmeTia.Controls.ViewForm.Interface
{
	/// <summary>
	/// Rozmiar formularza i to, czy jest zmaksymalizowany.
	/// </summary>
	public interface I_ViewFormInfo
	{
		Size Size { get; set; }
		bool IsMaximized { get; set; }
	}
}
