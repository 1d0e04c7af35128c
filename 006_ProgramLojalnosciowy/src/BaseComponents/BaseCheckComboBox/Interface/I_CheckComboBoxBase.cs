using System.Collections.Generic;

namespace ProgramLojalnosciowy.BaseComponents.BaseCheckComboBox.Interface
{
    /// <summary>
    /// Widok listy wielokrotnego wyboru, której pozycje podaje prezenter.
    /// </summary>
    public interface I_CheckComboBoxBase<T>
    {
        ICollection<T> ControlDataSource { get; set; }
    }
}
