using elmeTia.Utilities;

namespace elmeTia.Product.Utilities
{
	/// <summary>
	/// Komunikaty modułu towarów, z jego nazwą w tytule okna.
	/// </summary>
	internal static class Cl_Message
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
					vrsMessages = new Cl_ProgramMessages(Cl_ProgramName.ProgramNameObject);
				}
				return vrsMessages;
			}
		}
	}
}
