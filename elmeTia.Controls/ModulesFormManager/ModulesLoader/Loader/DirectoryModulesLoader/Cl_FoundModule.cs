namespace elmeTia.Controls.ModulesFormManager.ModulesLoader.Loader.DirectoryModulesLoader
{
	/// <summary>
	/// A module found in the program's directory: the file it came from and its instance.
	/// </summary>
	public class Cl_FoundModule<T>
	{
		public Cl_FoundModule(string vrpFileName, T vrpModule)
		{
			FileName = vrpFileName;
			Module = vrpModule;
		}

		public string FileName { get; private set; }

		public T Module { get; private set; }
	}
}
