/*
 * Fixed product state choices, each pairing a code from 1 to 4 with a Polish label: zero, nonzero,
 * below and above minimum.
 */
using elmeTia.Utilities.Reflection;

namespace elmeTia.Product.Utilities
{
	public static class Cl_ProductState
	{
		public static readonly Cl_DictionaryType cnsZero = new Cl_DictionaryType(1, "Zerowy");
		public static readonly Cl_DictionaryType cnsNonzero = new Cl_DictionaryType(2, "Niezerowy");
		public static readonly Cl_DictionaryType cnsBelowMinimum = new Cl_DictionaryType(3, "Poniżej minimalnego");
		public static readonly Cl_DictionaryType cnsAboveMinimum = new Cl_DictionaryType(4, "Powyżej minimalnego");
	}
}
