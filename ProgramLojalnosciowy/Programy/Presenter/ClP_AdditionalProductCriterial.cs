using System.Data;
using System.Data.SqlClient;
using System.Linq;
using elmeTia.Customer.Entity;
using elmeTia.Utilities;
using galreVio;
using ProgramLojalnosciowy.Programy.Interface;
using ProgramLojalnosciowyModel;

namespace ProgramLojalnosciowy.Programy.Presenter
{
    /// <summary>
    /// Presenter of the policy's customers criterion: the system's customers to choose from, the policy's customers and the check.
    /// </summary>
    public class ClP_AdditionalProductCriterial
    {
        private I_AdditionalProductCriterial vrcView;

        public ClP_AdditionalProductCriterial(I_AdditionalProductCriterial vrpView)
        {
            vrcView = vrpView;
        }

        /// <summary>
        /// Loads the system's customers (columns id, name).
        /// </summary>
        public void LoadCustomers()
        {
            DataTable vrlCustomers = new DataTable();
            using (SqlCommand vrlCommand = new SqlCommand("zzs_loy_CustomerList", Cl_Connection.Connection) { CommandType = CommandType.StoredProcedure })
            using (SqlDataReader vrlReader = vrlCommand.ExecuteReader())
            {
                vrlCustomers.Load(vrlReader);
            }
            vrcView.CustomerDataSource = vrlCustomers;
        }

        /// <summary>
        /// Reads the customers linked to the policy.
        /// </summary>
        public void LoadSelectedCustomers(int vrpPolicyId)
        {
            using (Cl_Model vrlModel = new Cl_Model())
            {
                vrcView.SelectedCustomer = vrlModel.zzs_loy_GetRelationPolicyCustomer(vrpPolicyId).Select(r => new ClE_Customer() { Id = r.pc_cu_id }).ToList();
            }
        }

        /// <summary>
        /// A policy only for chosen customers needs at least one customer.
        /// </summary>
        public bool ValidationData()
        {
            if (vrcView.IsSelected && !vrcView.SelectedCustomer.Any())
            {
                Cl_Common.Messages.Error("Należy wybrać przynajmniej jednego kontrahenta");
                return false;
            }
            return true;
        }
    }
}
