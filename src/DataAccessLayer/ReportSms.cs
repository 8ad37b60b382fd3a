/*
 * Wraps the stored procedures for SMS report rows. SelectAll and SelectRow return DataTables,
 * while Delete, Insert and Update return the int from the inherited helper. Each method is a
 * single call with its procedure name and parameters, and the class holds no state.
 */
using System.Data;
using System.Data.SqlClient;
using ParkingPrj.Class;
namespace ParkingPrj.DataAccessLayer
{
    class ReportSms : DALBase
    {
        public DataTable SelectAll()
        {
            return ExecuteDataTable(CommandType.StoredProcedure, "tblReportSms_SelectAll", null);
        }

        public DataTable SelectRow(string IdReportSms)
        {
            return ExecuteDataTable(CommandType.StoredProcedure, "tblReportSms_SelectRow", new SqlParameter("@IdReportSms", IdReportSms));
        }
        
        public int Delete(string IdReportSms)
        {
            return ExecuteNoneQuery(CommandType.StoredProcedure, "tblReportSms_DeleteRow", new SqlParameter("@IdReportSms", IdReportSms));
        }

        /// <summary>
        /// Insert takes no id argument, only the three text values, all sent as strings.
        /// </summary>
        public int Insert(string Mobile,string Name,string Details)
        {
            return ExecuteNoneQuery(CommandType.StoredProcedure, "tblReportSms_Insert", new SqlParameter("Mobile", Mobile),
                                                                                  new SqlParameter("Name", Name),
                                                                                  new SqlParameter("Details", Details));
        }
        /// <summary>
        /// Resends all three fields with IdReportSms as the key. These parameter names lack the @
        /// that SelectRow and Delete use.
        /// </summary>
        public int Update(string IdReportSms,string Mobile, string Name, string Details)
        {
            return ExecuteNoneQuery(CommandType.StoredProcedure, "tblReportSms_Update", new SqlParameter("IdReportSms", IdReportSms),
                                                                                  new SqlParameter("Mobile", Mobile),
                                                                                  new SqlParameter("Name", Name),
                                                                                  new SqlParameter("Details", Details));
        }
    }
}
