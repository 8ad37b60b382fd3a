/*
 * Reads and writes tag records through stored procedures, with one procedure per method, using
 * helpers inherited from DALBase. The lookups, Search and LastTag return DataTables, and Delete,
 * Insert and Update return the helper's int. Dates and times are passed as plain strings, so their
 * format is whatever the callers and the procedures agree on.
 */
using System.Data;
using System.Data.SqlClient;
using ParkingPrj.Class;
namespace ParkingPrj.DataAccessLayer
{
    class Tag : DALBase
    {
        public DataTable SelectAll()
        {
            return ExecuteDataTable(CommandType.StoredProcedure, "tblTag_SelectAll", null);
        }

        public DataTable SelectRow(string IdTag)
        {
            return ExecuteDataTable(CommandType.StoredProcedure, "tblTag_SelectRow", new SqlParameter("@IdTag", IdTag));
        }

        /// <summary>
        /// Sends both the tag text and the date as strings. The procedure name tblTagSearch has no
        /// underscore, unlike the others here, and it must match the database name exactly.
        /// </summary>
        public DataTable Search(string Tag,string Date)
        {
            return ExecuteDataTable(CommandType.StoredProcedure, "tblTagSearch", new SqlParameter("@Tag", Tag), new SqlParameter("@Date", Date));
        }
        
        public int Delete(string IdTag)
        {
            return ExecuteNoneQuery(CommandType.StoredProcedure, "tblTag_DeleteRow", new SqlParameter("@IdTag", IdTag));
        }

        /// <summary>
        /// Returns a table rather than a scalar. Callers read the value from its rows and must
        /// handle an empty table themselves, since there is no 0 fallback as in Driver.LastId.
        /// </summary>
        public DataTable LastTag()
        {
            return ExecuteDataTable(CommandType.StoredProcedure, "tblTag_LastTag", null);            
        }
        /// <summary>
        /// DateEnter, TimeEnter and idUser are separate string parameters, so any type conversion
        /// happens in the procedure.
        /// </summary>
        public int Insert(string TagNo,string DateEnter,string TimeEnter,string idUser,string Details)
        {
            return ExecuteNoneQuery(CommandType.StoredProcedure, "tblTag_Insert", new SqlParameter("TagNo", TagNo),
                                                                                  new SqlParameter("DateEnter", DateEnter),
                                                                                  new SqlParameter("TimeEnter", TimeEnter),
                                                                                  new SqlParameter("idUser", idUser),
                                                                                  new SqlParameter("Details", Details));
        }
        /// <summary>
        /// idTag is sent under the name IdTag as the key, and every other field is resent with it.
        /// </summary>
        public int Update(string idTag,string TagNo, string DateEnter, string TimeEnter, string idUser, string Details)
        {
            return ExecuteNoneQuery(CommandType.StoredProcedure, "tblTag_Update", new SqlParameter("IdTag", idTag),
                                                                                  new SqlParameter("TagNo", TagNo),
                                                                                  new SqlParameter("DateEnter", DateEnter),
                                                                                  new SqlParameter("TimeEnter", TimeEnter),
                                                                                  new SqlParameter("idUser", idUser),
                                                                                  new SqlParameter("Details", Details));
        }
    }
}
