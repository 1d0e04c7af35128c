using System.Collections.Generic;
using elmeTia.Product.Entity;
using elmeTia.Utilities.Reflection;

namespace ProgramLojalnosciowy.Programy.Interface
{
    /// <summary>
    /// Filtr wyboru towarów: kategorie, cechy i rodzaje towarów.
    /// </summary>
    public interface I_PolicyProductSelectFilter
    {
        IEnumerable<ClE_Group> CategoryDataSource { set; }
        IEnumerable<ClE_ProdAttribute> AttributeDataSource { set; }
        IEnumerable<Cl_DictionaryType> TypeDataSource { set; }
    }
}
