/*
 * Writes one security-log entry per Insert call through tblSecure_Insert, passing the user, date,
 * time, content and module code as strings. It returns ExecuteNoneQuery's int, and has no read
 * method of its own; Reports.Secure reads the log back.
 */
using System;
using System.Data.SqlClient;
using System.Data;

namespace ParkingPrj.DataAccessLayer
{
    /// <summary>
    /// Writes the security log; idMadule "1" receipt changes, "2" log-in/out, "3" invalid log-ins.
    /// </summary>
    class Secure : DALBase
    {
        public int Insert(string idUser, string SecureDate, string SecureTime, string Content, string idMadule)
        {
            return ExecuteNoneQuery(CommandType.StoredProcedure, "tblSecure_Insert",
                new SqlParameter("idUser", idUser),
                new SqlParameter("SecureDate", SecureDate),
                new SqlParameter("SecureTime", SecureTime),
                new SqlParameter("Content", Content),
                new SqlParameter("idMadule", idMadule));
        }
    }
}
