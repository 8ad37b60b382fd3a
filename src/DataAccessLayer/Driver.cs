/*
 * Gives the program access to driver rows through SQL Server stored procedures, with one procedure
 * per method. Each method passes a procedure name and any SqlParameter objects to a helper
 * inherited from DALBase. Reads come back as a DataTable, and writes return the helper's int
 * result unchanged. The two scalar lookups turn an empty result into 0. The class keeps no state
 * of its own, so its methods can be called in any order.
 */
using System.Data;
using System.Data.SqlClient;
using ParkingPrj.Class;
namespace ParkingPrj.DataAccessLayer
{
    class Driver : DALBase
    {
        /// <summary>
        /// Takes no input, so the choice of which rows are returned is made entirely inside the
        /// stored procedure.
        /// </summary>
        public DataTable ValidCard()
        {
            return ExecuteDataTable(CommandType.StoredProcedure, "tblDriver_ValidCard", null);
        }
        /// <summary>
        /// SelectAll, SelectEtebari, ListNationality and ListCompanyName follow the same pattern.
        /// They take no parameters, and the returned table's columns are whatever the procedure
        /// selects.
        /// </summary>
        public DataTable SelectAll()
        {
            return ExecuteDataTable(CommandType.StoredProcedure, "tblDriver_SelectAll", null);
        }

        public DataTable SelectEtebari()
        {
            return ExecuteDataTable(CommandType.StoredProcedure, "tblDriver_SelectEtebari", null);
        }


        public DataTable ListNationality()
        {
            return ExecuteDataTable(CommandType.StoredProcedure, "tblDriver_ListNationality", null);
        }
        public DataTable ListCompanyName()
        {
            return ExecuteDataTable(CommandType.StoredProcedure, "tblDriver_ListCompanyName", null);
        }
        /// <summary>
        /// DBNull.ToString() returns an empty string, so a NULL scalar maps to 0. Any other value
        /// must be a boxed int, because the unboxing cast accepts no other type: a result of 42 as
        /// int returns 42, but the same 42 as long or decimal throws.
        /// </summary>
        public int LastId()
        {            
            object Id = ExecuteScaler(CommandType.StoredProcedure, "tblDriver_LastId", null); 
            if (Id.ToString () == "") return 0; else return (int)Id;
        }
        /// <summary>
        /// The key goes in as a string, and the SqlParameter(string, object) constructor infers
        /// NVarChar from it. SQL Server converts it if the procedure declares another type.
        /// </summary>
        public DataTable SelectRowByIdCard(string idCard)
        {
            return ExecuteDataTable(CommandType.StoredProcedure, "tblDriver_SelectRowByIdCard", new SqlParameter("@idCard", idCard));
        }
        public DataTable SelectRowByDriverCode(string DriverCode)
        {
            return ExecuteDataTable(CommandType.StoredProcedure, "tblDriver_SelectRowByDriverCode", new SqlParameter("@DriverCode", DriverCode));
        }
        /// <summary>
        /// IdDriver is sent as a string even when it holds a number, as in SelectRowByIdCard.
        /// </summary>
        public DataTable SelectRow(string IdDriver)
        {
            return ExecuteDataTable(CommandType.StoredProcedure, "tblDriver_SelectRow", new SqlParameter("@IdDriver", IdDriver));
        }

        /// <summary>
        /// Uses the same empty-to-0 rule and the same int-only cast as LastId.
        /// </summary>
        public int LastDriverCode()
        {
            object Code = ExecuteScaler(CommandType.StoredProcedure, "tblDriver_LastDriverCode", null);
            if (Code.ToString () == "") return 0; else return (int)Code;
        }

        /// <summary>
        /// Only IdDriver picks the row. The returned int is whatever the helper reports for the
        /// procedure.
        /// </summary>
        public int Delete(string IdDriver)
        {
            return ExecuteNoneQuery(CommandType.StoredProcedure, "tblDriver_DeleteRow", new SqlParameter("@IdDriver", IdDriver));
        }

        /// <summary>
        /// All nine values are sent as strings, under parameter names without the @ that the select
        /// methods use. Each name, including Moblie, must match the procedure's parameter as
        /// spelled. A null argument leaves that parameter's Value null, which SqlClient sends as
        /// not supplied rather than as SQL NULL.
        /// </summary>
        public int Insert(string DriverCode,string DriverName, string Moblie, string CompanyName,string CompanyTel,string idCard,string Nationality,string Details,string TypeSharing)
        {
            return ExecuteNoneQuery(CommandType.StoredProcedure, "tblDriver_Insert", new SqlParameter("DriverCode", DriverCode),
                                                                                  new SqlParameter("DriverName", DriverName),
                                                                                  new SqlParameter("Moblie", Moblie),
                                                                                  new SqlParameter("CompanyName", CompanyName),
                                                                                  new SqlParameter("CompanyTel", CompanyTel),
                                                                                  new SqlParameter("idCard", idCard),
                                                                                  new SqlParameter("Nationality", Nationality),
                                                                                  new SqlParameter("Details", Details),
                                                                                  new SqlParameter("TypeSharing", TypeSharing));
        }
        /// <summary>
        /// Takes the same nine fields plus IdDriver as the key. Every field is sent, so a caller
        /// changing one value must still pass all the others.
        /// </summary>
        public int Update(string IdDriver,string DriverCode, string DriverName, string Moblie, string CompanyName, string CompanyTel, string idCard, string Nationality, string Details, string TypeSharing)
        {
            return ExecuteNoneQuery(CommandType.StoredProcedure, "tblDriver_Update", new SqlParameter("IdDriver", IdDriver),
                                                                                  new SqlParameter("DriverCode", DriverCode),
                                                                                  new SqlParameter("DriverName", DriverName),
                                                                                  new SqlParameter("Moblie", Moblie),
                                                                                  new SqlParameter("CompanyName", CompanyName),
                                                                                  new SqlParameter("CompanyTel", CompanyTel),
                                                                                  new SqlParameter("idCard", idCard),
                                                                                  new SqlParameter("Nationality", Nationality),
                                                                                  new SqlParameter("Details", Details),
                                                                                  new SqlParameter("TypeSharing", TypeSharing));
        }
    }
}
