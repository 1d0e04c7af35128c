using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using elmeTia.Utilities;
using elmeTia.Product.ProductLookUpEdit.Entity;

namespace elmeTia.Product.ProductLookUpEdit.Business
{
    /// <summary>
    /// Reads products for the lookup through stored procedure spxTwEwid_Select, together with the
    /// first warehouse id.
    /// </summary>
    class ClM_Product
    {
        /// <summary>
        /// Ładuje listę towarów na podstawie kodu, nazwy, symbolu powiązanych z przekazywanym tekstem, z pierwszego magazynu.
        /// </summary>
        /// <param name="vrpSearch"></param>
        /// <returns></returns>
        public static List<ClE_ProductLookUp> LoadProductList(string vrpSearch)
        {
            // Count 0, the first warehouse, stzero true, reservations and warand false. This costs
            // one extra database round trip per search.
            return LoadProductList(vrpSearch, 0, GetFirstWarehouseId(), true, false, false);
        }

        /// <summary>
        /// Ładuje listę towarów na podstawie kodu, nazwy, symbolu powiązanych z przekazywanym tekstem, używając domyślnego połączenia.
        /// </summary>
        /// <param name="vrpSearch"> Wyrażenie po którym odbywa się wyszukiwanie towarów. </param>
        /// <param name="vrpCount"> Maksymalna liczba rekordów. </param>
        /// <param name="vrpWarehouseId"> Id magazynu, z ktorego pobieramy towary.</param>
        /// <param name="vrpNotAvaliable"> True [wyciągnąć towary niedostępne bez uwzględniania magazynu] , False [wyciągnąć towary dostępne bez uwzględnienia magazynu].</param>
        /// <param name="vrpReservations"> True [brany pod uwagę jest czas rezerwacji] , False [brany pod uwagę nie jest czas rezerwacji] . </param>
        /// <param name="vrpWarand"> True [pobrać towary przypisane do transakcji wydań] , False [pobrać towary nieprzypisane do transakcji wydań]. </param>
        /// <returns> Zwraca listę towarów odpowiadającą instrukcjom SQL. </returns>
        public static List<ClE_ProductLookUp> LoadProductList(string vrpSearch, int vrpCount, int vrpWarehouseId, bool vrpNotAvaliable, bool vrpReservations, bool vrpWarand)
        {
            // Uses the shared connection from Cl_Connection; the overload that takes it does not
            // open that connection.
            return LoadProductList(Cl_Connection.Connection, vrpSearch, vrpCount, vrpWarehouseId, vrpNotAvaliable, vrpReservations, vrpWarand);
        }

        /// <summary>
        /// Ładuje listę towarów na podstawie kodu, nazwy, symbolu powiązanych z przekazywanym tekstem.
        /// </summary>
        /// <param name="vrpConnection"> Obiekt połączenia wykorzystywany przy połączeniach do bazy. </param>
        /// <param name="vrpSearch"> Wyrażenie po którym odbywa się wyszukiwanie towarów. </param>
        /// <param name="vrpCount"> Maksymalna liczba rekordów. </param>
        /// <param name="vrpWarehouseId"> Id magazynu, z ktorego pobieramy towary.</param>
        /// <param name="vrpNotAvaliable"> True [wyciągnąć towary niedostępne bez uwzględniania magazynu] , False [wyciągnąć towary dostępne bez uwzględnienia magazynu].</param>
        /// <param name="vrpReservations"> True [brany pod uwagę jest czas rezerwacji] , False [brany pod uwagę nie jest czas rezerwacji] . </param>
        /// <param name="vrpWarand"> True [pobrać towary przypisane do transakcji wydań] , False [pobrać towary nieprzypisane do transakcji wydań]. </param>
        /// <returns> Zwraca listę towarów odpowiadającą instrukcjom SQL. </returns>
        public static List<ClE_ProductLookUp> LoadProductList(SqlConnection vrpConnection, string vrpSearch, int vrpCount, int vrpWarehouseId, bool vrpNotAvaliable, bool vrpReservations, bool vrpWarand)
        {
            // A connection that was passed in is used as is; it must already be open, or
            // ExecuteReader throws.
            var list = new List<ClE_ProductLookUp>();
            ClE_ProductLookUp entity = null;
            using (var dataCommand = new SqlCommand("spxTwEwid_Select"))
            {
                dataCommand.CommandType = CommandType.StoredProcedure;
                // Search text is sent as VarChar with a size of 100, so longer text is truncated
                // to that length by the parameter.
                var paramSearch = new SqlParameter("@search", SqlDbType.VarChar, 100) { Direction = ParameterDirection.Input };
                var paramCount = new SqlParameter("@count", SqlDbType.Int) { Direction = ParameterDirection.Input };
                var paramWarehouseId = new SqlParameter("@magId", SqlDbType.Int) { Direction = ParameterDirection.Input };
                var paramNotAvaliable = new SqlParameter("@stzero", SqlDbType.Bit) { Direction = ParameterDirection.Input };
                var paramReservations = new SqlParameter("@rezerw", SqlDbType.Bit) { Direction = ParameterDirection.Input };
                var paramWarand = new SqlParameter("@warand", SqlDbType.Bit) { Direction = ParameterDirection.Input };
                dataCommand.Parameters.Add(paramSearch);
                dataCommand.Parameters.Add(paramCount);
                dataCommand.Parameters.Add(paramWarehouseId);
                dataCommand.Parameters.Add(paramNotAvaliable);
                dataCommand.Parameters.Add(paramReservations);
                dataCommand.Parameters.Add(paramWarand);

                dataCommand.Connection = vrpConnection;
                paramSearch.Value = vrpSearch;
                paramCount.Value = vrpCount;
                paramWarehouseId.Value = vrpWarehouseId;
                paramNotAvaliable.Value = vrpNotAvaliable;
                paramReservations.Value = vrpReservations;
                paramWarand.Value = vrpWarand;
                // Columns are read by name, so the procedure has to return tw_Id, tw_Symbol,
                // tw_Nazwa, tw_Desc and Rank. A NULL column leaves the property at its default: 0,
                // or null for text.
                using (var dataReader = dataCommand.ExecuteReader())
                {
                    while (dataReader.Read())
                    {
                        entity = new ClE_ProductLookUp();
                        if (dataReader["tw_Id"] != DBNull.Value) { entity.Id = Convert.ToInt32(dataReader["tw_Id"]); }
                        if (dataReader["tw_Symbol"] != DBNull.Value) { entity.Symbol = Convert.ToString(dataReader["tw_Symbol"]); }
                        if (dataReader["tw_Nazwa"] != DBNull.Value) { entity.Name = Convert.ToString(dataReader["tw_Nazwa"]); }
                        if (dataReader["tw_Desc"] != DBNull.Value) { entity.Description = Convert.ToString(dataReader["tw_Desc"]); }
                        if (dataReader["Rank"] != DBNull.Value) { entity.Rank = Convert.ToInt32(dataReader["Rank"]); }
                        list.Add(entity);
                    }
                    dataReader.Close();
                }
            }
            return list;
        }

        /// <summary>
        /// Ładuje listę towarów na podstawie kodu, nazwy, symbolu powiązanych z przekazywanym tekstem.
        /// </summary>
        /// <param name="vrpConnectionString"> Connection wykorzystywany przy połączeniach do bazy. </param>
        /// <param name="vrpSearch"> Wyrażenie po którym odbywa się wyszukiwanie towarów. </param>
        /// <param name="vrpCount"> Maksymalna liczba rekordów. </param>
        /// <param name="vrpWarehouseId"> Id magazynu, z ktorego pobieramy towary.</param>
        /// <param name="vrpNotAvaliable"> True [wyciągnąć towary niedostępne bez uwzględniania magazynu] , False [wyciągnąć towary dostępne bez uwzględnienia magazynu].</param>
        /// <param name="vrpReservations"> True [brany pod uwagę jest czas rezerwacji] , False [brany pod uwagę nie jest czas rezerwacji] . </param>
        /// <param name="vrpWarand"> True [pobrać towary przypisane do transakcji wydań] , False [pobrać towary nieprzypisane do transakcji wydań]. </param>
        /// <returns> Zwraca listę towarów odpowiadającą instrukcjom SQL. </returns>
        public static List<ClE_ProductLookUp> LoadProductList(string vrpConnectionString, string vrpSearch, int vrpCount, int vrpWarehouseId, bool vrpNotAvaliable, bool vrpReservations, bool vrpWarand)
        {
            var list = new List<ClE_ProductLookUp>();
            ClE_ProductLookUp entity = null;

            using (var dataCommand = new SqlCommand("spxTwEwid_Select"))
            {
                dataCommand.CommandType = CommandType.StoredProcedure;
                var paramSearch = new SqlParameter("@search", SqlDbType.VarChar, 100) { Direction = ParameterDirection.Input };
                var paramCount = new SqlParameter("@count", SqlDbType.Int) { Direction = ParameterDirection.Input };
                var paramWarehouseId = new SqlParameter("@magId", SqlDbType.Int) { Direction = ParameterDirection.Input };
                var paramNotAvaliable = new SqlParameter("@stzero", SqlDbType.Bit) { Direction = ParameterDirection.Input };
                var paramReservations = new SqlParameter("@rezerw", SqlDbType.Bit) { Direction = ParameterDirection.Input };
                var paramWarand = new SqlParameter("@warand", SqlDbType.Bit) { Direction = ParameterDirection.Input };
                dataCommand.Parameters.Add(paramSearch);
                dataCommand.Parameters.Add(paramCount);
                dataCommand.Parameters.Add(paramWarehouseId);
                dataCommand.Parameters.Add(paramNotAvaliable);
                dataCommand.Parameters.Add(paramReservations);
                dataCommand.Parameters.Add(paramWarand);

                // This overload owns its connection and opens and disposes it around the single
                // read.
                using (var dataConnection = new SqlConnection(vrpConnectionString))
                {
                    dataCommand.Connection = dataConnection;
                    dataConnection.Open();
                    paramSearch.Value = vrpSearch;
                    paramCount.Value = vrpCount;
                    paramWarehouseId.Value = vrpWarehouseId;
                    paramNotAvaliable.Value = vrpNotAvaliable;
                    paramReservations.Value = vrpReservations;
                    paramWarand.Value = vrpWarand;
                    using (var dataReader = dataCommand.ExecuteReader())
                    {
                        while (dataReader.Read())
                        {
                            entity = new ClE_ProductLookUp();
                            if (dataReader["tw_Id"] != DBNull.Value) { entity.Id = Convert.ToInt32(dataReader["tw_Id"]); }
                            if (dataReader["tw_Symbol"] != DBNull.Value) { entity.Symbol = Convert.ToString(dataReader["tw_Symbol"]); }
                            if (dataReader["tw_Nazwa"] != DBNull.Value) { entity.Name = Convert.ToString(dataReader["tw_Nazwa"]); }
                            if (dataReader["tw_Desc"] != DBNull.Value) { entity.Description = Convert.ToString(dataReader["tw_Desc"]); }
                            if (dataReader["Rank"] != DBNull.Value) { entity.Rank = Convert.ToInt32(dataReader["Rank"]); }
                            list.Add(entity);
                        }
                        dataReader.Close();
                    }
                }
            }
            return list;
        }

        /// <summary>
        /// Pobiera z bazy danych id pierwszego magazynu.
        /// </summary>
        /// <returns> Zwraca Id pierwszego magazynu </returns>
        public static int GetFirstWarehouseId()
        {
            return GetFirstWarehouseId(Cl_Connection.Connection);
        }

        /// <summary>
        /// Pobiera z bazy danych id pierwszego magazynu.
        /// </summary>
        /// <param name="vrpConnection"> Parametr przekazywany w którym przekazuje się obiekt połączenia. </param>
        /// <returns> Zwraca Id pierwszego magazynu </returns>
        public static int GetFirstWarehouseId(SqlConnection vrpConnection)
        {
            // The command is not disposed. The connection is opened only when it is Closed, and it
            // is left open for later calls.
            var dataCommand = vrpConnection.CreateCommand();

            dataCommand.CommandText = "select dbo.fn_pro_GetFirstWarehouseId()";
            dataCommand.CommandType = CommandType.Text;

            if (dataCommand.Connection.State == ConnectionState.Closed)
            {
                dataCommand.Connection.Open();
            }
            // The scalar result goes through Convert.ToInt32, so a NULL from the function becomes
            // 0 rather than an error.
            return Convert.ToInt32(dataCommand.ExecuteScalar());
        }

        /// <summary>
        /// Pobiera z bazy danych id pierwszego magazynu.
        /// </summary>
        /// <param name="vrpConnectionString"> Connection wykorzystywany przy połączeniach do bazy. </param>
        /// <returns> Zwraca Id pierwszego magazynu </returns>
        public static int GetFirstWarehouseId(string vrpConnectionString)
        {
            int vrlId = 0;
            // This overload uses a connection of its own for the query and closes it before
            // returning the id.
            using(var connection = new SqlConnection(vrpConnectionString))
            {
                var dataCommand = connection.CreateCommand();

                dataCommand.CommandText = "select dbo.fn_pro_GetFirstWarehouseId()";
                dataCommand.CommandType = CommandType.Text;
                dataCommand.Connection.Open();
                vrlId = Convert.ToInt32(dataCommand.ExecuteScalar());
            }
            return vrlId;
        }
    }
}
