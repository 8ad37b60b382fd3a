/*
 * Gives the program every receipt operation as a stored-procedure call through DALBase. DataTable
 * queries cover lists, lookups by id, card, serial or plate, counts and SMS figures. Scalar reads
 * return the last id and the last serial of a car type. Writes insert, update, flag, retag or
 * delete receipts. Each row crosses as strings, with Insert and Update sending the whole row; the
 * class keeps no fields between calls.
 */
using System;
using System.Data.SqlClient;
using System.Data;

namespace ParkingPrj.DataAccessLayer
{
    /// <summary>
    /// Wraps the tblReceipt stored procedures. A receipt with ExitTime "__:__" that is not marked
    /// ESC is open: its car is inside and it holds its card.
    /// </summary>
    class Receipt : DALBase
    {
        /// <summary>
        /// "Enter" gives the open receipts, "Exit" the closed ones, "ESC" the escaped ones and any
        /// other value all receipts.
        /// </summary>
        public DataTable SelectAll(string Type)
        {
            // Type is passed through unchecked, so a misspelt value falls into the all-receipts
            // case instead of failing.
            return ExecuteDataTable(CommandType.StoredProcedure, "tblReceipt_SelectAll", new SqlParameter("@Type", Type));
        }
        public DataTable tblReceipt_SelectThisDayExit(string ExitDate)
        {
            return ExecuteDataTable(CommandType.StoredProcedure, "tblReceipt_SelectThisDayExit", new SqlParameter("@ExitDate", ExitDate));
        }
        public DataTable SelectRow(string idReceipt)
        {
            // Finds a receipt by its row key idReceipt. This is not SerialReceipt, the
            // per-car-type number that SelectRowBySerialReceipt uses.
            return ExecuteDataTable(CommandType.StoredProcedure, "tblReceipt_SelectRow", new SqlParameter("@idReceipt", idReceipt));
        }
        /// <summary>
        /// The open receipt that holds the card; no row means the card is free.
        /// </summary>
        public DataTable tblReceipt_SelectRowByIdCard(string idCard)
        {
            return ExecuteDataTable(CommandType.StoredProcedure, "tblReceipt_SelectRowByIdCard", new SqlParameter("@idCard", idCard));
        }
        public DataTable SelectRowBySerialReceipt(string SerialReceipt, string idCarType)
        {
            // Serials are counted per car type, since LastSerialReceipt takes idCarType, so this
            // lookup needs both the serial and the type.
            return ExecuteDataTable(CommandType.StoredProcedure, "tblReceipt_SelectRowBySerialReceipt",
                new SqlParameter("@SerialReceipt", SerialReceipt),
                new SqlParameter("@idCarType", idCarType));
        }
        public int LastId()
        {
            object Id = ExecuteScaler(CommandType.StoredProcedure, "tblReceipt_LastId", null);
            // The raw object is checked before conversion. A DBNull result, whose ToString is
            // empty, gives 0; any other value goes through Convert.ToInt32.
            if (Id.ToString() == "") return 0; else return Convert.ToInt32(Id);
        }
        public int LastSerialReceipt(string idCarType)
        {
            // This has no empty-result check like LastId's. Convert.ToInt32 turns null into 0 but
            // throws InvalidCastException on DBNull, so any DBNull from the procedure throws here.
            return Convert.ToInt32(ExecuteScaler(CommandType.StoredProcedure, "tblReceipt_LastSerialReceipt", new SqlParameter("@idCarType", idCarType)));
        }
        public DataTable ListCarName()
        {
            return ExecuteDataTable(CommandType.StoredProcedure, "tblReceipt_ListCarName", null);
        }
        public DataTable ListCarColor()
        {
            return ExecuteDataTable(CommandType.StoredProcedure, "tblReceipt_ListCarColor", null);
        }
        /// <summary>
        /// The plate's receipts other than idReceipt ("0" excludes none), latest first. Column1
        /// holds the details text.
        /// </summary>
        public DataTable FoundTagNo(string TagNo, string idReceipt)
        {
            return ExecuteDataTable(CommandType.StoredProcedure, "tblReceipt_FoundTagNo",
                new SqlParameter("@TagNo", TagNo),
                new SqlParameter("@idReceipt", idReceipt));
        }
        public DataTable tblReceipt_TagEsc(string TagNo)
        {
            return ExecuteDataTable(CommandType.StoredProcedure, "tblReceipt_TagEsc", new SqlParameter("@TagNo", TagNo));
        }
        /// <summary>
        /// Seven det/CNT rows: six counts by kind, then the free places.
        /// </summary>
        public DataTable Mojodi3()
        {
            return ExecuteDataTable(CommandType.StoredProcedure, "tblReceipt_Mojodi3", null);
        }
        /// <summary>
        /// "Exit": the day's exits and takings; "Enter": the day's entries; "Empty": free places.
        /// </summary>
        public DataTable SMSRep(string Type, string Date)
        {
            return ExecuteDataTable(CommandType.StoredProcedure, "tblReceipt_SMSRep",
                new SqlParameter("@Type", Type),
                new SqlParameter("@Date", Date));
        }
        /// <summary>
        /// Takes twenty-eight positional strings, so their order is the only guard against swapped
        /// values such as EnterDate and EnterTime; the named SqlParameters then bind each value to
        /// the procedure. There is no idReceipt argument, and no TagExit, which only Update sends.
        /// </summary>
        public int Insert(string SerialReceipt, string idCard, string EnterDate, string EnterTime, string idDriver, string TagNo,
            string idCarType, string CarName, string CarColor, string ExitDate, string ExitTime, string StopMinute, string PauseDay,
            string PauseHour, string PauseMinute, string Price, string EnterPic, string ExitPic, string PricePayment, string idUser,
            string Details, string ESC, string PrePayment, string ReturnPayment, string idUserEnter, string idUserExit,
            string tax, string taxPrice)
        {
            return ExecuteNoneQuery(CommandType.StoredProcedure, "tblReceipt_Insert",
                new SqlParameter("SerialReceipt", SerialReceipt),
                new SqlParameter("idCard", idCard),
                new SqlParameter("EnterDate", EnterDate),
                new SqlParameter("EnterTime", EnterTime),
                new SqlParameter("idDriver", idDriver),
                new SqlParameter("TagNo", TagNo),
                new SqlParameter("idCarType", idCarType),
                new SqlParameter("CarName", CarName),
                new SqlParameter("CarColor", CarColor),
                new SqlParameter("ExitDate", ExitDate),
                new SqlParameter("ExitTime", ExitTime),
                new SqlParameter("StopMinute", StopMinute),
                new SqlParameter("PauseDay", PauseDay),
                new SqlParameter("PauseHour", PauseHour),
                new SqlParameter("PauseMinute", PauseMinute),
                new SqlParameter("Price", Price),
                new SqlParameter("EnterPic", EnterPic),
                new SqlParameter("ExitPic", ExitPic),
                new SqlParameter("PricePayment", PricePayment),
                new SqlParameter("idUser", idUser),
                new SqlParameter("Details", Details),
                new SqlParameter("ESC", ESC),
                new SqlParameter("PrePayment", PrePayment),
                new SqlParameter("ReturnPayment", ReturnPayment),
                new SqlParameter("idUserEnter", idUserEnter),
                new SqlParameter("idUserExit", idUserExit),
                new SqlParameter("tax", tax),
                new SqlParameter("taxPrice", taxPrice));
        }
        /// <summary>
        /// Rewrites the row picked by idReceipt with the same fields as Insert plus TagExit.
        /// TagExit sits between ESC and PrePayment in the argument list, so a call copied from
        /// Insert must add it in that place. Fields the caller does not mean to change still have
        /// to be passed with their current values.
        /// </summary>
        public int Update(string idReceipt, string SerialReceipt, string idCard, string EnterDate, string EnterTime, string idDriver,
            string TagNo, string idCarType, string CarName, string CarColor, string ExitDate, string ExitTime, string StopMinute,
            string PauseDay, string PauseHour, string PauseMinute, string Price, string EnterPic, string ExitPic, string PricePayment,
            string idUser, string Details, string ESC, string TagExit, string PrePayment, string ReturnPayment, string idUserEnter,
            string idUserExit, string tax, string taxPrice)
        {
            return ExecuteNoneQuery(CommandType.StoredProcedure, "tblReceipt_Update",
                new SqlParameter("idReceipt", idReceipt),
                new SqlParameter("SerialReceipt", SerialReceipt),
                new SqlParameter("idCard", idCard),
                new SqlParameter("EnterDate", EnterDate),
                new SqlParameter("EnterTime", EnterTime),
                new SqlParameter("idDriver", idDriver),
                new SqlParameter("TagNo", TagNo),
                new SqlParameter("idCarType", idCarType),
                new SqlParameter("CarName", CarName),
                new SqlParameter("CarColor", CarColor),
                new SqlParameter("ExitDate", ExitDate),
                new SqlParameter("ExitTime", ExitTime),
                new SqlParameter("StopMinute", StopMinute),
                new SqlParameter("PauseDay", PauseDay),
                new SqlParameter("PauseHour", PauseHour),
                new SqlParameter("PauseMinute", PauseMinute),
                new SqlParameter("Price", Price),
                new SqlParameter("EnterPic", EnterPic),
                new SqlParameter("ExitPic", ExitPic),
                new SqlParameter("PricePayment", PricePayment),
                new SqlParameter("idUser", idUser),
                new SqlParameter("Details", Details),
                new SqlParameter("ESC", ESC),
                new SqlParameter("TagExit", TagExit),
                new SqlParameter("PrePayment", PrePayment),
                new SqlParameter("ReturnPayment", ReturnPayment),
                new SqlParameter("idUserEnter", idUserEnter),
                new SqlParameter("idUserExit", idUserExit),
                new SqlParameter("tax", tax),
                new SqlParameter("taxPrice", taxPrice));
        }
        /// <summary>
        /// Removes one receipt by idReceipt, whereas tblReceipt_Deleter and DeleteAll remove many
        /// at once.
        /// </summary>
        public int Delete(string idReceipt)
        {
            return ExecuteNoneQuery(CommandType.StoredProcedure, "tblReceipt_DeleteRow", new SqlParameter("@idReceipt", idReceipt));
        }
        public int tblReceipt_ESCEnableDisable(string idReceipt, string ESC, string idUser)
        {
            // Sends only idReceipt, the ESC value and idUser, so setting or clearing the escape
            // flag does not need the whole row as Update does.
            return ExecuteNoneQuery(CommandType.StoredProcedure, "tblReceipt_ESCEnableDisable",
                new SqlParameter("idReceipt", idReceipt),
                new SqlParameter("ESC", ESC),
                new SqlParameter("idUser", idUser));
        }
        /// <summary>
        /// The nightly purge of the receipts closed on that date; returns how many went.
        /// </summary>
        public int tblReceipt_Deleter(string ExitDate)
        {
            return ExecuteNoneQuery(CommandType.StoredProcedure, "tblReceipt_Deleter", new SqlParameter("@ExitDate", ExitDate));
        }
        public int Locker()
        {
            return ExecuteNoneQuery(CommandType.StoredProcedure, "tblReceipt_Locker", null);
        }
        /// <summary>
        /// frmReceiptDelete: removes every receipt; returns how many went.
        /// </summary>
        public int DeleteAll()
        {
            return ExecuteNoneQuery(CommandType.StoredProcedure, "tblReceipt_DeleteAll", null);
        }
        public int UpdateTagNo(string idReceipt, string TagNo)
        {
            // Changes only the plate on one receipt. Use it instead of Update when nothing else
            // changes, since Update sends every column.
            return ExecuteNoneQuery(CommandType.StoredProcedure, "tblReceipt_UpdateTagNo",
                new SqlParameter("idReceipt", idReceipt),
                new SqlParameter("TagNo", TagNo));
        }
    }
}
