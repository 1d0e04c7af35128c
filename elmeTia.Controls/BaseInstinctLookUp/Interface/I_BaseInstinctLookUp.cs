/*
 * Lookup contract over a list of reference types: editor text, the main data source, and selection
 * by integer id.
 */
using System.Collections.Generic;
namespace elmeTia.Controls.BaseInstinctLookUp.Interface
{
    public interface I_BaseInstinctLookUp<T>
        where T : class
    {
        string EditorText { get; }
        IEnumerable<T> MainDataSource { get; set; }
        void SelectValue(int vrpId);
    }
}
