/*
 * Loads product images through the sp_pro_ImageLoad stored procedure, passing an image id, a
 * product id and an IsMain code. The public helpers always pass image id 0 and turn their intent
 * into the IsMain code: 1 for the main image, 0 for additional images, and 2 when the nullable
 * flag is null. Each row becomes a ClE_ProductImage, with the picture bytes decoded into a
 * System.Drawing.Image. The private overload opens its own connection from a string, while the
 * public one runs on an already open connection supplied by the caller.
 */
using elmeTia.Product.Entity;
using elmeTia.Utilities;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.IO;
using System.Linq;

namespace elmeTia.Product.Business
{
    public class ClM_ProductImage
    {
        public static ClE_ProductImage MainImageLoad(int vrpProductId)
        {
            // Sends IsMain 1 and uses SingleOrDefault: no rows gives null, but two or more rows
            // for the product make it throw InvalidOperationException.
            return ImageLoad(Cl_Connection.Connection, 0, vrpProductId, 1).SingleOrDefault();
        }

        public static List<ClE_ProductImage> AddionalImagesLoad(int vrpProductId)
        {
            // Sends IsMain 0 and returns the list as given, which may be empty.
            return ImageLoad(Cl_Connection.Connection, 0, vrpProductId, 0);
        }

        public static List<ClE_ProductImage> ImageLoad(int vrpProductId, bool? vrpIsMain)
        {
            // Maps null to 2, true to 1 and false to 0. For example, ImageLoad(5, null) sends
            // @IsMain = 2 for product 5.
            byte isMain = vrpIsMain == null ? (byte)2 : (vrpIsMain.Value ? (byte)1 : (byte)0);
            return ImageLoad(Cl_Connection.Connection, 0, vrpProductId, isMain);
        }

        /// <summary>
        /// Owns its connection: it opens it from vrpConnectionString and disposes it when the using
        /// block ends, after every row has been read.
        /// </summary>
        private static List<ClE_ProductImage> ImageLoad(string vrpConnectionString, int vrpId, int vrpProductId, byte vrpIsMain)
        {
            List<ClE_ProductImage> vrlList = new List<ClE_ProductImage>();
            ClE_ProductImage vrlElement = null;
            SqlCommand vrlCommand = new SqlCommand("sp_pro_ImageLoad");
            vrlCommand.CommandType = CommandType.StoredProcedure;
            SqlParameter prmId = new SqlParameter("@id", System.Data.SqlDbType.Int);
            prmId.Direction = ParameterDirection.Input;
            SqlParameter prmProductId = new SqlParameter("@ProductId", System.Data.SqlDbType.Int);
            prmProductId.Direction = ParameterDirection.Input;
            SqlParameter prmIsMain = new SqlParameter("@IsMain", SqlDbType.TinyInt);
            prmIsMain.Direction = ParameterDirection.Input;
            vrlCommand.Parameters.Add(prmId);
            vrlCommand.Parameters.Add(prmProductId);
            vrlCommand.Parameters.Add(prmIsMain);
            using (SqlConnection vrlConnection = new SqlConnection(vrpConnectionString))
            {
                vrlCommand.Connection = vrlConnection;
                vrlConnection.Open();
                prmId.Value = vrpId;
                prmProductId.Value = vrpProductId;
                // All three parameter values are set before ExecuteReader; a byte is sent as
                // TinyInt, so the IsMain code stays within 0 to 255.
                prmIsMain.Value = vrpIsMain;
                using (SqlDataReader dr = vrlCommand.ExecuteReader())
                {
                    while (dr.Read())
                    {
                        vrlElement = new ClE_ProductImage();
                        if (dr["zd_Id"] != DBNull.Value)
                        {
                            vrlElement.Id = Convert.ToInt32(dr["zd_Id"]);
                        }
                        if (dr["zd_IdTowar"] != DBNull.Value)
                        {
                            vrlElement.ProductId = Convert.ToInt32(dr["zd_IdTowar"]);
                        }
                        if (dr["zd_Zdjecie"] != DBNull.Value)
                        {
                            // Image.FromStream needs its stream to stay open for the image's
                            // lifetime, so the MemoryStream is left to the Image rather than
                            // disposed here. Bytes that are not a readable image make FromStream
                            // throw ArgumentException, which ends the whole load.
                            MemoryStream vrlMS = new MemoryStream((byte[])dr["zd_Zdjecie"]);
                            vrlElement.ProductImage = Image.FromStream(vrlMS);
                        }
                        if (dr["zd_Glowne"] != DBNull.Value)
                        {
                            // Convert.ToBoolean maps a numeric flag to true for any nonzero value
                            // and false for zero.
                            vrlElement.IsMain = Convert.ToBoolean(dr["zd_Glowne"]);
                        }
                        if (dr["zd_CRC"] != DBNull.Value)
                        {
                            // CRC is read as an Int32, so the column must fit in the int range or
                            // Convert throws OverflowException.
                            vrlElement.CRC = Convert.ToInt32(dr["zd_CRC"]);
                        }
                        vrlList.Add(vrlElement);
                    }
                    dr.Close();
                }
            }
            return vrlList;
        }
        /// <summary>
        /// Public twin of the string overload with identical mapping: the caller supplies
        /// vrpConnection already open, and it is left open afterwards.
        /// </summary>
        public static List<ClE_ProductImage> ImageLoad(SqlConnection vrpConnection, int vrpId, int vrpProductId, byte vrpIsMain)
        {
            List<ClE_ProductImage> vrlList = new List<ClE_ProductImage>();
            ClE_ProductImage vrlElement = null;
            SqlCommand vrlCommand = new SqlCommand("sp_pro_ImageLoad");
            vrlCommand.CommandType = CommandType.StoredProcedure;
            SqlParameter prmId = new SqlParameter("@id", System.Data.SqlDbType.Int);
            prmId.Direction = ParameterDirection.Input;
            SqlParameter prmProductId = new SqlParameter("@ProductId", System.Data.SqlDbType.Int);
            prmProductId.Direction = ParameterDirection.Input;
            SqlParameter prmIsMain = new SqlParameter("@IsMain", SqlDbType.TinyInt);
            prmIsMain.Direction = ParameterDirection.Input;
            vrlCommand.Parameters.Add(prmId);
            vrlCommand.Parameters.Add(prmProductId);
            vrlCommand.Parameters.Add(prmIsMain);
            vrlCommand.Connection = vrpConnection;
            prmId.Value = vrpId;
            prmProductId.Value = vrpProductId;
            prmIsMain.Value = vrpIsMain;
            using (SqlDataReader dr = vrlCommand.ExecuteReader())
            {
                while (dr.Read())
                {
                    vrlElement = new ClE_ProductImage();
                    if (dr["zd_Id"] != DBNull.Value)
                    {
                        vrlElement.Id = Convert.ToInt32(dr["zd_Id"]);
                    }
                    if (dr["zd_IdTowar"] != DBNull.Value)
                    {
                        vrlElement.ProductId = Convert.ToInt32(dr["zd_IdTowar"]);
                    }
                    if (dr["zd_Zdjecie"] != DBNull.Value)
                    {
                        // As above, the stream stays with the decoded image, and unreadable bytes
                        // throw.
                        MemoryStream vrlMS = new MemoryStream((byte[])dr["zd_Zdjecie"]);
                        vrlElement.ProductImage = Image.FromStream(vrlMS);
                    }
                    if (dr["zd_Glowne"] != DBNull.Value)
                    {
                        vrlElement.IsMain = Convert.ToBoolean(dr["zd_Glowne"]);
                    }
                    if (dr["zd_CRC"] != DBNull.Value)
                    {
                        vrlElement.CRC = Convert.ToInt32(dr["zd_CRC"]);
                    }
                    vrlList.Add(vrlElement);
                }
                dr.Close();
            }
            return vrlList;
        }
    }
}
