using System.Collections.Generic;
using System.Data;
using elmeTia.Customer.Entity;

namespace ProgramLojalnosciowy.Programy.Interface
{
    /// <summary>
    /// The policy's customers criterion: the policy only for the chosen customers.
    /// </summary>
    public interface I_AdditionalProductCriterial
    {
        bool IsSelected { get; }
        List<ClE_Customer> SelectedCustomer { get; set; }
        DataTable CustomerDataSource { set; }
    }
}
