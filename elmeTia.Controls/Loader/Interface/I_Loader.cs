using System.Drawing;
using System.Windows.Forms;
namespace elmeTia.Controls.Loader.Interface
{
    /// <summary>
    /// Statyczna licztaka postępu.
    /// </summary>
    public interface I_BaseLoader
    {
        /// <summary>
        /// Pokazuje licznik postępu.
        /// </summary>
        void ShowLoader();
        /// <summary>
        /// Tworzy pasek postępu.
        /// </summary>
        /// <param name="vrpMinimum">Minimum progerssu.</param>
        /// <param name="vrpMaximum">Maximum progresu.</param>
        void CreateProgress(int vrpMinimum, int vrpMaximum);
        /// <summary>
        /// Aktualny stan progresu.
        /// </summary>
        int Progress { get; set; }
    }

    /// <summary>
    /// Exposes only the control. What stops the operation is left to implementers.
    /// </summary>
    public interface I_Interrupter
    {
        /// <summary>
        /// Wykonanie operacji zostanie przerwane po naciśnięciu kontrolki.
        /// </summary>
        Control Interrupter { get; }
    }


    /// <summary>
    /// Statyczna licztaka postępu.
    /// </summary>
    public interface I_Loader:I_BaseLoader
    {
        /// <summary>
        /// Chowa licznik postępu.
        /// </summary>
        void CloseLoader();
        /// <summary>
        /// Tekst wyświetlany na laoderze.
        /// </summary>
        string LoaderText { get; set; }
        /// <summary>
        /// Zmiana rozmiaru loadera.
        /// </summary>
        /// <param name="vrpSize"></param>
        void ChangeSize(Size vrpSize);
    }
}
