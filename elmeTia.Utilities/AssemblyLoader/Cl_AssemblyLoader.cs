/*
 * Loads an assembly from a file path, and MarshalByRefObject lets callers in another AppDomain use
 * it through a proxy.
 */
using System;
using System.Reflection;

namespace elmeTia.Utilities.AssemblyLoader
{
	public class Cl_AssemblyLoader : MarshalByRefObject
	{
		public Assembly GetAssembly(string AssemblyPath)
		{
			return Assembly.LoadFrom(AssemblyPath);
		}
	}
}
