using elmeTia.Utilities.User.Utilities;

namespace elmeTia.Utilities
{
	/// <summary>
	/// The session's state, filled when the program opens the host session: the host application
	/// object, the user working in the program and the host's logged-in user.
	/// </summary>
	public static class Cl_ProgramProperties
	{
		public static InsERT.Subiekt vrsNavireo;

		public static I_LoginUser User { get; set; }

		public static I_LoginUser SystemUser { get; set; }
	}
}
