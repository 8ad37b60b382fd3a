/*
 * Reads and writes the schema version row through tblVersion stored procedures. ChangeDataBase
 * sends caller-built SQL text straight to the server.
 */
using System;
using System.Data.SqlClient;
using System.Data;

namespace ParkingPrj.DataAccessLayer
{
    /// <summary>
    /// Wraps tblVersion (the schema version row) and runs schema-changing SQL text.
    /// </summary>
    class Version : DALBase
    {
        public DataTable SelectAll()
        {
            // A null parameter list calls the procedure with no arguments.
            return ExecuteDataTable(CommandType.StoredProcedure, "tblVersion_SelectAll", null);
        }
        public int Insert(string VersionNo, string LastUpdate, string Temp)
        {
            return ExecuteNoneQuery(CommandType.StoredProcedure, "tblVersion_Insert",
                new SqlParameter("VersionNo", VersionNo),
                new SqlParameter("LastUpdate", LastUpdate),
                new SqlParameter("Temp", Temp));
        }
        public int Update(string idVersion, string VersionNo, string LastUpdate, string Temp)
        {
            return ExecuteNoneQuery(CommandType.StoredProcedure, "tblVersion_Update",
                new SqlParameter("idVersion", idVersion),
                new SqlParameter("VersionNo", VersionNo),
                new SqlParameter("LastUpdate", LastUpdate),
                new SqlParameter("Temp", Temp));
        }
        /// <summary>
        /// Text is the whole command, run as CommandType.Text with no parameters, so it must be
        /// complete SQL that the server accepts as it is.
        /// </summary>
        public int ChangeDataBase(string Text)
        {
            return ExecuteNoneQuery(CommandType.Text, Text, null);
        }
    }
}
