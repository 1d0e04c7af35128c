/*
 * Keeps one shared Cl_ProgramMessages instance. The getter builds a default one on first read
 * unless the setter has already assigned one.
 */
using elmeTia.Utilities.Utilities;

namespace elmeTia.Utilities
{
	internal class Cl_Message
	{
		public static Cl_ProgramMessages vrcMessages = null;
		public static Cl_ProgramMessages Messages
		{
			get
			{
				if (vrcMessages == null)
				{
					vrcMessages = new Cl_ProgramMessages(new Cl_ProgramName());
				}
				return vrcMessages;
			}
			set
			{
				vrcMessages = value;
			}
		}
	}
}
