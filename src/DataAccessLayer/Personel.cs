/*
 * Keeps the personnel list in tblPersonel through DALBase stored-procedure calls. SelectAll
 * returns every row as a DataTable, Insert adds a person without passing a key, and Update and
 * Delete find their row by idPersonel.
 */
using System;
using System.Data.SqlClient;
using System.Data;

namespace ParkingPrj.DataAccessLayer
{
    /// <summary>
    /// Wraps the tblPersonel stored procedures: the parking's personnel with their job and label.
    /// </summary>
    class Personel : DALBase
    {
        public DataTable SelectAll()
        {
            return ExecuteDataTable(CommandType.StoredProcedure, "tblPersonel_SelectAll", null);
        }
        /// <summary>
        /// The five strings are positional and untyped, so a swapped Job and Lable still compiles
        /// and is sent to the procedure. The SqlParameter names are what bind each value.
        /// </summary>
        public int Insert(string PersonelName, string Job, string Lable, string Mobile, string Details)
        {
            return ExecuteNoneQuery(CommandType.StoredProcedure, "tblPersonel_Insert",
                new SqlParameter("PersonelName", PersonelName),
                new SqlParameter("Job", Job),
                new SqlParameter("Lable", Lable),
                new SqlParameter("Mobile", Mobile),
                new SqlParameter("Details", Details));
        }
        /// <summary>
        /// All five fields are written, so the caller must also pass the values it does not mean to
        /// change.
        /// </summary>
        public int Update(string idPersonel, string PersonelName, string Job, string Lable, string Mobile, string Details)
        {
            return ExecuteNoneQuery(CommandType.StoredProcedure, "tblPersonel_Update",
                new SqlParameter("idPersonel", idPersonel),
                new SqlParameter("PersonelName", PersonelName),
                new SqlParameter("Job", Job),
                new SqlParameter("Lable", Lable),
                new SqlParameter("Mobile", Mobile),
                new SqlParameter("Details", Details));
        }
        public int Delete(string idPersonel)
        {
            return ExecuteNoneQuery(CommandType.StoredProcedure, "tblPersonel_DeleteRow", new SqlParameter("@idPersonel", idPersonel));
        }
    }
}
