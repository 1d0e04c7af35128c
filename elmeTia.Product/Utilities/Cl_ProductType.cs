/*
 * Fixed product type choices with Polish labels for product, service, packaging and set; the codes
 * 1, 2, 4 and 8 each occupy a separate bit.
 */
using elmeTia.Utilities.Reflection;

namespace elmeTia.Product.Utilities
{
	public static class Cl_ProductType
	{
		public static readonly Cl_DictionaryType cnsProduct = new Cl_DictionaryType(1, "Towar");
		public static readonly Cl_DictionaryType cnsService = new Cl_DictionaryType(2, "Usługa");
		public static readonly Cl_DictionaryType cnsPackage = new Cl_DictionaryType(4, "Opakowanie");
		public static readonly Cl_DictionaryType cnsSet = new Cl_DictionaryType(8, "Komplet");
	}
}
