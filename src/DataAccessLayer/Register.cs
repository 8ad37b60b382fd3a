/*
 * Stores and reads registration codes in tblRegister through two DALBase stored-procedure calls:
 * Insert adds one code as text, and SelectAll returns every stored row as a DataTable.
 */
using System;
using System.Data.SqlClient;
using System.Data;

namespace ParkingPrj.DataAccessLayer
{
    /// <summary>
    /// Wraps tblRegister, the stored registration codes.
    /// </summary>
    class Register : DALBase
    {
        public DataTable SelectAll()
        {
            return ExecuteDataTable(CommandType.StoredProcedure, "tblRegister_SelectAll", null);
        }
        public int Insert(string RegisterCode)
        {
            return ExecuteNoneQuery(CommandType.StoredProcedure, "tblRegister_Insert", new SqlParameter("RegisterCode", RegisterCode));
        }
    }
}
