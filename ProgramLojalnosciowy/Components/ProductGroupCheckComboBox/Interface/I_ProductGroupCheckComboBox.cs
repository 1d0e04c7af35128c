using ProgramLojalnosciowy.BaseComponents.BaseCheckComboBox.Interface;
using ProgramLojalnosciowyModel;

namespace ProgramLojalnosciowy.Components.ProductGroupCheckComboBox.Interface
{
    /// <summary>
    /// View choosing the product groups of a program's policy.
    /// </summary>
    public interface I_ProductGroupCheckComboBox : I_CheckComboBoxBase<ClE_ProductGroupSelect>
    {
        int ProgramId { get; }
        int PolicyId { get; }
    }
}
