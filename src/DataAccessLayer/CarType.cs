using System;
using System.Data.SqlClient;
using System.Data;

namespace ParkingPrj.DataAccessLayer
{
    /// <summary>
    /// Wraps the tblCarType stored procedures. A row carries the TariffType text and the numbers
    /// the stay calculation reads.
    /// </summary>
    class CarType : DALBase
    {
        public DataTable SelectAll()
        {
            return ExecuteDataTable(CommandType.StoredProcedure, "tblCarType_SelectAll", null);
        }
        public DataTable SelectRow(string idCarType)
        {
            return ExecuteDataTable(CommandType.StoredProcedure, "tblCarType_SelectRow", new SqlParameter("@idCarType", idCarType));
        }
        public int Delete(string idCarType)
        {
            return ExecuteNoneQuery(CommandType.StoredProcedure, "tblCarType_DeleteRow", new SqlParameter("@idCarType", idCarType));
        }
    }
}
