/*
 * Shows Windows message boxes titled with the ProgramName of the given I_ProgramName. Each public
 * method picks its buttons and icon and goes through Show, which appends a punctuation mark chosen
 * by the ending. Question and Error default the ending to None, Warning needs it given, and
 * Message always uses None.
 */
using System.Windows.Forms;

namespace elmeTia.Utilities
{
	/// <summary>
	/// Message boxes captioned with the program's name. The optional ending is appended to the text.
	/// </summary>
	public class Cl_ProgramMessages
	{
		private readonly I_ProgramName vrcProgramName;

		public Cl_ProgramMessages(I_ProgramName vrpProgramName)
		{
			vrcProgramName = vrpProgramName;
		}

		/// <summary>
		/// True when the user answers Yes.
		/// </summary>
		public bool Question(string vrpText, E_WhitespaceCharacterType vrpEnd = E_WhitespaceCharacterType.None)
		{
			// Any answer other than Yes gives false.
			return Show(vrpText, vrpEnd, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes;
		}

		public void Error(string vrpText, E_WhitespaceCharacterType vrpEnd = E_WhitespaceCharacterType.None)
		{
			Show(vrpText, vrpEnd, MessageBoxButtons.OK, MessageBoxIcon.Error);
		}

		public void Warning(string vrpText, E_WhitespaceCharacterType vrpEnd)
		{
			Show(vrpText, vrpEnd, MessageBoxButtons.OK, MessageBoxIcon.Warning);
		}

		public void Message(string vrpText)
		{
			Show(vrpText, E_WhitespaceCharacterType.None, MessageBoxButtons.OK, MessageBoxIcon.Information);
		}

		private DialogResult Show(string vrpText, E_WhitespaceCharacterType vrpEnd, MessageBoxButtons vrpButtons, MessageBoxIcon vrpIcon)
		{
			// Maps the ending to one mark. For example, Error("Saved", Dot) shows "Saved."; None,
			// or any value not listed, adds nothing.
			string vrlEnd = vrpEnd == E_WhitespaceCharacterType.Dot ? "."
				: vrpEnd == E_WhitespaceCharacterType.QuestionMark ? "?"
				: vrpEnd == E_WhitespaceCharacterType.ExclamationMark ? "!" : string.Empty;
			return MessageBox.Show(vrpText + vrlEnd, vrcProgramName.ProgramName, vrpButtons, vrpIcon);
		}
	}
}
