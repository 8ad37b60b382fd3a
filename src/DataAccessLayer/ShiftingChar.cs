using System;
using System.Data.SqlClient;
using System.Data;

namespace ParkingPrj.DataAccessLayer
{
    /// <summary>
    /// Wraps tblShiftingChar, the queue of outgoing SMS (idShiftingChar, Moblie, Text, Status).
    /// </summary>
    class ShiftingChar : DALBase
    {
        /// <summary>
        /// The messages not tried yet (empty Status).
        /// </summary>
        public DataTable ShiftSMS()
        {
            return ExecuteDataTable(CommandType.StoredProcedure, "tblShiftingChar_ShiftSMS", null);
        }
        public int UpdateSms(string idShiftingChar, string Status)
        {
            return ExecuteNoneQuery(CommandType.StoredProcedure, "tblShiftingChar_UpdateSms",
                new SqlParameter("idShiftingChar", idShiftingChar),
                new SqlParameter("Status", Status));
        }
    }
}
