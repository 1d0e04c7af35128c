using System.Collections.Generic;
using elmeTia.Product.Entity;
using elmeTia.Utilities.Reflection;

namespace ProgramLojalnosciowy.Programy.Interface
{
    /// <summary>
    /// Filter of the product choice: product categories, attributes and kinds.
    /// </summary>
    public interface I_PolicyProductSelectFilter
    {
        IEnumerable<ClE_Group> CategoryDataSource { set; }
        IEnumerable<ClE_ProdAttribute> AttributeDataSource { set; }
        IEnumerable<Cl_DictionaryType> TypeDataSource { set; }
    }
}
