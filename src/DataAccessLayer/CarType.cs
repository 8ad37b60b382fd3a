/*
 * Passes car-type rows between the program and the tblCarType stored procedures through the
 * inherited DALBase helpers. SelectAll and SelectRow return DataTables, Insert, Update and Delete
 * return the int that ExecuteNoneQuery gives back, and LastId reads a single scalar. Every tariff
 * value travels as a string, so this class does no parsing or range checking of the numbers;
 * whatever conversion happens is left to the stored procedure.
 */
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
        /// <summary>
        /// All seventeen arguments are strings in one positional list, so the compiler cannot catch
        /// two swapped values such as azSat1 and taSat1, and callers must keep this exact order.
        /// The SqlParameter names, not their order in the call, bind the values to the procedure,
        /// so each name must match the procedure's parameter exactly.
        /// </summary>
        public int Insert(string CarType, string HourStay1, string HourStayMore1, string HourStayDay, string HourStayEqualDay, string OffTime, string MinuteOff,
            string PriceEnter, string UntilEnter, string TariffType, string Offer24Hour, string azSat1, string taSat1, string Price1, string azSat2, string taSat2, string Price2)
        {
            return ExecuteNoneQuery(CommandType.StoredProcedure, "tblCarType_Insert",
                new SqlParameter("CarType", CarType), new SqlParameter("HourStay1", HourStay1), new SqlParameter("HourStayMore1", HourStayMore1),
                new SqlParameter("HourStayDay", HourStayDay), new SqlParameter("HourStayEqualDay", HourStayEqualDay), new SqlParameter("OffTime", OffTime),
                new SqlParameter("MinuteOff", MinuteOff), new SqlParameter("PriceEnter", PriceEnter), new SqlParameter("UntilEnter", UntilEnter),
                new SqlParameter("TariffType", TariffType), new SqlParameter("Offer24Hour", Offer24Hour), new SqlParameter("azSat1", azSat1),
                new SqlParameter("taSat1", taSat1), new SqlParameter("Price1", Price1), new SqlParameter("azSat2", azSat2),
                new SqlParameter("taSat2", taSat2), new SqlParameter("Price2", Price2));
        }
        /// <summary>
        /// Takes the same list as Insert with idCarType in front to pick the row. Every field is
        /// sent, so a caller that changes one tariff number still has to pass the current values of
        /// all the others.
        /// </summary>
        public int Update(string idCarType, string CarType, string HourStay1, string HourStayMore1, string HourStayDay, string HourStayEqualDay, string OffTime, string MinuteOff,
            string PriceEnter, string UntilEnter, string TariffType, string Offer24Hour, string azSat1, string taSat1, string Price1, string azSat2, string taSat2, string Price2)
        {
            return ExecuteNoneQuery(CommandType.StoredProcedure, "tblCarType_Update", new SqlParameter("idCarType", idCarType),
                new SqlParameter("CarType", CarType), new SqlParameter("HourStay1", HourStay1), new SqlParameter("HourStayMore1", HourStayMore1),
                new SqlParameter("HourStayDay", HourStayDay), new SqlParameter("HourStayEqualDay", HourStayEqualDay), new SqlParameter("OffTime", OffTime),
                new SqlParameter("MinuteOff", MinuteOff), new SqlParameter("PriceEnter", PriceEnter), new SqlParameter("UntilEnter", UntilEnter),
                new SqlParameter("TariffType", TariffType), new SqlParameter("Offer24Hour", Offer24Hour), new SqlParameter("azSat1", azSat1),
                new SqlParameter("taSat1", taSat1), new SqlParameter("Price1", Price1), new SqlParameter("azSat2", azSat2),
                new SqlParameter("taSat2", taSat2), new SqlParameter("Price2", Price2));
        }
        public int LastId()
        {
            // The scalar goes straight to Convert.ToInt32. A null result becomes 0, but a DBNull
            // result throws InvalidCastException, so the procedure has to return a number.
            return Convert.ToInt32(ExecuteScaler(CommandType.StoredProcedure, "tblCarType_LastId", null));
        }
    }
}
