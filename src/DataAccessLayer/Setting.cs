/*
 * Reads and writes the parking application's settings rows through tblSetting stored procedures
 * and runs database maintenance. That covers backup and restore of the whole database, both as SQL
 * text and through the AutoBackUp and ReStoreBackUp procedures, plus a statement that deactivates
 * every user. Each method forwards to ExecuteDataTable or ExecuteNoneQuery from DALBase, and the
 * class holds no fields. The text-command paths splice values into SQL, so EscapeName and
 * EscapeLiteral must run on those values first. BackUp and Restore catch any exception and report
 * only true or false, while the other methods let exceptions from the helpers reach the caller.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Configuration;
using System.Windows.Forms;

namespace ParkingPrj.DataAccessLayer
{
    class Setting : DALBase
    {

        #region Methods

        /// <summary>
        /// Passes null for the parameter array since the procedure is called without arguments.
        /// </summary>
        public DataTable SelectAll()
        {
            DataTable dataTable = ExecuteDataTable(CommandType.StoredProcedure, "tblSetting_SelectAll", null);                        
            return dataTable;
        }

        /// <summary>
        /// Fetches the settings row matching IdSetting, which is passed as a string like every key
        /// in this class.
        /// </summary>
        public DataTable SelectRow(String IdSetting)
        {
            DataTable dataTable = ExecuteDataTable(CommandType.StoredProcedure, "tblSetting_SelectRow", new SqlParameter[] {
                new SqlParameter("@IdSetting",IdSetting),
            });
            return dataTable;
        }
        
        /// <summary>
        /// Deletes by IdSetting and returns the helper's int result unchanged.
        /// </summary>
        public int Delete(String IdSetting)
        {
            return ExecuteNoneQuery(CommandType.StoredProcedure, "tblSetting_DeleteRow", new SqlParameter[] {
                new SqlParameter("@IdSetting",IdSetting)
            });
        }
        
        /// <summary>
        /// Sends 20 values. Columns that Update also writes, such as ValidPort, Tax or FrameRate,
        /// are not passed here.
        /// </summary>
        public int Insert(String ParkingName, String Address, String Tel, String ArmPath, String CardPort, string VolumePort, string PricePort, string BarrierPort, string PathCaptureCard, string PathSavePics, string TariffType, string FootNotes, string ParkingVolume, string InputPricePersian, string InputPriceOther, string SmsSendTime, string SimCardPort, string ActiveSms, string PathBackUp, string RecallExpire)
        {
            return ExecuteNoneQuery(CommandType.StoredProcedure, "tblSetting_Insert", new SqlParameter[] {
                new SqlParameter("ParkingName",ParkingName),
                new SqlParameter("Address",Address),
                new SqlParameter("Tel",Tel),
                new SqlParameter("ArmPath",ArmPath),
                new SqlParameter("CardPort",CardPort),
                new SqlParameter("VolumePort",VolumePort),
                new SqlParameter("PricePort",PricePort),
                new SqlParameter("BarrierPort",BarrierPort),
                new SqlParameter("PathCaptureCard",PathCaptureCard),
                new SqlParameter("PathSavePics",PathSavePics),
                new SqlParameter("TariffType",TariffType),
                new SqlParameter("FootNotes",FootNotes),
                new SqlParameter("ParkingVolume",ParkingVolume),
                new SqlParameter("InputPricePersian",InputPricePersian),
                new SqlParameter("InputPriceOther",InputPriceOther),
                new SqlParameter("SmsSendTime",SmsSendTime),
                new SqlParameter("SimCardPort",SimCardPort),
                new SqlParameter("ActiveSms",ActiveSms),
                new SqlParameter("PathBackUp",PathBackUp),
                new SqlParameter("RecallExpire",RecallExpire)
            });
        }

        /// <summary>
        /// Rewrites a settings row with 63 values, with IdSetting first to select it. Each
        /// SqlParameter name must match the procedure's parameter names. Because all values are
        /// strings, flags and numbers such as Tax or FrameRate arrive as text for the database to
        /// convert. Adding a setting means changing the signature, this array and the procedure
        /// together.
        /// </summary>
        public int Update(String IdSetting, String ParkingName, String Address, String Tel, String ArmPath, String CardPort, String ValidPort, string VolumePort, string PricePort, string BarrierPort, string PathCaptureCard, string PathSavePics, string TariffType, string FootNotes, string ParkingVolume, string InputPricePersian, string InputPriceOther, string SmsSendTime, string SimCardPort, string ActiveSms, string PathBackUp, string RecallExpire, string AutoType, string EnterTag, string UserSoft, string FullScreenView, string FullScreenTime, string FullScreenFontSize, string SizePrintReceipt, string MonyUnit, string TagReader, string AutoTag, string AutoTagTime, string AutoTagPic , string AutoTagType, string CamNo, string PrintAuto, string Olaviat, string PriceDigitCount, string ipAddress, string EscAuto, string Matching, string ipAddressOut, string getFlagOk, string TypeIpCam, string PrePayment, string FreeTag, string ActiveTax, string Tax, string OneSide, string DisplayFunction, string FrameRate, string SkipProcess, string Censitive, string ReaderMifre2, string ReaderMifre3, string ReaderMifre4, string ipBarrEnter, string ipBarrExit, string CensitiveRead, string FileCam, string Quality, string isRound)
        {
            return ExecuteNoneQuery(CommandType.StoredProcedure, "tblSetting_Update", new SqlParameter[] {
                new SqlParameter("IdSetting",IdSetting),
                new SqlParameter("ParkingName",ParkingName),
                new SqlParameter("Address",Address),
                new SqlParameter("Tel",Tel),
                new SqlParameter("ArmPath",ArmPath),
                new SqlParameter("CardPort",CardPort),
                new SqlParameter("ValidPort",ValidPort),
                new SqlParameter("VolumePort",VolumePort),
                new SqlParameter("PricePort",PricePort),
                new SqlParameter("BarrierPort",BarrierPort),
                new SqlParameter("PathCaptureCard",PathCaptureCard),
                new SqlParameter("PathSavePics",PathSavePics),
                new SqlParameter("TariffType",TariffType),
                new SqlParameter("FootNotes",FootNotes),
                new SqlParameter("ParkingVolume",ParkingVolume),
                new SqlParameter("InputPricePersian",InputPricePersian),
                new SqlParameter("InputPriceOther",InputPriceOther),
                new SqlParameter("SmsSendTime",SmsSendTime),
                new SqlParameter("SimCardPort",SimCardPort),
                new SqlParameter("ActiveSms",ActiveSms),
                new SqlParameter("PathBackUp",PathBackUp),
                new SqlParameter("RecallExpire",RecallExpire),
                new SqlParameter("AutoType",AutoType),
                new SqlParameter("EnterTag",EnterTag),
                new SqlParameter("UserSoft",UserSoft),
                new SqlParameter("FullScreenView",FullScreenView),
                new SqlParameter("FullScreenTime",FullScreenTime),
                new SqlParameter("FullScreenFontSize",FullScreenFontSize),
                new SqlParameter("SizePrintReceipt",SizePrintReceipt),
                new SqlParameter("MonyUnit",MonyUnit),
                new SqlParameter("TagReader",TagReader),
                new SqlParameter("AutoTag",AutoTag),
                new SqlParameter("AutoTagTime",AutoTagTime),
                new SqlParameter("AutoTagPic",AutoTagPic),
                new SqlParameter("AutoTagType",AutoTagType),
                new SqlParameter("CamNo",CamNo),
                new SqlParameter("PrintAuto",PrintAuto),
                new SqlParameter("Olaviat",Olaviat),
                new SqlParameter("PriceDigitCount",PriceDigitCount),
                new SqlParameter("ipAddress",ipAddress),
                new SqlParameter("EscAuto",EscAuto),
                new SqlParameter("Matching",Matching),
                new SqlParameter("ipAddressOut",ipAddressOut),
                new SqlParameter("getFlagOk",getFlagOk),
                new SqlParameter("TypeIpCam",TypeIpCam),
                new SqlParameter("PrePayment",PrePayment),
                new SqlParameter("FreeTag",FreeTag),
                new SqlParameter("ActiveTax",ActiveTax),
                new SqlParameter("Tax",Tax),
                new SqlParameter("OneSide",OneSide),
                new SqlParameter("DisplayFunction",DisplayFunction),
                new SqlParameter("FrameRate",FrameRate),
                new SqlParameter("SkipProcess",SkipProcess),
                new SqlParameter("Censitive",Censitive),
                new SqlParameter("ReaderMifre2",ReaderMifre2),
                new SqlParameter("ReaderMifre3",ReaderMifre3),
                new SqlParameter("ReaderMifre4",ReaderMifre4),
                new SqlParameter("ipBarrEnter",ipBarrEnter),
                new SqlParameter("ipBarrExit",ipBarrExit),
                new SqlParameter("CensitiveRead",CensitiveRead),
                new SqlParameter("FileCam",FileCam),
                new SqlParameter("Quality",Quality),
                new SqlParameter("isRound",isRound)
            });

        }

        /// <summary>
        /// Changes only the backup path of one row, so callers need not resend the whole Update
        /// list.
        /// </summary>
        public int UpdateBackup(String IdSetting, string PathBackUp)
        {
            return ExecuteNoneQuery(CommandType.StoredProcedure, "tblSetting_UpdateBackup", new SqlParameter[] {
                new SqlParameter("IdSetting",IdSetting),
                new SqlParameter("PathBackUp",PathBackUp)
            });

        }

        /// <summary>
        /// BACKUP cannot take the database name as a parameter, so the name is bracket-quoted after
        /// EscapeName. The file path is sent as a parameter, with null turned into an empty string.
        /// Any failure, such as a bad path or missing permission, is caught and returns false with
        /// no detail.
        /// </summary>
        public bool BackUp(String DataBase, string PathFileName)
        {
            try
            {
                ExecuteNoneQuery(CommandType.Text, "BACKUP DATABASE [" + EscapeName(DataBase) + "] TO DISK=@PathFileName", new SqlParameter[] {
                    new SqlParameter("@PathFileName", PathFileName ?? "")
                });
                return true;
            }
            catch { return false; }
        }

        /// <summary>
        /// PathMainDataBase is placed as the database name, not as a path. Switching to master
        /// first keeps the connection out of the database being restored, which SQL Server
        /// requires. The backup path is embedded as a quoted literal after EscapeLiteral, and any
        /// exception yields false.
        /// </summary>
        public bool Restore(String PathMainDataBase, string PathFileBackUp)
        {
            try
            {
                ExecuteNoneQuery(CommandType.Text, "use master RESTORE DATABASE [" + EscapeName(PathMainDataBase) + "] FROM DISK='" + EscapeLiteral(PathFileBackUp) + "'", null);
                return true;
            }
            catch { return false; }

        }

        /// <summary>
        /// Doubles each closing bracket so the value stays inside [ ]. For example, a]b becomes
        /// a]]b, which SQL Server reads back as the name a]b. Null becomes an empty string.
        /// </summary>
        private static string EscapeName(string value)
        {
            return (value ?? "").Replace("]", "]]");
        }

        /// <summary>
        /// Doubles single quotes for a T-SQL string literal, so x'y.bak becomes x''y.bak and the
        /// quote does not end the literal early. Null becomes an empty string.
        /// </summary>
        private static string EscapeLiteral(string value)
        {
            return (value ?? "").Replace("'", "''");
        }
        
        /// <summary>
        /// Unlike BackUp, this runs a stored procedure, returns nothing and lets any exception from
        /// ExecuteNoneQuery reach the caller.
        /// </summary>
        public void AutoBackUp(String FileName)
        {
            ExecuteNoneQuery(CommandType.StoredProcedure, "AutoBackUp", new SqlParameter[] {
                new SqlParameter("@FileName",FileName)
            });
        }
                
        /// <summary>
        /// Counterpart of AutoBackUp with the same error behaviour: there is no catch and no
        /// result.
        /// </summary>
        public void ReStoreBackUp(String PathFile)
        {
            ExecuteNoneQuery(CommandType.StoredProcedure, "ReStoreBackUp", new SqlParameter[] {
                new SqlParameter("@PathFile",PathFile)
            });
         
        }

        /// <summary>
        /// The statement has no WHERE clause, so it sets isactive to 0 on every row of tbluser at
        /// once. Nothing in this class sets the flag back.
        /// </summary>
        public void Lock()
        {
            ExecuteNoneQuery(CommandType.Text, "update tbluser set [isactive] = 0", null);
        }

        #endregion
    }
}
