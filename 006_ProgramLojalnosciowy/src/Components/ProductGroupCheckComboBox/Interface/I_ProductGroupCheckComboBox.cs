using ProgramLojalnosciowy.BaseComponents.BaseCheckComboBox.Interface;
using ProgramLojalnosciowyModel;

namespace ProgramLojalnosciowy.Components.ProductGroupCheckComboBox.Interface
{
    /// <summary>
    /// Widok wyboru grup towarów polityki programu.
    /// </summary>
    public interface I_ProductGroupCheckComboBox : I_CheckComboBoxBase<ClE_ProductGroupSelect>
    {
        int ProgramId { get; }
        int PolicyId { get; }
    }
}
