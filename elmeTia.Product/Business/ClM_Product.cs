/*
 * Reads products and price levels from SQL Server through stored procedures and maps each result
 * row onto an entity by column name. Each query comes in a pair of overloads: one takes a
 * SqlConnection, and the other passes the shared Cl_Connection.Connection to it. GetProduct turns
 * a Cl_ProductFilter into procedure parameters and hands the command to GetProductData, which
 * builds one ClE_Product per row. GetProductsByBarcode first collects ids and then loads each one
 * through GetProduct. The attribute loaders join link rows from ClM_ProductAttribute with the list
 * from ClM_Attribute.LoadAttributeDictionary in memory. No method here opens or closes a
 * connection, so the connection must already be open when a command runs.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using elmeTia.Product.Entity;
using elmeTia.Product.Utilities;
using elmeTia.Utilities; 

namespace elmeTia.Product.Business
{
    /// <summary>
    /// Has no fields, so an instance carries no state between calls and can be created fresh for
    /// each use.
    /// </summary>
    public class ClM_Product
    {
        /// <summary>
        /// Reads Cl_Connection.Connection at call time and delegates, so both overloads give the
        /// same result.
        /// </summary>
        public IEnumerable<ClE_Product> GetProductsByBarcode(string vrpBarcode)
        {
            return GetProductsByBarcode(Cl_Connection.Connection, vrpBarcode);
        }


        /// <summary>
        /// Works in two phases: the barcode procedure yields product ids, then each id is loaded in
        /// full with GetProduct. For example, rows with tw_Id 5, NULL, 0 and 9 give the ids 5 and
        /// 9, so two GetProduct calls follow and the result keeps that order. An id returned twice
        /// is loaded twice and appears twice. A barcode with no match gives an empty list, not
        /// null.
        /// </summary>
        public IEnumerable<ClE_Product> GetProductsByBarcode(SqlConnection vrpConnection, string vrpBarcode)
        {
            SqlCommand command = new SqlCommand("sp_pro_ProductByBarcode")
            {
                CommandType = CommandType.StoredProcedure
            };
            // No size is given for this VarChar parameter, so SqlClient sizes it from the value it
            // is given.
            SqlParameter parBarcode = new SqlParameter("@tw_barcode", SqlDbType.VarChar);
            parBarcode.Direction = ParameterDirection.Input;

            command.Parameters.Add(parBarcode);
            command.Connection = vrpConnection;
            parBarcode.Value = vrpBarcode;
            // Ids are gathered before any further query because the reader must be closed before
            // GetProduct runs another command on the same connection. Without Multiple Active
            // Result Sets, SqlClient allows only one open reader per connection.
            List<int> lstProductsIds = new List<int>();
            using (SqlDataReader dr = command.ExecuteReader())
            {
                while (dr.Read())
                {
                    // NULL ids are skipped, and so are 0 and negative ids after conversion.
                    if (dr["tw_Id"] != DBNull.Value)
                    {
                        int productId = Convert.ToInt32(dr["tw_Id"]);
                        if (productId > 0)
                        {
                            lstProductsIds.Add(productId);
                        }
                    }
                }
                dr.Close();
            }

            // Each id costs one more round trip to sp_pro_ProductLoad, so the work grows with the
            // number of ids the barcode matched.
            List<ClE_Product> lstProducts = new List<ClE_Product>();
            foreach (int id in lstProductsIds)
            {
                // The filter can return more than one row for this id, for instance when stock
                // rows come from several warehouses; the first is taken. An id that loads no row is
                // skipped.
                ClE_Product pr = this.GetProduct(vrpConnection, new Cl_ProductFilter { ProductId = id }).FirstOrDefault();
                if (pr != null)
                    lstProducts.Add(pr);
            }
            return lstProducts; 
        }

        /// <summary>
        /// Delegates on the shared connection and returns the List from the connection overload,
        /// typed as IEnumerable.
        /// </summary>
        public IEnumerable<ClE_Product> GetProduct(Cl_ProductFilter vrpFilter)
        {
            return GetProduct(Cl_Connection.Connection, vrpFilter); 
        }
        /// <summary>
        /// Fills all ten parameters of sp_pro_ProductLoad from the filter on every call. Which
        /// values count as "no filter" is decided inside the procedure, not here. The filter's
        /// AttributeIds, TypeCollection and CategoryIds must not be null, because Select on a null
        /// sequence throws ArgumentNullException before the command runs.
        /// </summary>
        public List<ClE_Product> GetProduct(SqlConnection vrpConnection, Cl_ProductFilter vrpProductFiltr)
        {
            SqlCommand command = new SqlCommand("sp_pro_ProductLoad")
            {
                CommandType = CommandType.StoredProcedure
            };
            SqlParameter parID = new SqlParameter("@id", SqlDbType.Int);
            parID.Direction = ParameterDirection.Input;
            SqlParameter parType = new SqlParameter("@Type", SqlDbType.Int);
            parType.Direction = ParameterDirection.Input;
            SqlParameter parAttributeId = new SqlParameter("@AttributeId", SqlDbType.Int);
            parAttributeId.Direction = ParameterDirection.Input;
            SqlParameter parAttributeIdSet = new SqlParameter("@AttributeIdSet", SqlDbType.VarChar, -1);
            parAttributeIdSet.Direction = ParameterDirection.Input;
            SqlParameter parCategoryIdSet = new SqlParameter("@CategoryIdSet", SqlDbType.VarChar, -1);
            parCategoryIdSet.Direction = ParameterDirection.Input;
            SqlParameter parCategoryId= new SqlParameter("@CategoryId", SqlDbType.Int);
            parCategoryId.Direction = ParameterDirection.Input;
            SqlParameter parWarehouseId = new SqlParameter("@WarehouseId", SqlDbType.Int);
            parWarehouseId.Direction = ParameterDirection.Input;  
            SqlParameter parStateType = new SqlParameter("@StateType", SqlDbType.Int);
            parStateType.Direction = ParameterDirection.Input;
            SqlParameter parStatus = new SqlParameter("@status", SqlDbType.TinyInt);
            parStatus.Direction = ParameterDirection.Input;
            SqlParameter parTypeCollection = new SqlParameter("@TypeCollection", SqlDbType.VarChar, -1);
            parTypeCollection.Direction = ParameterDirection.Input;

            // SqlClient binds stored procedure parameters by name, so these Add calls need not
            // follow the procedure's declaration order. Every name must still exist in the
            // procedure, or execution fails.
            command.Parameters.Add(parID);
            command.Parameters.Add(parType);
            command.Parameters.Add(parAttributeId);
            command.Parameters.Add(parCategoryId);
            command.Parameters.Add(parWarehouseId);
            command.Parameters.Add(parStateType);
            command.Parameters.Add(parStatus);
            command.Parameters.Add(parAttributeIdSet);
            command.Parameters.Add(parCategoryIdSet);
            command.Parameters.Add(parTypeCollection);

            command.Connection = vrpConnection;
            parID.Value = vrpProductFiltr.ProductId;
            parType.Value = vrpProductFiltr.Type;
            parAttributeId.Value = vrpProductFiltr.AttributeId;
            parCategoryId.Value = vrpProductFiltr.CategoryId; 
            parWarehouseId.Value = vrpProductFiltr.WarehouseId;
            // The filter's State is sent as @StateType.
            parStateType.Value = vrpProductFiltr.State;
            // The id lists are sent as comma-separated text, so the values 3, 7 and 12 become
            // "3,7,12". An empty list sends an empty string. The parameters are VarChar(max), so a
            // list of any length is sent whole.
            parAttributeIdSet.Value = string.Join(",", vrpProductFiltr.AttributeIds.Select(i => i.ToString()).ToArray()); 
            parTypeCollection.Value = string.Join(",", vrpProductFiltr.TypeCollection.Select(i => i.ToString()).ToArray());
            parCategoryIdSet.Value = string.Join(",", vrpProductFiltr.CategoryIds.Select(i => i.ToString()).ToArray());
            // @status is TinyInt, so Status must fit 0 to 255 or the command fails when it
            // executes.
            parStatus.Value = vrpProductFiltr.Status;

            // GetProductData runs the command and maps the rows, so the procedure must return
            // every column that the mapper reads.
            return GetProductData(command);
        }

        /// <summary>
        /// Loads this product's link rows (attribute id 0) and the attribute dictionary, then keeps
        /// each dictionary entry whose Id appears among the links. The result follows dictionary
        /// order, and a duplicate link does not duplicate an attribute, because the filter runs
        /// over the dictionary. With no links, Attributes becomes an empty list. Both loads use the
        /// shared connection.
        /// </summary>
        public void LoadAttributesToProduct(ClE_Product vrpProduct)
        {
            IEnumerable<ClE_ProductAttributeLink> vrlProductAttributes = new ClM_ProductAttribute().ProductAttributeLoad(vrpProduct.Id, 0);
            IEnumerable<ClE_ProdAttribute> attributes = ClM_Attribute.LoadAttributeDictionary(Cl_Connection.Connection, 0);
            // For every dictionary entry the link list is scanned again. It is already a
            // materialized List, so no query is repeated.
            vrpProduct.Attributes = attributes.Where(a => vrlProductAttributes.Select(n => n.AttibuteId).Contains(a.Id)).ToList();
        }
        /// <summary>
        /// Loads the links and the dictionary once for the whole batch, passing 0 for both product
        /// and attribute id, then matches each product to its links by ProductId in memory. For
        /// example, links of product 7 to attributes 1 and 3 and of product 8 to attribute 2 give
        /// product 7 the entries 1 and 3 and product 8 the entry 2. A product with no link gets an
        /// empty list.
        /// </summary>
        public void LoadAttributesToProducts(IEnumerable<ClE_Product> vrpProducts)
        {
            IEnumerable<ClE_ProductAttributeLink> vrlProductAttributes = new ClM_ProductAttribute().ProductAttributeLoad(0, 0);
            IEnumerable<ClE_ProdAttribute> attributes = ClM_Attribute.LoadAttributeDictionary(Cl_Connection.Connection, 0);
            foreach(var vrlProduct in vrpProducts)
            {
               // Each dictionary entry scans the whole link list for each product, so the work
               // grows with products times attributes times links.
               vrlProduct.Attributes = attributes.Where(a => vrlProductAttributes.Where(pa=>pa.ProductId == vrlProduct.Id).
                   Select(n => n.AttibuteId).Contains(a.Id)).ToList();
            }
        }
        /// <summary>
        /// Delegates on the shared connection.
        /// </summary>
        public IEnumerable<ClE_ProductPriceLevel> ProductPriceLevelList() 
        {
            return ProductPriceLevelList(Cl_Connection.Connection);
        }
        /// <summary>
        /// Builds one ClE_ProductPriceLevel per row, in result order, and a NULL column leaves that
        /// property at its default. The procedure must return the Id, PriceName, Markup and
        /// Currency columns, because reading a missing column name throws IndexOutOfRangeException.
        /// </summary>
        public IEnumerable<ClE_ProductPriceLevel> ProductPriceLevelList(SqlConnection vrpConnection)
        {
            List<ClE_ProductPriceLevel> vrlPriceLevels = new List<ClE_ProductPriceLevel>();
            ClE_ProductPriceLevel vrlLevel = null;
            SqlCommand command = new SqlCommand("sp_pro_ProductPriceLevel");
            command.CommandType = CommandType.StoredProcedure;
            command.Connection = vrpConnection;
            using (SqlDataReader dr = command.ExecuteReader())
            {
                while (dr.Read())
                {
                    // A new object is made for every row, so no two entries in the list share an
                    // instance.
                    vrlLevel = new ClE_ProductPriceLevel(); 
                    if (dr["Id"] != DBNull.Value)
                    {
                        vrlLevel.Id = Convert.ToInt32(dr["Id"]);
                    }
                    if (dr["PriceName"] != DBNull.Value)
                    {
                        vrlLevel.Name = Convert.ToString(dr["PriceName"]);
                    }
                    if (dr["Markup"] != DBNull.Value)
                    {
                        vrlLevel.Markup = Convert.ToDecimal(dr["Markup"]);
                    }
                    if (dr["Currency"] != DBNull.Value)
                    {
                        vrlLevel.Currency = Convert.ToString(dr["Currency"]);
                    }
                    vrlPriceLevels.Add(vrlLevel);
                }
                dr.Close();
            }
            return vrlPriceLevels; 
        }

        /// <summary>
        /// Row mapper shared by every GetProduct overload. Each row becomes a new product with no
        /// merging by tw_Id, so one product can appear several times with different stock and
        /// WarehouseId values. Columns are read by name: a NULL leaves the property at its default,
        /// a missing column throws IndexOutOfRangeException, and a value that Convert cannot turn
        /// into the target type throws as well, ending the whole load.
        /// </summary>
        private static List<ClE_Product> GetProductData(SqlCommand vrpCommand)
        {
            List<ClE_Product> vrlProducts = new List<ClE_Product>();
            ClE_Product vrlProduct = null;
            using (SqlDataReader dr = vrpCommand.ExecuteReader())
            {
                while (dr.Read())
                {
                    // The product is added even when every column in the row was NULL.
                    vrlProduct = new ClE_Product();
                    if (dr["tw_Id"] != DBNull.Value)
                    {
                        vrlProduct.Id = Convert.ToInt32(dr["tw_Id"]);
                    }
                    // The column is inverted: true gives Active false and false gives Active true.
                    // On NULL, Active keeps the entity's default.
                    if (dr["tw_Zablokowany"] != DBNull.Value)
                    {
                        vrlProduct.Active = !Convert.ToBoolean(dr["tw_Zablokowany"]);
                    }
                    if (dr["tw_Rodzaj"] != DBNull.Value)
                    {
                        vrlProduct.Type = Convert.ToInt32(dr["tw_Rodzaj"]);
                    }
                    if (dr["tw_Symbol"] != DBNull.Value)
                    {
                        vrlProduct.Symbol = Convert.ToString(dr["tw_Symbol"]);
                    }
                    if (dr["tw_Nazwa"] != DBNull.Value)
                    {
                        vrlProduct.Name = Convert.ToString(dr["tw_Nazwa"]);
                    }
                    if (dr["tw_Opis"] != DBNull.Value)
                    {
                        vrlProduct.Description = Convert.ToString(dr["tw_Opis"]);
                    }
                    if (dr["tw_DostSymbol"] != DBNull.Value)
                    {
                        vrlProduct.SupplierSymbol  = Convert.ToString(dr["tw_DostSymbol"]);
                    }
                    if (dr["tw_UrzNazwa"] != DBNull.Value)
                    {
                        vrlProduct.DeviceName = Convert.ToString(dr["tw_UrzNazwa"]);
                    }
                    if (dr["tw_PodstKodKresk"] != DBNull.Value)
                    {
                        vrlProduct.BasicBarCode = Convert.ToString(dr["tw_PodstKodKresk"]);
                    }
                    if (dr["tw_Pole1"] != DBNull.Value)
                    {
                        vrlProduct.Field1 = Convert.ToString(dr["tw_Pole1"]);
                    }
                    if (dr["tw_Pole2"] != DBNull.Value)
                    {
                        vrlProduct.Field2 = Convert.ToString(dr["tw_Pole2"]);
                    }
                    if (dr["tw_Pole3"] != DBNull.Value)
                    {
                        vrlProduct.Field3 = Convert.ToString(dr["tw_Pole3"]);
                    }
                    if (dr["tw_Pole4"] != DBNull.Value)
                    {
                        vrlProduct.Field4 = Convert.ToString(dr["tw_Pole4"]);
                    }
                    if (dr["tw_Pole5"] != DBNull.Value)
                    {
                        vrlProduct.Field5 = Convert.ToString(dr["tw_Pole5"]);
                    }
                    if (dr["tw_Pole6"] != DBNull.Value)
                    {
                        vrlProduct.Field6 = Convert.ToString(dr["tw_Pole6"]);
                    }
                    if (dr["tw_Pole7"] != DBNull.Value)
                    {
                        vrlProduct.Field7 = Convert.ToString(dr["tw_Pole7"]);
                    }
                    if (dr["tw_Pole8"] != DBNull.Value)
                    {
                        vrlProduct.Field8 = Convert.ToString(dr["tw_Pole8"]);
                    }
                    if (dr["tw_Uwagi"] != DBNull.Value)
                    {
                        vrlProduct.Warnings = Convert.ToString(dr["tw_Uwagi"]);
                    }
                    if (dr["tw_IdGrupa"] != DBNull.Value)
                    {
                        vrlProduct.CategoryId = Convert.ToInt32(dr["tw_IdGrupa"]); 
                    }
                    if (dr["tw_IdProducenta"] != DBNull.Value)
                    {
                        vrlProduct.ProducerId = Convert.ToInt32(dr["tw_IdProducenta"]);
                    }
                    
                    // Tier 0 and tiers 1 to 10 are each read as net and gross prices, twenty-two
                    // price columns in all.
                    if (dr["tc_CenaNetto0"] != DBNull.Value)
                    {
                        vrlProduct.NetPrice0 = Convert.ToDecimal(dr["tc_CenaNetto0"]); 
                    }
                    if (dr["tc_CenaBrutto0"] != DBNull.Value)
                    {
                        vrlProduct.GrosPrice0 = Convert.ToDecimal(dr["tc_CenaBrutto0"]);
                    }
                    if (dr["tc_CenaNetto1"] != DBNull.Value)
                    {
                        vrlProduct.NetPrice1 = Convert.ToDecimal(dr["tc_CenaNetto1"]);
                    }
                    if (dr["tc_CenaNetto2"] != DBNull.Value)
                    {
                        vrlProduct.NetPrice2 = Convert.ToDecimal(dr["tc_CenaNetto2"]);
                    }
                    if (dr["tc_CenaNetto3"] != DBNull.Value)
                    {
                        vrlProduct.NetPrice3 = Convert.ToDecimal(dr["tc_CenaNetto3"]);
                    }
                    if (dr["tc_CenaNetto4"] != DBNull.Value)
                    {
                        vrlProduct.NetPrice4 = Convert.ToDecimal(dr["tc_CenaNetto4"]);
                    }
                    if (dr["tc_CenaNetto5"] != DBNull.Value)
                    {
                        vrlProduct.NetPrice5 = Convert.ToDecimal(dr["tc_CenaNetto5"]);
                    }
                    if (dr["tc_CenaNetto6"] != DBNull.Value)
                    {
                        vrlProduct.NetPrice6 = Convert.ToDecimal(dr["tc_CenaNetto6"]);
                    }
                    if (dr["tc_CenaNetto7"] != DBNull.Value)
                    {
                        vrlProduct.NetPrice7 = Convert.ToDecimal(dr["tc_CenaNetto7"]);
                    }
                    if (dr["tc_CenaNetto8"] != DBNull.Value)
                    {
                        vrlProduct.NetPrice8 = Convert.ToDecimal(dr["tc_CenaNetto8"]);
                    }
                    if (dr["tc_CenaNetto9"] != DBNull.Value)
                    {
                        vrlProduct.NetPrice9 = Convert.ToDecimal(dr["tc_CenaNetto9"]);
                    }
                    if (dr["tc_CenaNetto10"] != DBNull.Value)
                    {
                        vrlProduct.NetPrice10 = Convert.ToDecimal(dr["tc_CenaNetto10"]);
                    }
                    if (dr["tc_CenaBrutto1"] != DBNull.Value)
                    {
                        vrlProduct.GrosPrice1 = Convert.ToDecimal(dr["tc_CenaBrutto1"]);
                    }
                    if (dr["tc_CenaBrutto2"] != DBNull.Value)
                    {
                        vrlProduct.GrosPrice2 = Convert.ToDecimal(dr["tc_CenaBrutto2"]);
                    }
                    if (dr["tc_CenaBrutto3"] != DBNull.Value)
                    {
                        vrlProduct.GrosPrice3 = Convert.ToDecimal(dr["tc_CenaBrutto3"]);
                    }
                    if (dr["tc_CenaBrutto4"] != DBNull.Value)
                    {
                        vrlProduct.GrosPrice4 = Convert.ToDecimal(dr["tc_CenaBrutto4"]);
                    }
                    if (dr["tc_CenaBrutto5"] != DBNull.Value)
                    {
                        vrlProduct.GrosPrice5 = Convert.ToDecimal(dr["tc_CenaBrutto5"]);
                    }
                    if (dr["tc_CenaBrutto6"] != DBNull.Value)
                    {
                        vrlProduct.GrosPrice6 = Convert.ToDecimal(dr["tc_CenaBrutto6"]);
                    }
                    if (dr["tc_CenaBrutto7"] != DBNull.Value)
                    {
                        vrlProduct.GrosPrice7 = Convert.ToDecimal(dr["tc_CenaBrutto7"]);
                    }
                    if (dr["tc_CenaBrutto8"] != DBNull.Value)
                    {
                        vrlProduct.GrosPrice8 = Convert.ToDecimal(dr["tc_CenaBrutto8"]);
                    }
                    if (dr["tc_CenaBrutto9"] != DBNull.Value)
                    {
                        vrlProduct.GrosPrice9 = Convert.ToDecimal(dr["tc_CenaBrutto9"]);
                    }
                    if (dr["tc_CenaBrutto10"] != DBNull.Value)
                    {
                        vrlProduct.GrosPrice10 = Convert.ToDecimal(dr["tc_CenaBrutto10"]);
                    }
                    if (dr["tw_PKWiU"] != DBNull.Value)
                    {
                        vrlProduct.PKWiU = Convert.ToString(dr["tw_PKWiU"]);
                    }
                    if (dr["tw_SWW"] != DBNull.Value)
                    {
                        vrlProduct.SWW = Convert.ToString(dr["tw_SWW"]);
                    }
                    // Stock columns are read as decimals and stored next to the warehouse id from
                    // the same row.
                    if (dr["st_Stan"] != DBNull.Value)
                    {
                        vrlProduct.State = Convert.ToDecimal(dr["st_Stan"]); 
                    }
                    if (dr["st_StanRez"] != DBNull.Value)
                    {
                        vrlProduct.Reservation = Convert.ToDecimal(dr["st_StanRez"]);
                    }
                    if (dr["st_StanDost"] != DBNull.Value)
                    {
                        vrlProduct.Available = Convert.ToDecimal(dr["st_StanDost"]);
                    }
                    if (dr["st_MagId"] != DBNull.Value)
                    {
                        vrlProduct.WarehouseId  = Convert.ToInt32(dr["st_MagId"]);
                    }
                    // The VAT columns are stored as plain int ids, and no lookup is made here.
                    if (dr["tw_IdVatSp"] != DBNull.Value)
                    {
                        vrlProduct.SaleVatId  = Convert.ToInt32(dr["tw_IdVatSp"]);
                    }
                    if (dr["tw_IdVatZak"] != DBNull.Value)
                    {
                        vrlProduct.PurchaseVatId  = Convert.ToInt32(dr["tw_IdVatZak"]);
                    }
                    if (dr["tw_JednMiary"] != DBNull.Value)
                    {
                        vrlProduct.UOM = Convert.ToString(dr["tw_JednMiary"]);
                    }
                    if (dr["tw_Masa"] != DBNull.Value)
                    {
                        vrlProduct.Weight = Convert.ToDecimal(dr["tw_Masa"]);
                    }
                    vrlProducts.Add(vrlProduct);
                }
                dr.Close();
            }
            return vrlProducts;
        }

        [Obsolete("1.0.1.7 - Parameter vrpStatus typu E_Status został zaimplementowany w klasie Cl_ProductFilter. Należy używać metody GetProduct(SqlConnection vrpConnection,Cl_ProductFilter vrpFilter)")]
        public List<ClE_Product> GetProduct(SqlConnection vrpConnection, Cl_ProductFilter vrpProductFiltr, E_Status vrpStatus)
        {
            SqlCommand command = new SqlCommand("sp_pro_ProductLoad")
            {
                CommandType = CommandType.StoredProcedure
            };
            SqlParameter parID = new SqlParameter("@id", SqlDbType.Int);
            parID.Direction = ParameterDirection.Input;
            SqlParameter parType = new SqlParameter("@Type", SqlDbType.Int);
            parType.Direction = ParameterDirection.Input;
            SqlParameter parAttributeId = new SqlParameter("@AttributeId", SqlDbType.Int);
            parAttributeId.Direction = ParameterDirection.Input;
            SqlParameter parAttributeIdSet = new SqlParameter("@AttributeIdSet", SqlDbType.VarChar, -1);
            parAttributeIdSet.Direction = ParameterDirection.Input;
            SqlParameter parCategoryIdSet = new SqlParameter("@CategoryIdSet", SqlDbType.VarChar, -1);
            parCategoryIdSet.Direction = ParameterDirection.Input;
            SqlParameter parCategoryId = new SqlParameter("@CategoryId", SqlDbType.Int);
            parCategoryId.Direction = ParameterDirection.Input;
            SqlParameter parWarehouseId = new SqlParameter("@WarehouseId", SqlDbType.Int);
            parWarehouseId.Direction = ParameterDirection.Input;
            SqlParameter parStateType = new SqlParameter("@StateType", SqlDbType.Int);
            parStateType.Direction = ParameterDirection.Input;
            SqlParameter parStatus = new SqlParameter("@status", SqlDbType.TinyInt);
            parStatus.Direction = ParameterDirection.Input;
            SqlParameter parTypeCollection = new SqlParameter("@TypeCollection", SqlDbType.VarChar, -1);
            parTypeCollection.Direction = ParameterDirection.Input;
            command.Parameters.Add(parID);
            command.Parameters.Add(parType);
            command.Parameters.Add(parAttributeId);
            command.Parameters.Add(parCategoryId);
            command.Parameters.Add(parWarehouseId);
            command.Parameters.Add(parStateType);
            command.Parameters.Add(parStatus);
            command.Parameters.Add(parAttributeIdSet);
            command.Parameters.Add(parCategoryIdSet);
            command.Parameters.Add(parTypeCollection);
            command.Connection = vrpConnection;
            parID.Value = vrpProductFiltr.ProductId;
            parType.Value = vrpProductFiltr.Type;
            parAttributeId.Value = vrpProductFiltr.AttributeId;
            parCategoryId.Value = vrpProductFiltr.CategoryId;
            parWarehouseId.Value = vrpProductFiltr.WarehouseId;
            parStateType.Value = vrpProductFiltr.State;
            parAttributeIdSet.Value = string.Join(",", vrpProductFiltr.AttributeIds.Select(i => i.ToString()).ToArray());
            parTypeCollection.Value = string.Join(",", vrpProductFiltr.TypeCollection.Select(i => i.ToString()).ToArray());
            parCategoryIdSet.Value = string.Join(",", vrpProductFiltr.CategoryIds.Select(i => i.ToString()).ToArray());
            // Convert.ToInt16 takes the enum's underlying value, so a member with value 2 sends 2.
            // A value outside Int16 throws OverflowException, and one outside 0 to 255 fails as
            // TinyInt when the command executes.
            parStatus.Value = Convert.ToInt16(vrpStatus);
            return GetProductData(command);
        }

        /// <summary>
        /// Obsolete wrapper that passes the shared connection to the overload above.
        /// </summary>
        [Obsolete("1.0.1.7 - Parameter vrpStatus typu E_Status został zaimplementowany w klasie Cl_ProductFilter. Należy używać metody GetProduct(Cl_ProductFilter vrpFilter)")]
        public List<ClE_Product> GetProduct(Cl_ProductFilter vrpFilter, E_Status vrpStatus)
        {
            return GetProduct(Cl_Connection.Connection, vrpFilter, vrpStatus);
        }
    }
}
