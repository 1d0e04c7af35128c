using System.Collections.Generic;
using ProgramLojalnosciowyModel;

namespace ProgramLojalnosciowy.Programy.Interface
{
    /// <summary>
    /// View of the policy control (UC_Policy).
    /// </summary>
    public interface I_PolicyUC
    {
        int PolitykaId { get; }
        int ProgramId { get; }
        IEnumerable<ClE_PolicyProduct> PolicyProducts { get; set; }
        string SelectedProductName { set; }
    }
}
