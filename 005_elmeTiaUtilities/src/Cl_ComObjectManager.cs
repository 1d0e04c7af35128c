using System.Runtime.InteropServices;

namespace elmeTia.Utilities
{
	public static class Cl_ComObjectManager
	{
		/// <summary>
		/// Null is ignored. Each call lowers the runtime wrapper's reference count by one.
		/// </summary>
		public static void ReleaseObject(object vrpObject)
		{
			if (vrpObject != null)
			{
				Marshal.ReleaseComObject(vrpObject);
				vrpObject = null;
			}
		}
	}
}
