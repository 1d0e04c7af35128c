/*
 * Describes one column by its name, a reflected property and its identity and primary-key flags.
 */
using System.Reflection;

namespace elmeTia.Utilities.DynamicQueryCreator
{
	public class Cl_Column
	{
		public string Name {get; set; }
		public PropertyInfo Property { get; set; }
		public bool IsIdentity { get; set; }
		public bool IsPrimaryKey { get; set; }
    }
}
