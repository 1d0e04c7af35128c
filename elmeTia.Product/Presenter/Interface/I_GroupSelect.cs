/*
 * Internal contract for a group picker: a write-only data source, a selected list, a single choice
 * and an IsAny flag.
 */
using elmeTia.Product.Entity;
using System.Collections.Generic;

namespace elmeTia.Product.Presenter.Interface
{
    interface I_GroupSelect
    {
        List<ClE_Group> GroupDataSource { set; }
        List<ClE_Group> SelectedGroupe { get; }
        ClE_Group SingleGroupe { get; }
        bool IsAny { get; set; }
    }

}
