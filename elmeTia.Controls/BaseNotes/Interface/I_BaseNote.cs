/*
 * Read-only access to the text of a single note.
 */
namespace elmeTia.Controls.BaseNotes.Interface
{
    public interface I_BaseNote
    {
        string Note { get; }
    }
}
