// Stand-in of the host ERP (InsERT GT), not the vendor's code: reading the host's tables, and the property store
// that the host's objects share.
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Runtime.CompilerServices;

namespace InsERT.Host
{
    /// <summary>
    /// Queries on the host's database; each opens its own (pooled) connection.
    /// </summary>
    internal static class Cl_Baza
    {
        /// <summary>
        /// The rows of a query, column names without case; the arguments are @p0, @p1, ...
        /// </summary>
        public static List<Dictionary<string, object>> Czytaj(string vrpPolaczenie, string vrpSql, params object[] vrpArgumenty)
        {
            List<Dictionary<string, object>> vrlWynik = new List<Dictionary<string, object>>();
            using (SqlConnection vrlPolaczenie = new SqlConnection(vrpPolaczenie))
            using (SqlCommand vrlPolecenie = new SqlCommand(vrpSql, vrlPolaczenie))
            {
                for (int vrlI = 0; vrlI < vrpArgumenty.Length; vrlI++)
                {
                    vrlPolecenie.Parameters.AddWithValue("@p" + vrlI, vrpArgumenty[vrlI] ?? DBNull.Value);
                }
                vrlPolaczenie.Open();
                using (SqlDataReader vrlCzytnik = vrlPolecenie.ExecuteReader())
                {
                    while (vrlCzytnik.Read())
                    {
                        Dictionary<string, object> vrlWiersz = new Dictionary<string, object>(StringComparer.OrdinalIgnoreCase);
                        for (int vrlI = 0; vrlI < vrlCzytnik.FieldCount; vrlI++)
                        {
                            vrlWiersz[vrlCzytnik.GetName(vrlI)] = vrlCzytnik.GetValue(vrlI);
                        }
                        vrlWynik.Add(vrlWiersz);
                    }
                }
            }
            return vrlWynik;
        }
    }

    /// <summary>
    /// A host object's properties, kept by name as the host returns them (DBNull for an empty value).
    /// A set is kept on the object only until the host writes the object to its tables (Zapisz).
    /// </summary>
    internal abstract class Cl_ObiektHosta
    {
        protected readonly Dictionary<string, object> vrcWartosci = new Dictionary<string, object>();

        protected object Wartosc([CallerMemberName] string vrpNazwa = null)
        {
            return vrcWartosci[vrpNazwa];
        }

        protected void Ustaw(object vrpWartosc, [CallerMemberName] string vrpNazwa = null)
        {
            vrcWartosci[vrpNazwa] = vrpWartosc ?? DBNull.Value;
        }
    }
}
