using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;

namespace elmeTia.Controls.ModulesFormManager.ModulesLoader.Loader.DirectoryModulesLoader
{
	/// <summary>
	/// Finds the modules in a directory: every concrete class of type T with a parameterless
	/// constructor in its assemblies. Files that are not .NET assemblies are skipped.
	/// </summary>
	public class Cl_DirectoryModulesLoader<T>
	{
		private readonly string vrcDirectory;

		public Cl_DirectoryModulesLoader(string vrpDirectory)
		{
			vrcDirectory = vrpDirectory;
		}

		public IEnumerable<Cl_FoundModule<T>> FindModules()
		{
			List<Cl_FoundModule<T>> vrlModules = new List<Cl_FoundModule<T>>();
			foreach (string vrlFile in Directory.GetFiles(vrcDirectory, "*.dll").Concat(Directory.GetFiles(vrcDirectory, "*.exe")))
			{
				Type[] vrlTypes;
				try
				{
					vrlTypes = Assembly.LoadFrom(vrlFile).GetTypes();
				}
				catch (BadImageFormatException)
				{
					continue;
				}
				catch (ReflectionTypeLoadException vrlException)
				{
					vrlTypes = vrlException.Types.Where(t => t != null).ToArray();
				}
				foreach (Type vrlType in vrlTypes.Where(t => typeof(T).IsAssignableFrom(t) && !t.IsAbstract && t.GetConstructor(Type.EmptyTypes) != null))
				{
					vrlModules.Add(new Cl_FoundModule<T>(vrlFile, (T)Activator.CreateInstance(vrlType)));
				}
			}
			return vrlModules;
		}
	}
}
