/*
 * Loads the group dictionary through sp_pro_GroupDictionaryLoad, sending a group id as @groupid
 * and mapping each row's Id and Name into a ClE_Group. The string overload opens and disposes its
 * own SqlConnection. The other overload runs on a connection the caller has already opened and
 * leaves it open. Both return rows in reader order, giving an empty list rather than null when
 * nothing comes back.
 */
using elmeTia.Product.Entity;
using elmeTia.Utilities;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;

namespace elmeTia.Product.Business
{
    public static class Cl_GroupManager
    {
        /// <summary>
        /// Wczytuje słownik grup
        /// </summary>
        public static List<ClE_Group> LoadGroupDictionary(string vrpConnectionString, int vrpGroupId)
        {
            // Filled one entity per row; the list is returned even when empty.
            List<ClE_Group> vrlList = new List<ClE_Group>();
            ClE_Group vrlElement = null;
            //définition du procédure stokeé
            SqlCommand vrlCommand = new SqlCommand("sp_pro_GroupDictionaryLoad");
            vrlCommand.CommandType = CommandType.StoredProcedure;
            SqlParameter prmgroupid = new SqlParameter("@groupid", SqlDbType.Int);
            prmgroupid.Direction = ParameterDirection.Input;
            vrlCommand.Parameters.Add(prmgroupid);
            using (SqlConnection vrlConnection = new SqlConnection(vrpConnectionString))
            {
                vrlCommand.Connection = vrlConnection;
                vrlConnection.Open();

                // Set after Open but before ExecuteReader, which is the only ordering that
                // matters.
                prmgroupid.Value = vrpGroupId;
                using (SqlDataReader dr = vrlCommand.ExecuteReader())
                {
                    while (dr.Read())
                    {
                        vrlElement = new ClE_Group();
                        // A NULL Id or Name skips only that property, so the row is still added.
                        if (dr["Id"] != DBNull.Value)
                        {
                            vrlElement.Id = Convert.ToInt32(dr["Id"]);
                        }
                        if (dr["Name"] != DBNull.Value)
                        {
                            vrlElement.Name = System.Convert.ToString(dr["Name"]);
                        }
                        vrlList.Add(vrlElement);
                    }
                    dr.Close();
                }
            }
            return vrlList;
        }

        /// <summary>
        /// Wczytuje słownik grup
        /// </summary>
        public static List<ClE_Group> LoadGroupDictionary(SqlConnection vrpConnection, int vrpGroupId)
        {
            // Same query and mapping, but the caller owns vrpConnection, which must be open for
            // ExecuteReader to succeed.
            List<ClE_Group> vrlList = new List<ClE_Group>();
            ClE_Group vrlElement = null;
            //définition du procédure stokeé
            SqlCommand vrlCommand = new SqlCommand("sp_pro_GroupDictionaryLoad");
            vrlCommand.CommandType = CommandType.StoredProcedure;
            SqlParameter prmgroupid = new SqlParameter("@groupid", SqlDbType.Int);
            prmgroupid.Direction = ParameterDirection.Input;
            vrlCommand.Parameters.Add(prmgroupid);
            // No Open or Close here; the connection's state is left as the caller set it.
            vrlCommand.Connection = vrpConnection;

            prmgroupid.Value = vrpGroupId;
            using (SqlDataReader dr = vrlCommand.ExecuteReader())
            {
                while (dr.Read())
                {
                    vrlElement = new ClE_Group();
                    if (dr["Id"] != DBNull.Value)
                    {
                        vrlElement.Id = System.Convert.ToInt32(dr["Id"]);
                    }
                    if (dr["Name"] != DBNull.Value)
                    {
                        vrlElement.Name = Convert.ToString(dr["Name"]);
                    }
                    vrlList.Add(vrlElement);
                }
                dr.Close();
            }
            return vrlList;
        }
    }
}
