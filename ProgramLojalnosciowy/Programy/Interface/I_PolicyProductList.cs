using System.Collections.Generic;
using elmeTia.Controls.BaseForms.Interface;
using ProgramLojalnosciowyModel;

namespace ProgramLojalnosciowy.Programy.Interface
{
    /// <summary>
    /// List of the policy's products (read-only).
    /// </summary>
    public interface I_PolicyProductList : I_BaseList<ClE_ProductSelect>
    {
        int PolicyId { get; }
        IEnumerable<int> SelectedProdutIds { get; }
    }
}
