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
    /// Prezenter kryterium kontrahentów polityki: kontrahenci systemu do wyboru, kontrahenci polityki i kontrola wyboru.
    /// </summary>
    public class ClP_AdditionalProductCriterial
    {
        private I_AdditionalProductCriterial vrcView;

        public ClP_AdditionalProductCriterial(I_AdditionalProductCriterial vrpView)
        {
            vrcView = vrpView;
        }

        /// <summary>
        /// Ładuje kontrahentów systemu (kolumny id, name).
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
        /// Wczytuje kontrahentów powiązanych z polityką.
        /// </summary>
        public void LoadSelectedCustomers(int vrpPolicyId)
        {
            using (Cl_Model vrlModel = new Cl_Model())
            {
                vrcView.SelectedCustomer = vrlModel.zzs_loy_GetRelationPolicyCustomer(vrpPolicyId).Select(r => new ClE_Customer() { Id = r.pc_cu_id }).ToList();
            }
        }

        /// <summary>
        /// Polityka tylko dla wybranych kontrahentów wymaga co najmniej jednego kontrahenta.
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
