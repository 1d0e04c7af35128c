using System;
using System.Configuration;
using System.Data.SqlClient;
using elmeTia.Utilities.Session.Interface;
using elmeTia.Utilities.User.Utilities;
using InsERT;

namespace elmeTia.Utilities.Session
{
    /// <summary>
    /// The session in the host program: starts the host with the program's database and the operator
    /// named in the configuration, and fills Cl_ProgramProperties. Disposing it ends the host.
    /// </summary>
    public class Cl_HostSession : I_Session
    {
        /// <summary>
        /// The appSettings key naming the class that stands for the host's COM class "InsERT.GT"
        /// ("type, assembly"); without it the COM class is created by its ProgID.
        /// </summary>
        public const string cnsHostTypeKey = "InsERT.GT";
        public const string cnsOperatorKey = "Operator";
        public const string cnsOperatorPasswordKey = "OperatorHaslo";

        private _GT vrcGT;

        public bool IsSessionStarted
        {
            get { return Cl_ProgramProperties.vrsNavireo != null && vrcGT != null; }
        }

        /// <summary>
        /// No objects are blocked through this session.
        /// </summary>
        public I_ObjectBlocker ObjectBlocker
        {
            get { return null; }
        }

        public void StartSession()
        {
            string vrlHostType = ConfigurationManager.AppSettings[cnsHostTypeKey];
            Type vrlType = string.IsNullOrEmpty(vrlHostType) ? Type.GetTypeFromProgID(cnsHostTypeKey, true) : Type.GetType(vrlHostType, true);
            SqlConnectionStringBuilder vrlConnection = new SqlConnectionStringBuilder(Cl_Connection.ConnectionString);

            vrcGT = (_GT)Activator.CreateInstance(vrlType);
            vrcGT.Serwer = vrlConnection.DataSource;
            vrcGT.Baza = vrlConnection.InitialCatalog;
            vrcGT.Autentykacja = vrlConnection.IntegratedSecurity ? AutentykacjaEnum.gtaAutentykacjaWindows : AutentykacjaEnum.gtaAutentykacjaMieszana;
            vrcGT.Uzytkownik = vrlConnection.UserID;
            vrcGT.UzytkownikHaslo = vrlConnection.Password;
            vrcGT.Operator = ConfigurationManager.AppSettings[cnsOperatorKey];
            vrcGT.OperatorHaslo = ConfigurationManager.AppSettings[cnsOperatorPasswordKey] ?? string.Empty;
            Cl_ProgramProperties.vrsNavireo = (Subiekt)vrcGT.Uruchom();

            Cl_ProgramProperties.User = GetOperator(vrcGT.Operator);
            Cl_ProgramProperties.SystemUser = Cl_ProgramProperties.User;
        }

        /// <summary>
        /// The operator's id and full name from the host's users (pd_Uzytkownik).
        /// </summary>
        private static I_LoginUser GetOperator(string vrpLogin)
        {
            using (SqlCommand vrlCommand = new SqlCommand("SELECT uz_Id, uz_Imie, uz_Nazwisko FROM pd_Uzytkownik WHERE uz_Identyfikator = @Login", Cl_Connection.Connection))
            {
                vrlCommand.Parameters.AddWithValue("@Login", vrpLogin);
                using (SqlDataReader vrlReader = vrlCommand.ExecuteReader())
                {
                    if (!vrlReader.Read())
                    {
                        throw new InvalidOperationException("Operator " + vrpLogin + " nie istnieje w programie.");
                    }
                    string vrlFullName = (Convert.ToString(vrlReader[1]) + " " + Convert.ToString(vrlReader[2])).Trim();
                    return new Cl_LoginUser { Id = vrlReader.GetInt32(0), FullName = vrlFullName, Login = vrpLogin };
                }
            }
        }

        /// <summary>
        /// Ends the host and clears the session's state; a second call does nothing.
        /// </summary>
        public void Dispose()
        {
            if (Cl_ProgramProperties.vrsNavireo != null)
            {
                Cl_ProgramProperties.vrsNavireo.Zakoncz();
                Cl_ComObjectManager.ReleaseObject(Cl_ProgramProperties.vrsNavireo);
                Cl_ProgramProperties.vrsNavireo = null;
            }
            Cl_ComObjectManager.ReleaseObject(vrcGT);
            vrcGT = null;
        }
    }
}
