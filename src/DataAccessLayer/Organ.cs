using System;
using System.Data.SqlClient;
using System.Data;

namespace ParkingPrj.DataAccessLayer
{
    /// <summary>
    /// Wraps the tblOrgan stored procedures: organisations with a discount percent (Offer) and a
    /// shortcut key.
    /// </summary>
    class Organ : DALBase
    {
        public DataTable SelectAll()
        {
            return ExecuteDataTable(CommandType.StoredProcedure, "tblOrgan_SelectAll", null);
        }
        /// <summary>
        /// Puts the organisation and details on the receipt; RealPrice keeps the receipt's price and
        /// OffPrice gets the price after the discount.
        /// </summary>
        public int UpdateOrgan(string idReceipt, string Details, string idOrgan, string OffPrice)
        {
            return ExecuteNoneQuery(CommandType.StoredProcedure, "tblOrgan_UpdateOrgan",
                new SqlParameter("idReceipt", idReceipt),
                new SqlParameter("Details", Details),
                new SqlParameter("idOrgan", idOrgan),
                new SqlParameter("OffPrice", OffPrice));
        }
        public int Insert(string NameOrgan, string Offer, string ShortCutKey, string EnterDetails)
        {
            return ExecuteNoneQuery(CommandType.StoredProcedure, "tblOrgan_Insert",
                new SqlParameter("NameOrgan", NameOrgan),
                new SqlParameter("Offer", Offer),
                new SqlParameter("ShortCutKey", ShortCutKey),
                new SqlParameter("EnterDetails", EnterDetails));
        }
        public int Update(string idOrgan, string NameOrgan, string Offer, string ShortCutKey, string EnterDetails)
        {
            return ExecuteNoneQuery(CommandType.StoredProcedure, "tblOrgan_Update",
                new SqlParameter("idOrgan", idOrgan),
                new SqlParameter("NameOrgan", NameOrgan),
                new SqlParameter("Offer", Offer),
                new SqlParameter("ShortCutKey", ShortCutKey),
                new SqlParameter("EnterDetails", EnterDetails));
        }
        public int Delete(string idOrgan)
        {
            return ExecuteNoneQuery(CommandType.StoredProcedure, "tblOrgan_DeleteRow", new SqlParameter("@idOrgan", idOrgan));
        }
    }
}
