/*
 * Wraps the stop-tag stored procedures: each method turns its string arguments into SqlParameters
 * and hands them to one tblStopTag_ procedure through the inherited DALBase helpers, returning a
 * DataTable for reads and the helper's int result for writes.
 */
using System;

using System.Data;
using System.Data.SqlClient;


namespace ParkingPrj.DataAccessLayer
{
    class StopTag : DALBase
    {
        /// <summary>
        /// Passes null instead of a parameter, so the procedure runs with no arguments.
        /// </summary>
        public DataTable SelectAll()
        {
            return ExecuteDataTable(CommandType.StoredProcedure, "tblStopTag_SelectAll", null);
        }

        public DataTable SelectRow(String IdStopTag)
        {
            return ExecuteDataTable(CommandType.StoredProcedure, "tblStopTag_SelectRow",
                 new SqlParameter("@IdStopTag", IdStopTag));
        }

        /// <summary>
        /// Looks up by tag number rather than by row id; the table holds whatever rows
        /// tblStopTag_Found returns for that TagNo.
        /// </summary>
        public DataTable Found(String TagNo)
        {
            return ExecuteDataTable(CommandType.StoredProcedure, "tblStopTag_Found",
                 new SqlParameter("@TagNo", TagNo));
        }

        public int Delete(String IdStopTag)
        {
            return ExecuteNoneQuery(CommandType.StoredProcedure, "tblStopTag_DeleteRow", new SqlParameter("@IdStopTag", IdStopTag));
        }

        public int Insert(String TagNo, String reason, String Organ, String Details, String idReceipt)
        {
            return ExecuteNoneQuery(CommandType.StoredProcedure, "tblStopTag_Insert",
                  new SqlParameter("TagNo", TagNo),
                  new SqlParameter("reason", reason),
                  new SqlParameter("Organ", Organ),
                  new SqlParameter("Details", Details),
                  new SqlParameter("idReceipt", idReceipt));
        }

        /// <summary>
        /// The id picks the row to change; idReceipt, set by Insert, is not among the values sent
        /// here.
        /// </summary>
        public int Update(String IdStopTag,String TagNo, String reason, String Organ, String Details)
        {
            return ExecuteNoneQuery(CommandType.StoredProcedure, "tblStopTag_Update",
                  new SqlParameter("idStopTag", IdStopTag),
                  new SqlParameter("TagNo", TagNo),
                  new SqlParameter("reason", reason),
                  new SqlParameter("Organ", Organ),
                  new SqlParameter("Details", Details));
        }

    }
}
