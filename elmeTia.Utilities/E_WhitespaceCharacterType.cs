/*
 * Character choices with None for no character. Brak is an alias sharing None's value of -1, so
 * the two compare equal.
 */
namespace elmeTia.Utilities
{
    public enum E_WhitespaceCharacterType
    {
        None = -1, Brak = None, Dot = 0, QuestionMark = 1, ExclamationMark = 2
    }
}
