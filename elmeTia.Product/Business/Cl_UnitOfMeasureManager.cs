/*
 * Reads units of measure through two stored procedures: sp_pro_UnitOfMeasureLoad with no
 * parameters, and sp_pro_ProductUnitOfMeasureLoad for a single product id. Each query has three
 * overloads. The shortest passes Cl_Connection.Connection on, the string form opens a
 * SqlConnection and hands it over, and the SqlConnection form runs the query. The SqlConnection
 * form maps Type, ProductId, UOM, Id and Converter into ClE_UnitOfMeasure, skipping any NULL
 * column. Both queries return rows in reader order, as an empty list when none match.
 */
using elmeTia.Product.Entity;
using elmeTia.Utilities;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;

namespace elmeTia.Product.Business
{
    public static class Cl_UnitOfMeasureManager
    {
        /// <summary>
        /// Pobiera jednostki miar
        /// </summary>
        public static List<ClE_UnitOfMeasure> LoadUnitOfMeasure()
        {
            return Cl_UnitOfMeasureManager.LoadUnitOfMeasure(Cl_Connection.Connection);
        }
        /// <summary>
        /// Pobiera jednostki miar
        /// </summary>
        public static List<ClE_UnitOfMeasure> LoadUnitOfMeasure(string vrpConnectionString)
        {
            // Opens the connection here and disposes it when the using block ends; returning from
            // inside the block is fine because the list has already been fully read.
            using (SqlConnection vrlConnection = new SqlConnection(vrpConnectionString))
            {
                vrlConnection.Open();
                return LoadUnitOfMeasure(vrlConnection);
            }
        }
        /// <summary>
        /// Pobiera jednostki miar
        /// </summary>
        public static List<ClE_UnitOfMeasure> LoadUnitOfMeasure(SqlConnection vrpConnection)
        {
            // Builds one entity per row; with no rows the list is empty, not null.
            List<ClE_UnitOfMeasure> vrlList = new List<ClE_UnitOfMeasure>();
            ClE_UnitOfMeasure vrlElement = null;
            //définition du procédure stokeé
            SqlCommand vrlCommand = new SqlCommand("sp_pro_UnitOfMeasureLoad");
            vrlCommand.CommandType = CommandType.StoredProcedure;
            // This command has no parameters, so every row the procedure yields is returned; the
            // caller's connection must already be open.
            vrlCommand.Connection = vrpConnection;
            using (SqlDataReader dr = vrlCommand.ExecuteReader())
            {
                while (dr.Read())
                {
                    vrlElement = new ClE_UnitOfMeasure();
                    // Each column is checked for NULL separately, so a NULL value only leaves that
                    // property unset.
                    if (dr["Type"] != DBNull.Value)
                    {
                        vrlElement.Type = Convert.ToInt32(dr["Type"]);
                    }
                    if (dr["ProductId"] != DBNull.Value)
                    {
                        vrlElement.ProductId = Convert.ToInt32(dr["ProductId"]);
                    }
                    if (dr["UOM"] != DBNull.Value)
                    {
                        vrlElement.UOM = Convert.ToString(dr["UOM"]);
                    }
                    if (dr["Id"] != DBNull.Value)
                    {
                        vrlElement.Id = Convert.ToInt32(dr["Id"]);
                    }
                    if (dr["Converter"] != DBNull.Value)
                    {
                        // Converter is read as a decimal, so a fractional factor such as 0.5 keeps
                        // its exact digits.
                        vrlElement.Converter = Convert.ToDecimal(dr["Converter"]);
                    }
                    vrlList.Add(vrlElement);
                }
                dr.Close();
            }

            return vrlList;
        }

        /// <summary>
        /// Pobiera listę jednostek miar zdefiniowane dla podanego produktu
        /// </summary>
        public static List<ClE_UnitOfMeasure> LoadUnitOfMeasure(int vrpProductId)
        {
            // Product-specific entry point; it differs from the parameterless one only in passing
            // vrpProductId along.
            return Cl_UnitOfMeasureManager.LoadUnitOfMeasure(Cl_Connection.Connection, vrpProductId);
        }
        /// <summary>
        /// Pobiera listę jednostek miar zdefiniowane dla podanego produktu
        /// </summary>
        public static List<ClE_UnitOfMeasure> LoadUnitOfMeasure(string vrpConnectionString, int vrpProductId)
        {
            // Same open-and-dispose pattern as the parameterless chain, handing the open
            // connection to the product overload.
            using (SqlConnection vrlConnection = new SqlConnection(vrpConnectionString))
            {
                vrlConnection.Open();
                return LoadUnitOfMeasure(vrlConnection, vrpProductId);
            }
        }
        /// <summary>
        /// Pobiera listę jednostek miar zdefiniowane dla podanego produktu
        /// </summary>
        public static List<ClE_UnitOfMeasure> LoadUnitOfMeasure(SqlConnection vrpConnection, int vrpProductId)
        {
            List<ClE_UnitOfMeasure> vrlList = new List<ClE_UnitOfMeasure>();
            ClE_UnitOfMeasure vrlElement = null;
            //définition du procédure stokeé
            SqlCommand vrlCommand = new SqlCommand("sp_pro_ProductUnitOfMeasureLoad");
            vrlCommand.CommandType = CommandType.StoredProcedure;
            // Carries the product id as an Int input parameter; it is the only filter this
            // procedure receives.
            SqlParameter prm_pr_id = new SqlParameter("pr_id", SqlDbType.Int);
            prm_pr_id.Direction = ParameterDirection.Input;
            vrlCommand.Connection = vrpConnection;
            vrlCommand.Parameters.Add(prm_pr_id);
            // Set after the parameter is added; the order only needs to finish before
            // ExecuteReader.
            prm_pr_id.Value = vrpProductId;
            using (SqlDataReader dr = vrlCommand.ExecuteReader())
            {
                while (dr.Read())
                {
                    vrlElement = new ClE_UnitOfMeasure();
                    // Uses the same column mapping as the parameterless query, so both procedures
                    // must return Type, ProductId, UOM, Id and Converter columns.
                    if (dr["Type"] != DBNull.Value)
                    {
                        vrlElement.Type = Convert.ToInt32(dr["Type"]);
                    }
                    if (dr["ProductId"] != DBNull.Value)
                    {
                        vrlElement.ProductId = Convert.ToInt32(dr["ProductId"]);
                    }
                    if (dr["UOM"] != DBNull.Value)
                    {
                        vrlElement.UOM = Convert.ToString(dr["UOM"]);
                    }
                    if (dr["Id"] != DBNull.Value)
                    {
                        vrlElement.Id = Convert.ToInt32(dr["Id"]);
                    }
                    if (dr["Converter"] != DBNull.Value)
                    {
                        vrlElement.Converter = Convert.ToDecimal(dr["Converter"]);
                    }
                    vrlList.Add(vrlElement);
                }
                dr.Close();
            }
            return vrlList;
        }

    }
}
