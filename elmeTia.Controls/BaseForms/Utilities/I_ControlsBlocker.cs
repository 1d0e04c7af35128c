using System.Windows.Forms;

namespace elmeTia.Controls.BaseForms.Utilities
{
    /// <summary>
    /// Blokuje lub odblokowywuje zestaw kontrolek.
    /// </summary>
    public interface I_ControlsBlocker
    {
        /// <summary>
        /// Blokuje kontrolkę.
        /// </summary>
        /// <param name="vrpControl">Kontrolka, która ma być zablokowana.</param>
        void BlockControl(Control vrpControl, bool vrpBlock);
        /// <summary>
        /// Blokuje kontrolki.
        /// </summary>
        /// <param name="vrpControls">Kontrolki które mają być zablokowane.</param>
        void BlockControls(Control.ControlCollection vrpControls, bool vrpBlock);
        /// <summary>
        /// Blokuje kontrolki.
        /// </summary>
        /// <param name="vrpControls">Kontrolki które mają być zablokowane.</param>
        void BlockControls(Control.ControlCollection vrpControls);
        /// <summary>
        /// Odblokowywuje kontrolki.
        /// </summary>
        /// <param name="vrpControls">Kontrolki które mają być odblokowane.</param>
        void UnblockControls(Control.ControlCollection vrpControls);
    }
}
