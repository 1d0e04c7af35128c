/*
 * Supplies the program name from the localized Product resource, through one lazily created shared
 * instance that the product log uses.
 */
using elmeTia.Utilities;
using elmeTia.Product.Properties;

namespace elmeTia.Product.Utilities
{
	public class Cl_ProgramName : I_ProgramName
	{
		public static Cl_ProgramName ProgramNameObject
		{
			get
			{
				if (vrcProgramName == null)
				{
					vrcProgramName = new Cl_ProgramName();
				}
				return vrcProgramName;
			}
		}

		public string ProgramName
		{
			get { return Resources.Product; }
		}

		private static Cl_ProgramName vrcProgramName;
	}
}
