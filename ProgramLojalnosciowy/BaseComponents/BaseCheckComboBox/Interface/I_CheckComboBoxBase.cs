using System.Collections.Generic;

namespace ProgramLojalnosciowy.BaseComponents.BaseCheckComboBox.Interface
{
    /// <summary>
    /// View of a multiple-choice list whose items the presenter supplies.
    /// </summary>
    public interface I_CheckComboBoxBase<T>
    {
        ICollection<T> ControlDataSource { get; set; }
    }
}
