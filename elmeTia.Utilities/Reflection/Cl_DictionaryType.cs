namespace elmeTia.Utilities.Reflection
{
	/// <summary>
	/// One dictionary entry: a numeric value and its display name.
	/// </summary>
	public class Cl_DictionaryType : I_DictionaryType
	{
		public Cl_DictionaryType(int vrpTypeValue, string vrpTypeName)
		{
			TypeValue = vrpTypeValue;
			TypeName = vrpTypeName;
		}

		public int TypeValue { get; private set; }

		public string TypeName { get; private set; }
	}
}
