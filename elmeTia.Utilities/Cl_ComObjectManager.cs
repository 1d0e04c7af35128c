using System.Runtime.InteropServices;

namespace elmeTia.Utilities
{
	public static class Cl_ComObjectManager
	{
		/// <summary>
		/// Null is ignored. Each call lowers the runtime wrapper's reference count by one. Only COM
		/// wrappers are released; a plain .NET object (the host's stand-in) is left to the collector.
		/// </summary>
		public static void ReleaseObject(object vrpObject)
		{
			if (vrpObject != null && Marshal.IsComObject(vrpObject))
			{
				Marshal.ReleaseComObject(vrpObject);
				vrpObject = null;
			}
		}
	}
}
