using System.Collections.Generic;
using System.Data;
using elmeTia.Customer.Entity;

namespace ProgramLojalnosciowy.Programy.Interface
{
    /// <summary>
    /// Kryterium kontrahentów polityki: polityka tylko dla wybranych kontrahentów.
    /// </summary>
    public interface I_AdditionalProductCriterial
    {
        bool IsSelected { get; }
        List<ClE_Customer> SelectedCustomer { get; set; }
        DataTable CustomerDataSource { set; }
    }
}
