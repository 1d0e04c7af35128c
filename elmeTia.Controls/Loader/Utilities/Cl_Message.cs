using elmeTia.Utilities;
using elmeTia.Utilities.Utilities;

namespace elmeTia.Controls.Loader.Utilities
{
	/// <summary>
	/// Komunikaty biblioteki kontrolek.
	/// </summary>
	public static class Cl_Message
	{
		private static Cl_ProgramMessages vrsMessages;

		/// <summary>
		/// Tworzone przy pierwszym odczycie.
		/// </summary>
		public static Cl_ProgramMessages Messages
		{
			get
			{
				if (vrsMessages == null)
				{
					vrsMessages = new Cl_ProgramMessages(new Cl_ProgramName());
				}
				return vrsMessages;
			}
		}
	}
}
