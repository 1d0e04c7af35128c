/*
 * Loads product-to-attribute link rows from sp_pro_AttributeLoad into ClE_ProductAttributeLink
 * objects. The three overloads all end in the SqlConnection one: the default passes
 * Cl_Connection.Connection, and the string overload opens its own connection for the one call.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using elmeTia.Product.Entity;
using elmeTia.Utilities;

namespace elmeTia.Product.Business
{
    public class ClM_ProductAttribute
    {
        public IEnumerable<ClE_ProductAttributeLink> ProductAttributeLoad(int vrpProductId, int vrpAttributeId)
        {
            return ProductAttributeLoad(Cl_Connection.Connection, vrpProductId, vrpAttributeId); 
        }
        /// <summary>
        /// The list is fully built before it is returned, so disposing the connection at the end of
        /// the using block leaves the result intact. A failed Open throws before any query runs.
        /// </summary>
        public IEnumerable<ClE_ProductAttributeLink> ProductAttributeLoad(string vrpConnectionString, int vrpProductId, int vrpAttributeId) 
        {
            using (SqlConnection conn = new SqlConnection(vrpConnectionString))
            {
                conn.Open();
                return ProductAttributeLoad(conn, vrpProductId, vrpAttributeId);
            }
        }

        /// <summary>
        /// Both ids are sent on every call, and how 0 is treated is left to the procedure. Each row
        /// becomes one link, with NULL columns left at their defaults, and an empty result gives an
        /// empty list.
        /// </summary>
        public IEnumerable<ClE_ProductAttributeLink> ProductAttributeLoad(SqlConnection vrpConnection, int vrpProductId, int vrpAttributeId)
        {
            List<ClE_ProductAttributeLink> attributeLst = new List<ClE_ProductAttributeLink>();
            ClE_ProductAttributeLink attr = null;
            SqlCommand command = new SqlCommand("sp_pro_AttributeLoad")
            {
                CommandType = CommandType.StoredProcedure
            };
            SqlParameter parIdTowar = new SqlParameter("@cht_IdTowar", SqlDbType.Int);
            parIdTowar.Direction = ParameterDirection.Input;
            SqlParameter parIdCecha = new SqlParameter("@cht_IdCecha", SqlDbType.Int);
            parIdCecha.Direction = ParameterDirection.Input;

            command.Parameters.Add(parIdTowar);
            command.Parameters.Add(parIdCecha);

            command.Connection = vrpConnection;
            parIdTowar.Value = vrpProductId;
            parIdCecha.Value = vrpAttributeId;

            using (SqlDataReader dr = command.ExecuteReader())
            {
                while (dr.Read())
                {
                    attr = new ClE_ProductAttributeLink();
                    if (dr["cht_Id"] != DBNull.Value)
                    {
                        attr.Id = Convert.ToInt32(dr["cht_Id"]);
                    }
                    if (dr["cht_IdTowar"] != DBNull.Value)
                    {
                        attr.ProductId = Convert.ToInt32(dr["cht_IdTowar"]);
                    }
                    if (dr["cht_IdCecha"] != DBNull.Value)
                    {
                        attr.AttibuteId = Convert.ToInt32(dr["cht_IdCecha"]);
                    }
                    attributeLst.Add(attr);
                }
                dr.Close();
            }
            return attributeLst;
        }
    }

}
