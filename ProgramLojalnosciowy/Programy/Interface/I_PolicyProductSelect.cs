using System.Collections.Generic;
using elmeTia.Controls.BaseForms.Interface;
using ProgramLojalnosciowyModel;

namespace ProgramLojalnosciowy.Programy.Interface
{
    /// <summary>
    /// Window choosing the policy's products: the policy's products, after filtering those by kind, attributes and category.
    /// </summary>
    public interface I_PolicyProductSelect : I_BaseForm
    {
        ICollection<ClE_ProductSelect> DataSource { set; }
        int ProgramId { get; }
        int PolicyId { get; }
        IEnumerable<int> SelectedProdutIds { get; }
        int Type { get; }
        IEnumerable<int> AttributeIds { get; }
        IEnumerable<int> GroupIds { get; }
    }
}
