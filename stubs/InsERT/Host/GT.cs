// Stand-in of the host ERP (InsERT GT), not the vendor's code: the class behind the ProgID "InsERT.GT", which the
// program creates from its configuration because COM activation does not exist here.
using System;
using System.Data.SqlClient;

namespace InsERT.Host
{
    /// <summary>
    /// Logs in to the host: the database server, the database and its user, then the host's operator.
    /// </summary>
    public class GT : _GT
    {
        public string Serwer { get; set; }
        public string Baza { get; set; }
        public string Uzytkownik { get; set; }
        public string UzytkownikHaslo { get; set; }
        public string Operator { get; set; }
        /// <summary>
        /// Not checked: the stand-in's users (pd_Uzytkownik) have no passwords.
        /// </summary>
        public string OperatorHaslo { get; set; }
        public AutentykacjaEnum Autentykacja { get; set; }

        /// <summary>
        /// Starts the host for the operator; throws when the operator is not one of the host's users.
        /// </summary>
        public Aplikacja Uruchom(int TypDopasowania = 0, int TypUruchomienia = 0)
        {
            SqlConnectionStringBuilder vrlPolaczenie = new SqlConnectionStringBuilder { DataSource = Serwer, InitialCatalog = Baza };
            if (Autentykacja == AutentykacjaEnum.gtaAutentykacjaWindows)
            {
                vrlPolaczenie.IntegratedSecurity = true;
            }
            else
            {
                vrlPolaczenie.UserID = Uzytkownik;
                vrlPolaczenie.Password = UzytkownikHaslo;
            }
            if (Cl_Baza.Czytaj(vrlPolaczenie.ConnectionString, "SELECT uz_Id FROM pd_Uzytkownik WHERE uz_Identyfikator = @p0", Operator).Count == 0)
            {
                throw new InvalidOperationException("Nie można uruchomić programu: operator " + Operator + " nie istnieje.");
            }
            return new Cl_Aplikacja(vrlPolaczenie.ConnectionString);
        }
    }
}
