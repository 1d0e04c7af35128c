/*
 * Reads product attributes through two stored procedures and maps each row's Id and Name columns
 * into ClE_ProdAttribute objects. Every query comes in two overloads. One takes a connection
 * string and opens and disposes its own SqlConnection. The other runs on a SqlConnection supplied
 * by the caller, which must already be open and is never opened or closed here. The dictionary
 * loaders return every row in reader order, while the by-name loaders keep only the first row and
 * return null when there is none.
 */
using elmeTia.Product.Entity;
using elmeTia.Utilities;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;

namespace elmeTia.Product.Business
{
    public static class ClM_Attribute 
    {

        /// <summary>
        /// Wczytuje słownik wartości atrybutów
        /// </summary>
        public static List<ClE_ProdAttribute> LoadAttributeDictionary(string vrpConnectionString, int vrpAttributeId)
        {
            // Rows are appended in reader order; a procedure that yields no rows gives an empty
            // list, never null.
            List<ClE_ProdAttribute> vrlList = new List<ClE_ProdAttribute>();
            ClE_ProdAttribute vrlElement = null;
            //définition du procédure stokeé
            SqlCommand vrlCommand = new SqlCommand("sp_pro_AttributeDictionaryLoad");
            vrlCommand.CommandType = CommandType.StoredProcedure;
            SqlParameter prm_attributeid = new SqlParameter("@attributeid", SqlDbType.Int);
            prm_attributeid.Direction = ParameterDirection.Input;
            vrlCommand.Parameters.Add(prm_attributeid);
            using (SqlConnection vrlConnection = new SqlConnection(vrpConnectionString))
            {
                vrlCommand.Connection = vrlConnection;
                vrlConnection.Open();

                // The value only has to be set before ExecuteReader, so assigning it after Open is
                // harmless.
                prm_attributeid.Value = vrpAttributeId;               
                using (SqlDataReader dr = vrlCommand.ExecuteReader())
                {
                    while (dr.Read())
                    {
                        vrlElement = new ClE_ProdAttribute();                        
                        // A NULL Id or Name leaves that property unset instead of making Convert
                        // throw, so a row is still added with whatever the entity holds by
                        // default.
                        if (dr["Id"] != DBNull.Value)
                        {
                            vrlElement.Id = Convert.ToInt32(dr["Id"]);
                        }
                        if (dr["Name"] != DBNull.Value)
                        {
                            vrlElement.Name = Convert.ToString(dr["Name"]);
                        }
                        vrlList.Add(vrlElement);
                    }
                    dr.Close();
                }
            }
            return vrlList;
        }
        /// <summary>
        /// Wczytuje słownik wartości atrybutów
        /// </summary>
        public static List<ClE_ProdAttribute> LoadAttributeDictionary(SqlConnection vrpConnection, int vrpAttributeId)
        {
            // Same mapping as the string overload, but vrpConnection belongs to the caller:
            // ExecuteReader throws InvalidOperationException if it is not open, and this method
            // leaves it open afterwards.
            List<ClE_ProdAttribute> vrlList = new List<ClE_ProdAttribute>();
            ClE_ProdAttribute vrlElement = null;
            //définition du procédure stokeé
            SqlCommand vrlCommand = new SqlCommand("sp_pro_AttributeDictionaryLoad");
            vrlCommand.CommandType = CommandType.StoredProcedure;
            SqlParameter prm_attributeid = new SqlParameter("@attributeid", SqlDbType.Int);
            prm_attributeid.Direction = ParameterDirection.Input;
            vrlCommand.Parameters.Add(prm_attributeid);
            // Uses the caller's connection directly, so the query runs within whatever state that
            // connection already has.
            vrlCommand.Connection = vrpConnection;
            prm_attributeid.Value = vrpAttributeId;
            using (SqlDataReader dr = vrlCommand.ExecuteReader())
            {
                while (dr.Read())
                {
                    vrlElement = new ClE_ProdAttribute();
                    // As in the string overload, a NULL column skips only that property, not the
                    // row.
                    if (dr["Id"] != DBNull.Value)
                    {
                        vrlElement.Id = Convert.ToInt32(dr["Id"]);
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

        /// <summary>
        /// Wczytuje słownik wartości atrybutów po kolumnie atrybutu
        /// </summary>
        public static ClE_ProdAttribute LoadAttributeByName(string vrpConnectionString, string vrpName)
        {
            // The list is used only to tell whether any row came back; at most one entity is ever
            // added.
            List<ClE_ProdAttribute> vrlList = new List<ClE_ProdAttribute>();
            ClE_ProdAttribute vrlElement = null;
            //définition du procédure stokeé
            SqlCommand vrlCommand = new SqlCommand("sp_pro_AttributeDictionaryLoadByName");
            vrlCommand.CommandType = CommandType.StoredProcedure;
            SqlParameter prm_attributename = new SqlParameter("@attributename", SqlDbType.VarChar);
            prm_attributename.Direction = ParameterDirection.Input;
            vrlCommand.Parameters.Add(prm_attributename);
            using (SqlConnection vrlConnection = new SqlConnection(vrpConnectionString))
            {
                vrlCommand.Connection = vrlConnection;
                vrlConnection.Open();

                // vrpName is sent as VarChar @attributename; matching against it is left entirely
                // to the stored procedure.
                prm_attributename.Value = vrpName;
                using (SqlDataReader dr = vrlCommand.ExecuteReader())
                {
                    while (dr.Read())
                    {
                        vrlElement = new ClE_ProdAttribute();
                        if (dr["Id"] != DBNull.Value)
                        {
                            vrlElement.Id = Convert.ToInt32(dr["Id"]);
                        }
                        if (dr["Name"] != DBNull.Value)
                        {
                            vrlElement.Name = Convert.ToString(dr["Name"]);
                        }
                        vrlList.Add(vrlElement);
                        // Stops after the first row, so if several attributes match, the rest are
                        // never read and the reader is closed with them unread.
                        break;
                    }
                    dr.Close();
                }
            }
            // jeżeli zawiera, zwraca obiekt atrybutu
            if (vrlList.Count > 0)
            {
                return vrlList[0];
            }
            else
            {
                // No rows gives null, so callers must check the result before using it.
                return null;
            }

        }
        /// <summary>
        /// Wczytuje słownik wartości atrybutów po kolumnie atrybutu
        /// </summary>
        public static ClE_ProdAttribute LoadAttributeByName(SqlConnection vrpConnection, string vrpAttributeName)
        {
            // Connection overload of the by-name lookup: the caller must have opened
            // vrpConnection, and it stays open afterwards.
            List<ClE_ProdAttribute> vrlList = new List<ClE_ProdAttribute>();
            ClE_ProdAttribute vrlElement = null;
            //définition du procédure stokeé
            SqlCommand vrlCommand = new SqlCommand("sp_pro_AttributeDictionaryLoadByName");
            vrlCommand.CommandType = CommandType.StoredProcedure;
            SqlParameter prm_attributename = new SqlParameter("@attributename", SqlDbType.VarChar);
            prm_attributename.Direction = ParameterDirection.Input;
            vrlCommand.Parameters.Add(prm_attributename);
            vrlCommand.Connection = vrpConnection;
            prm_attributename.Value = vrpAttributeName;
            using (SqlDataReader dr = vrlCommand.ExecuteReader())
            {
                while (dr.Read())
                {
                    vrlElement = new ClE_ProdAttribute();
                    if (dr["Id"] != DBNull.Value)
                    {
                        vrlElement.Id = Convert.ToInt32(dr["Id"]);
                    }
                    if (dr["Name"] != DBNull.Value)
                    {
                        vrlElement.Name = Convert.ToString(dr["Name"]);
                    }
                    vrlList.Add(vrlElement);
                    // Keeps only the first match, as in the string overload.
                    break;
                }
                dr.Close();
            }
            // jeżeli zawiera, zwraca obiekt atrybutu
            if (vrlList.Count > 0)
            {
                // For example, if the procedure returns two rows, only the first one's Id and Name
                // come back.
                return vrlList[0];
            }
            else
            {
                return null;
            }
        }
    }
}
