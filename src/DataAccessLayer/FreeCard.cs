/*
 * Reads and writes guest free-card rows through the tblFreeCard stored procedures via DALBase.
 * Lookups return DataTables and writes return ExecuteNoneQuery's int. Rows are reached in two
 * ways: by idFreeCard, the row key that Update and Delete take, and by idCard, the card itself,
 * which SelectRowByIdCard searches on.
 */
using System;
using System.Data.SqlClient;
using System.Data;

namespace ParkingPrj.DataAccessLayer
{
    /// <summary>
    /// Wraps the tblFreeCard stored procedures (guest cards that park free while valid).
    /// </summary>
    class FreeCard : DALBase
    {
        public DataTable SelectAll()
        {
            return ExecuteDataTable(CommandType.StoredProcedure, "tblFreeCard_SelectAll", null);
        }
        public DataTable SelectRowByIdCard(string idCard)
        {
            return ExecuteDataTable(CommandType.StoredProcedure, "tblFreeCard_SelectRowByIdCard", new SqlParameter("@idCard", idCard));
        }
        /// <summary>
        /// The valid cards that are neither free cards nor a subscriber's, ordered by CardNo.
        /// </summary>
        public DataTable ValidFreeCardCount()
        {
            return ExecuteDataTable(CommandType.StoredProcedure, "tblFreeCard_ValidFreeCardCount", null);
        }
        /// <summary>
        /// No idFreeCard is passed, so the row key is left to the database; Update and Delete need
        /// that key later. For OwnerMobile and Details the SqlParameter name strings are spelled
        /// differently from the C# arguments. The procedure binds by those strings, so they must
        /// stay exactly as written.
        /// </summary>
        public int Insert(string idCard, string Owner, string OwnerMobile, string PathPicOwner, string ValidateState, string FromValidDate, string ToValidDate, string Details)
        {
            return ExecuteNoneQuery(CommandType.StoredProcedure, "tblFreeCard_Insert",
                new SqlParameter("idCard", idCard),
                new SqlParameter("Owner", Owner),
                new SqlParameter("OwnetMobile", OwnerMobile),
                new SqlParameter("PathPicOwner", PathPicOwner),
                new SqlParameter("ValidateState", ValidateState),
                new SqlParameter("FromValidDate", FromValidDate),
                new SqlParameter("ToValidDate", ToValidDate),
                new SqlParameter("Detailes", Details));
        }
        /// <summary>
        /// Sends every column for the row picked by idFreeCard, so the caller must pass unchanged
        /// values too. Giving a different idCard here points the row at another card.
        /// </summary>
        public int Update(string idFreeCard, string idCard, string Owner, string OwnerMobile, string PathPicOwner, string ValidateState, string FromValidDate, string ToValidDate, string Details)
        {
            return ExecuteNoneQuery(CommandType.StoredProcedure, "tblFreeCard_Update",
                new SqlParameter("idFreeCard", idFreeCard),
                new SqlParameter("idCard", idCard),
                new SqlParameter("Owner", Owner),
                new SqlParameter("OwnetMobile", OwnerMobile),
                new SqlParameter("PathPicOwner", PathPicOwner),
                new SqlParameter("ValidateState", ValidateState),
                new SqlParameter("FromValidDate", FromValidDate),
                new SqlParameter("ToValidDate", ToValidDate),
                new SqlParameter("Detailes", Details));
        }
        public int Delete(string idFreeCard)
        {
            return ExecuteNoneQuery(CommandType.StoredProcedure, "tblFreeCard_DeleteRow", new SqlParameter("@idFreeCard", idFreeCard));
        }
    }
}
