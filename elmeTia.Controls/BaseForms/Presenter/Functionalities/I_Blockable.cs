using elmeTia.Utilities.Session.Interface;

namespace elmeTia.Controls.BaseForms.Presenter.Functionalities
{
    /// <summary>
    /// Informacja o możliwości blokady obiektu.
    /// </summary>
    public interface I_Blockable
    {
        /// <summary>
        /// Identyfikator obiektu.
        /// </summary>
        int ObjectId { get; }
        /// <summary>
        /// Typ obiektu.
        /// </summary>
        int ObjectType { get; }
        /// <summary>
        /// Pobiera informację blokowania obiektu.
        /// </summary>
        /// <returns>Informacja blokowania obiektu.</returns>
        I_ObjectBlocker GetSession();
    }
}
