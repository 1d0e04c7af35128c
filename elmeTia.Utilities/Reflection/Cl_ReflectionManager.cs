using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using elmeTia.Utilities.Reflection;

namespace elmeTia.Utilities
{
	public static class Cl_ReflectionManager
	{
		/// <summary>
		/// One entry for each public static Cl_DictionaryType field of the class, in declaration order.
		/// </summary>
		public static List<Cl_DictionaryType> CreateListDictionaryTypeFromClass(Type vrpClass)
		{
			return vrpClass.GetFields(BindingFlags.Public | BindingFlags.Static)
				.Where(f => f.FieldType == typeof(Cl_DictionaryType))
				.Select(f => (Cl_DictionaryType)f.GetValue(null))
				.ToList();
		}
	}
}
