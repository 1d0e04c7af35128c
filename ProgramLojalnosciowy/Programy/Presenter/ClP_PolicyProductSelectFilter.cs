/*
 * Fills the three filter lists of the product-selection filter view. Categories come from the
 * group dictionary, attributes from the attribute dictionary, and product types from reflection
 * over Cl_ProductType. Each Load method writes to one view property on its own, so they can run in
 * any order.
 */
using elmeTia.Product.Business;
using elmeTia.Product.Utilities;
using elmeTia.Utilities;
using elmeTia.Utilities.Reflection;
using System.Collections.Generic;
using System.Linq;

namespace ProgramLojalnosciowy.Programy.Presenter
{
    class ClP_PolicyProductSelectFilter
    {
        #region "Filds"

        ProgramLojalnosciowy.Programy.Interface.I_PolicyProductSelectFilter vrcView;

        #endregion

        #region "Constructor"

        public ClP_PolicyProductSelectFilter(ProgramLojalnosciowy.Programy.Interface.I_PolicyProductSelectFilter vrpView)
        {
            vrcView = vrpView;
        }

        #endregion

        #region "Methods"

        public void LoadCategoryDataSource()
        {
            // Entries with Id 0 are dropped and the rest sorted by name. Where and OrderBy are
            // deferred, so they run when the view enumerates the source.
            vrcView.CategoryDataSource = Cl_GroupManager.LoadGroupDictionary(Cl_Connection.Connection, 0).Where(c => c.Id != 0).OrderBy(c => c.Name);
        }

        public void LoadAttributeDataSource()
        {
            vrcView.AttributeDataSource = ClM_Attribute.LoadAttributeDictionary(Cl_Connection.Connection, 0).Where(c => c.Id != 0).OrderBy(c => c.Name);
        }

        public void LoadTypeDataSource()
        {
            List<Cl_DictionaryType> type = Cl_ReflectionManager.CreateListDictionaryTypeFromClass(typeof(Cl_ProductType));
            // The entry with value 16 labelled Opłata is added only when reflection did not yield
            // it, so it never appears twice.
            if (!type.Any(t => t.TypeValue == 16))
            {
                type.Add(new Cl_DictionaryType(16, "Opłata"));
            }
            vrcView.TypeDataSource = type;
        }

        #endregion
    }
}
