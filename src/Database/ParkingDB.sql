-- ParkingDB for MariaDB: tables, one stored procedure per DAL call, and the seed rows the code
-- needs. Loaded fresh by setup.sh. Persian dates are text yyyy/mm/dd, times HH:mm. Every value
-- arrives as text, as SQL Server takes it: flags as "True"/"False" (ToBit), numbers as text, ""
-- as 0 (setup.sh runs the server with a non-strict sql_mode). Insert/Update/Delete procedures end
-- with their statement, so the caller receives the affected-row count.
SET NAMES utf8mb4;
SET sql_mode = '';

DELIMITER ;;

CREATE FUNCTION ToBit(v VARCHAR(10)) RETURNS BOOLEAN DETERMINISTIC
RETURN v IN ('True', 'true', '1');;

DELIMITER ;

-- ---------------------------------------------------------------------------- tables
CREATE TABLE tblSetting (
  idSetting INT AUTO_INCREMENT PRIMARY KEY,
  ParkingName VARCHAR(200) NOT NULL DEFAULT '', Address VARCHAR(500) NOT NULL DEFAULT '',
  Tel VARCHAR(200) NOT NULL DEFAULT '', ArmPath VARCHAR(500) NOT NULL DEFAULT '',
  CardPort VARCHAR(10) NOT NULL DEFAULT '', ValidPort VARCHAR(10) NOT NULL DEFAULT '',
  VolumePort VARCHAR(10) NOT NULL DEFAULT '', PricePort VARCHAR(10) NOT NULL DEFAULT '',
  BarrierPort VARCHAR(10) NOT NULL DEFAULT '', PathCaptureCard VARCHAR(500) NOT NULL DEFAULT '',
  PathSavePics VARCHAR(500) NOT NULL DEFAULT '', TariffType VARCHAR(50) NOT NULL DEFAULT '',
  FootNotes VARCHAR(500) NOT NULL DEFAULT '', ParkingVolume INT NOT NULL DEFAULT 0,
  InputPricePersian INT NOT NULL DEFAULT 0, InputPriceOther INT NOT NULL DEFAULT 0,
  SmsSendTime VARCHAR(10) NOT NULL DEFAULT '', SimCardPort VARCHAR(10) NOT NULL DEFAULT '',
  ActiveSms BOOLEAN NOT NULL DEFAULT 0, PathBackUp VARCHAR(500) NOT NULL DEFAULT '',
  RecallExpire INT NOT NULL DEFAULT 0, AutoType BOOLEAN NOT NULL DEFAULT 0,
  EnterTag BOOLEAN NOT NULL DEFAULT 0, UserSoft VARCHAR(50) NOT NULL DEFAULT '',
  FullScreenView BOOLEAN NOT NULL DEFAULT 0, FullScreenTime VARCHAR(10) NOT NULL DEFAULT '',
  FullScreenFontSize VARCHAR(10) NOT NULL DEFAULT '', SizePrintReceipt VARCHAR(10) NOT NULL DEFAULT '',
  MonyUnit VARCHAR(20) NOT NULL DEFAULT '', TagReader BOOLEAN NOT NULL DEFAULT 0,
  AutoTag BOOLEAN NOT NULL DEFAULT 0, AutoTagTime VARCHAR(10) NOT NULL DEFAULT '',
  AutoTagPic VARCHAR(500) NOT NULL DEFAULT '', AutoTagType VARCHAR(50) NOT NULL DEFAULT '',
  CamNo VARCHAR(10) NOT NULL DEFAULT '', PrintAuto BOOLEAN NOT NULL DEFAULT 0,
  Olaviat VARCHAR(50) NOT NULL DEFAULT '', PriceDigitCount VARCHAR(10) NOT NULL DEFAULT '',
  ipAddress VARCHAR(100) NOT NULL DEFAULT '', EscAuto BOOLEAN NOT NULL DEFAULT 0,
  Matching VARCHAR(10) NOT NULL DEFAULT '', ipAddressOut VARCHAR(100) NOT NULL DEFAULT '',
  getFlagOk BOOLEAN NOT NULL DEFAULT 0, TypeIpCam VARCHAR(20) NOT NULL DEFAULT '',
  PrePayment BOOLEAN NOT NULL DEFAULT 0, FreeTag BOOLEAN NOT NULL DEFAULT 0,
  ActiveTax BOOLEAN NOT NULL DEFAULT 0, Tax VARCHAR(10) NOT NULL DEFAULT '',
  OneSide BOOLEAN NOT NULL DEFAULT 0, DisplayFunction VARCHAR(50) NOT NULL DEFAULT '',
  FrameRate VARCHAR(10) NOT NULL DEFAULT '', SkipProcess VARCHAR(10) NOT NULL DEFAULT '',
  Censitive VARCHAR(10) NOT NULL DEFAULT '', ReaderMifre2 VARCHAR(10) NOT NULL DEFAULT '',
  ReaderMifre3 VARCHAR(10) NOT NULL DEFAULT '', ReaderMifre4 VARCHAR(10) NOT NULL DEFAULT '',
  ipBarrEnter VARCHAR(100) NOT NULL DEFAULT '', ipBarrExit VARCHAR(100) NOT NULL DEFAULT '',
  CensitiveRead VARCHAR(100) NOT NULL DEFAULT '', FileCam BOOLEAN NOT NULL DEFAULT 0,
  Quality VARCHAR(10) NOT NULL DEFAULT '', isRound BOOLEAN NOT NULL DEFAULT 0
);

CREATE TABLE tblUser (
  idUser INT AUTO_INCREMENT PRIMARY KEY,
  UserName VARCHAR(100) NOT NULL, Pass VARCHAR(100) NOT NULL DEFAULT '',
  UserType VARCHAR(50) NOT NULL DEFAULT '',
  AReport BOOLEAN NOT NULL DEFAULT 0, ASetting BOOLEAN NOT NULL DEFAULT 0,
  ADriver BOOLEAN NOT NULL DEFAULT 0, AEditReceipt BOOLEAN NOT NULL DEFAULT 0,
  ADeleteReceipt BOOLEAN NOT NULL DEFAULT 0, AChangePass BOOLEAN NOT NULL DEFAULT 0,
  AEditCard BOOLEAN NOT NULL DEFAULT 0, AShifting BOOLEAN NOT NULL DEFAULT 0,
  ATemp1 BOOLEAN NOT NULL DEFAULT 0, ATemp2 BOOLEAN NOT NULL DEFAULT 0,
  IsActive BOOLEAN NOT NULL DEFAULT 1
);

CREATE TABLE tblCard (
  idCard INT AUTO_INCREMENT PRIMARY KEY,
  CardNo BIGINT NOT NULL DEFAULT 0, CardSerial VARCHAR(50) NOT NULL DEFAULT '',
  Valid BOOLEAN NOT NULL DEFAULT 1, Details VARCHAR(500) NOT NULL DEFAULT '',
  idCarType INT NOT NULL DEFAULT 0
);

CREATE TABLE tblDriver (
  idDriver INT AUTO_INCREMENT PRIMARY KEY,
  DriverCode INT NOT NULL DEFAULT 0, DriverName VARCHAR(200) NOT NULL DEFAULT '',
  Moblie VARCHAR(50) NOT NULL DEFAULT '', CompanyName VARCHAR(200) NOT NULL DEFAULT '',
  CompanyTel VARCHAR(100) NOT NULL DEFAULT '', idCard INT NOT NULL DEFAULT 0,
  Nationality VARCHAR(100) NOT NULL DEFAULT '', Details VARCHAR(500) NOT NULL DEFAULT '',
  TypeSharing VARCHAR(100) NOT NULL DEFAULT ''
);

CREATE TABLE tblPayDriver (
  idPay INT AUTO_INCREMENT PRIMARY KEY,
  idDriver INT NOT NULL DEFAULT 0, PricePay INT NOT NULL DEFAULT 0,
  AzDate VARCHAR(10) NOT NULL DEFAULT '', TaDate VARCHAR(10) NOT NULL DEFAULT '',
  PayDate VARCHAR(10) NOT NULL DEFAULT '', Detailes VARCHAR(500) NOT NULL DEFAULT '',
  idUser INT NOT NULL DEFAULT 0
);

CREATE TABLE tblReportSms (
  idReportSms INT AUTO_INCREMENT PRIMARY KEY,
  Mobile VARCHAR(20) NOT NULL DEFAULT '', Name VARCHAR(200) NOT NULL DEFAULT '',
  Details VARCHAR(500) NOT NULL DEFAULT ''
);

CREATE TABLE tblStopTag (
  idStopTag INT AUTO_INCREMENT PRIMARY KEY,
  TagNo VARCHAR(50) NOT NULL DEFAULT '', reason VARCHAR(500) NOT NULL DEFAULT '',
  Organ VARCHAR(200) NOT NULL DEFAULT '', Details VARCHAR(500) NOT NULL DEFAULT '',
  idReceipt INT NOT NULL DEFAULT 0
);

CREATE TABLE tblTag (
  idTag INT AUTO_INCREMENT PRIMARY KEY,
  TagNo VARCHAR(50) NOT NULL DEFAULT '', DateEnter VARCHAR(10) NOT NULL DEFAULT '',
  TimeEnter VARCHAR(10) NOT NULL DEFAULT '', idUser INT NOT NULL DEFAULT 0,
  Details VARCHAR(500) NOT NULL DEFAULT ''
);

-- ---------------------------------------------------------------------------- seed
INSERT INTO tblSetting (ParkingName, Address, Tel, CardPort, ValidPort, VolumePort, PricePort,
  BarrierPort, PathSavePics, TariffType, FootNotes, ParkingVolume, SmsSendTime, SimCardPort,
  PathBackUp, RecallExpire, AutoType, EnterTag, UserSoft, FullScreenTime, FullScreenFontSize,
  SizePrintReceipt, MonyUnit, AutoTagTime, AutoTagType, CamNo, Olaviat, PriceDigitCount, Matching,
  TypeIpCam, Tax, DisplayFunction, FrameRate, SkipProcess, Censitive, ReaderMifre2, ReaderMifre3,
  ReaderMifre4, ipBarrEnter, ipBarrExit, CensitiveRead, Quality)
VALUES ('پارکینگ', '', '', '0', '0', '0', '0', '0', '/var/tmp', 'ساعتی', '', 100, '__:__', '0',
  '/var/tmp/ParkingBackUp', 3, 0, 0, 'RFID', '3', '2', 'A5', 'ریال', '1', 'تشخیص خودکار', '1',
  'دقت', '5', '0', 'MJPEG', '9', 'بی تفاوت', '25', '10', '10', '0', '0', '0', '', '',
  'بدون واکنش', '75');

INSERT INTO tblUser (UserName, Pass, UserType, AReport, ASetting, ADriver, AEditReceipt,
  ADeleteReceipt, AChangePass, AEditCard, AShifting, ATemp1, ATemp2, IsActive)
VALUES ('admin', 'admin', 'مدیر', 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1);

-- driver code 1 is the casual driver, who is no subscriber (frmMain.SaveReceipt.cs LoadBase)
INSERT INTO tblDriver (DriverCode, DriverName, TypeSharing) VALUES (1, 'متفرقه', 'متفرقه');

-- ---------------------------------------------------------------------------- procedures
DELIMITER ;;

-- tblCard ---------------------------------------------------------------------
CREATE PROCEDURE tblCard_SelectAll()
SELECT * FROM tblCard ORDER BY CardNo;;

-- a valid card holding no open receipt, for the plate reader's automatic entry
CREATE PROCEDURE tblCard_PrintAuto()
SELECT c.CardSerial FROM tblCard c WHERE c.Valid = 1 AND NOT EXISTS (SELECT * FROM tblReceipt r
  WHERE r.idCard = c.idCard AND r.ExitTime = '__:__' AND r.ESC = 0) ORDER BY c.CardNo LIMIT 1;;

CREATE PROCEDURE tblCard_SelectRowByCardNo(IN CardNo VARCHAR(50))
SELECT * FROM tblCard c WHERE c.CardNo = CardNo;;

CREATE PROCEDURE tblCard_SelectRowByCardSerial(IN CardSerial VARCHAR(50))
SELECT * FROM tblCard c WHERE c.CardSerial = CardSerial;;

CREATE PROCEDURE tblCard_SelectRow(IN IdCard INT)
SELECT * FROM tblCard c WHERE c.idCard = IdCard;;

CREATE PROCEDURE tblCard_DeleteRow(IN IdCard INT)
DELETE FROM tblCard WHERE tblCard.idCard = IdCard;;

CREATE PROCEDURE tblCard_Insert(IN CardNo VARCHAR(50), IN CardSerial VARCHAR(50), IN Valid VARCHAR(10), IN Details VARCHAR(500))
INSERT INTO tblCard (CardNo, CardSerial, Valid, Details) VALUES (CardNo, CardSerial, ToBit(Valid), Details);;

CREATE PROCEDURE tblCard_Update(IN IdCard INT, IN CardNo VARCHAR(50), IN CardSerial VARCHAR(50), IN Valid VARCHAR(10), IN Details VARCHAR(500))
UPDATE tblCard c SET c.CardNo = CardNo, c.CardSerial = CardSerial, c.Valid = ToBit(Valid), c.Details = Details WHERE c.idCard = IdCard;;

CREATE PROCEDURE tblCard_DisableEnable(IN IdCard INT, IN Valid VARCHAR(10), IN Details VARCHAR(500))
UPDATE tblCard c SET c.Valid = ToBit(Valid), c.Details = Details WHERE c.idCard = IdCard;;

CREATE PROCEDURE tblcard_UpdateCarType(IN IdCard INT, IN idCarType INT)
UPDATE tblCard c SET c.idCarType = idCarType WHERE c.idCard = IdCard;;

-- tblDriver -------------------------------------------------------------------
CREATE PROCEDURE tblDriver_SelectAll()
SELECT d.*, c.CardNo FROM tblDriver d LEFT JOIN tblCard c ON c.idCard = d.idCard ORDER BY d.DriverCode;;

CREATE PROCEDURE tblDriver_ValidCard()
SELECT c.* FROM tblCard c WHERE c.Valid = 1 AND c.idCard NOT IN (SELECT idCard FROM tblDriver) ORDER BY c.CardNo;;

CREATE PROCEDURE tblDriver_SelectEtebari()
SELECT d.*, c.CardNo FROM tblDriver d LEFT JOIN tblCard c ON c.idCard = d.idCard WHERE d.TypeSharing LIKE '%اعتبار%' ORDER BY d.DriverCode;;

CREATE PROCEDURE tblDriver_ListNationality()
SELECT DISTINCT Nationality FROM tblDriver WHERE Nationality <> '' ORDER BY Nationality;;

CREATE PROCEDURE tblDriver_ListCompanyName()
SELECT DISTINCT CompanyName FROM tblDriver WHERE CompanyName <> '' ORDER BY CompanyName;;

CREATE PROCEDURE tblDriver_LastId()
SELECT MAX(idDriver) FROM tblDriver;;

CREATE PROCEDURE tblDriver_SelectRowByIdCard(IN idCard INT)
SELECT d.*, c.CardNo FROM tblDriver d LEFT JOIN tblCard c ON c.idCard = d.idCard WHERE d.idCard = idCard;;

CREATE PROCEDURE tblDriver_SelectRowByDriverCode(IN DriverCode VARCHAR(20))
SELECT d.*, c.CardNo FROM tblDriver d LEFT JOIN tblCard c ON c.idCard = d.idCard WHERE d.DriverCode = DriverCode AND DriverCode <> '';;

CREATE PROCEDURE tblDriver_SelectRow(IN IdDriver INT)
SELECT d.*, c.CardNo FROM tblDriver d LEFT JOIN tblCard c ON c.idCard = d.idCard WHERE d.idDriver = IdDriver;;

CREATE PROCEDURE tblDriver_LastDriverCode()
SELECT MAX(DriverCode) FROM tblDriver;;

CREATE PROCEDURE tblDriver_DeleteRow(IN IdDriver INT)
DELETE FROM tblDriver WHERE tblDriver.idDriver = IdDriver;;

CREATE PROCEDURE tblDriver_Insert(IN DriverCode INT, IN DriverName VARCHAR(200), IN Moblie VARCHAR(50), IN CompanyName VARCHAR(200), IN CompanyTel VARCHAR(100), IN idCard INT, IN Nationality VARCHAR(100), IN Details VARCHAR(500), IN TypeSharing VARCHAR(100))
INSERT INTO tblDriver (DriverCode, DriverName, Moblie, CompanyName, CompanyTel, idCard, Nationality, Details, TypeSharing)
VALUES (DriverCode, DriverName, Moblie, CompanyName, CompanyTel, idCard, Nationality, Details, TypeSharing);;

CREATE PROCEDURE tblDriver_Update(IN IdDriver INT, IN DriverCode INT, IN DriverName VARCHAR(200), IN Moblie VARCHAR(50), IN CompanyName VARCHAR(200), IN CompanyTel VARCHAR(100), IN idCard INT, IN Nationality VARCHAR(100), IN Details VARCHAR(500), IN TypeSharing VARCHAR(100))
UPDATE tblDriver d SET d.DriverCode = DriverCode, d.DriverName = DriverName, d.Moblie = Moblie, d.CompanyName = CompanyName,
  d.CompanyTel = CompanyTel, d.idCard = idCard, d.Nationality = Nationality, d.Details = Details, d.TypeSharing = TypeSharing
WHERE d.idDriver = IdDriver;;

-- tblPayDriver ----------------------------------------------------------------
CREATE PROCEDURE tblPayDriver_SelectAll()
SELECT p.*, d.DriverCode, d.DriverName FROM tblPayDriver p LEFT JOIN tblDriver d ON d.idDriver = p.idDriver ORDER BY p.idPay;;

CREATE PROCEDURE tblPayDriver_SelectRow(IN idPay INT)
SELECT * FROM tblPayDriver p WHERE p.idPay = idPay;;

CREATE PROCEDURE tblPayDriver_SelectRows(IN idDriver INT)
SELECT * FROM tblPayDriver p WHERE p.idDriver = idDriver ORDER BY p.AzDate;;

CREATE PROCEDURE tblPayDriver_DeleteRow(IN idPay INT)
DELETE FROM tblPayDriver WHERE tblPayDriver.idPay = idPay;;

CREATE PROCEDURE tblPayDriver_Insert(IN IdDriver INT, IN PricePay INT, IN AzDate VARCHAR(10), IN TaDate VARCHAR(10), IN PayDate VARCHAR(10), IN Detailes VARCHAR(500), IN idUser INT)
INSERT INTO tblPayDriver (idDriver, PricePay, AzDate, TaDate, PayDate, Detailes, idUser)
VALUES (IdDriver, PricePay, AzDate, TaDate, PayDate, Detailes, idUser);;

CREATE PROCEDURE tblPayDriver_Update(IN idPay INT, IN IdDriver INT, IN PricePay INT, IN AzDate VARCHAR(10), IN TaDate VARCHAR(10), IN PayDate VARCHAR(10), IN Detailes VARCHAR(500), IN idUser INT)
UPDATE tblPayDriver p SET p.idDriver = IdDriver, p.PricePay = PricePay, p.AzDate = AzDate, p.TaDate = TaDate,
  p.PayDate = PayDate, p.Detailes = Detailes, p.idUser = idUser
WHERE p.idPay = idPay;;

-- the payment whose paid period holds the date, the latest period first
CREATE PROCEDURE tblPayDriver_Validate(IN NowDate VARCHAR(10), IN idDriver INT)
SELECT * FROM tblPayDriver p WHERE p.idDriver = idDriver AND p.AzDate <= NowDate AND p.TaDate >= NowDate ORDER BY p.TaDate DESC;;

-- tblReportSms ----------------------------------------------------------------
CREATE PROCEDURE tblReportSms_SelectAll()
SELECT idReportSms, Mobile, Name, Details FROM tblReportSms ORDER BY idReportSms;;

CREATE PROCEDURE tblReportSms_SelectRow(IN IdReportSms INT)
SELECT * FROM tblReportSms r WHERE r.idReportSms = IdReportSms;;

CREATE PROCEDURE tblReportSms_DeleteRow(IN IdReportSms INT)
DELETE FROM tblReportSms WHERE tblReportSms.idReportSms = IdReportSms;;

CREATE PROCEDURE tblReportSms_Insert(IN Mobile VARCHAR(20), IN Name VARCHAR(200), IN Details VARCHAR(500))
INSERT INTO tblReportSms (Mobile, Name, Details) VALUES (Mobile, Name, Details);;

CREATE PROCEDURE tblReportSms_Update(IN IdReportSms INT, IN Mobile VARCHAR(20), IN Name VARCHAR(200), IN Details VARCHAR(500))
UPDATE tblReportSms r SET r.Mobile = Mobile, r.Name = Name, r.Details = Details WHERE r.idReportSms = IdReportSms;;

-- tblSetting ------------------------------------------------------------------
CREATE PROCEDURE tblSetting_SelectAll()
SELECT * FROM tblSetting ORDER BY idSetting;;

CREATE PROCEDURE tblSetting_SelectRow(IN IdSetting INT)
SELECT * FROM tblSetting s WHERE s.idSetting = IdSetting;;

CREATE PROCEDURE tblSetting_DeleteRow(IN IdSetting INT)
DELETE FROM tblSetting WHERE tblSetting.idSetting = IdSetting;;

CREATE PROCEDURE tblSetting_Insert(IN ParkingName VARCHAR(200), IN Address VARCHAR(500), IN Tel VARCHAR(200), IN ArmPath VARCHAR(500),
  IN CardPort VARCHAR(10), IN VolumePort VARCHAR(10), IN PricePort VARCHAR(10), IN BarrierPort VARCHAR(10),
  IN PathCaptureCard VARCHAR(500), IN PathSavePics VARCHAR(500), IN TariffType VARCHAR(50), IN FootNotes VARCHAR(500),
  IN ParkingVolume INT, IN InputPricePersian INT, IN InputPriceOther INT, IN SmsSendTime VARCHAR(10),
  IN SimCardPort VARCHAR(10), IN ActiveSms VARCHAR(10), IN PathBackUp VARCHAR(500), IN RecallExpire INT)
INSERT INTO tblSetting (ParkingName, Address, Tel, ArmPath, CardPort, VolumePort, PricePort, BarrierPort, PathCaptureCard,
  PathSavePics, TariffType, FootNotes, ParkingVolume, InputPricePersian, InputPriceOther, SmsSendTime, SimCardPort,
  ActiveSms, PathBackUp, RecallExpire)
VALUES (ParkingName, Address, Tel, ArmPath, CardPort, VolumePort, PricePort, BarrierPort, PathCaptureCard,
  PathSavePics, TariffType, FootNotes, ParkingVolume, InputPricePersian, InputPriceOther, SmsSendTime, SimCardPort,
  ToBit(ActiveSms), PathBackUp, RecallExpire);;

CREATE PROCEDURE tblSetting_Update(IN IdSetting INT, IN ParkingName VARCHAR(200), IN Address VARCHAR(500), IN Tel VARCHAR(200),
  IN ArmPath VARCHAR(500), IN CardPort VARCHAR(10), IN ValidPort VARCHAR(10), IN VolumePort VARCHAR(10), IN PricePort VARCHAR(10),
  IN BarrierPort VARCHAR(10), IN PathCaptureCard VARCHAR(500), IN PathSavePics VARCHAR(500), IN TariffType VARCHAR(50),
  IN FootNotes VARCHAR(500), IN ParkingVolume INT, IN InputPricePersian INT, IN InputPriceOther INT, IN SmsSendTime VARCHAR(10),
  IN SimCardPort VARCHAR(10), IN ActiveSms VARCHAR(10), IN PathBackUp VARCHAR(500), IN RecallExpire INT, IN AutoType VARCHAR(10),
  IN EnterTag VARCHAR(10), IN UserSoft VARCHAR(50), IN FullScreenView VARCHAR(10), IN FullScreenTime VARCHAR(10),
  IN FullScreenFontSize VARCHAR(10), IN SizePrintReceipt VARCHAR(10), IN MonyUnit VARCHAR(20), IN TagReader VARCHAR(10),
  IN AutoTag VARCHAR(10), IN AutoTagTime VARCHAR(10), IN AutoTagPic VARCHAR(500), IN AutoTagType VARCHAR(50), IN CamNo VARCHAR(10),
  IN PrintAuto VARCHAR(10), IN Olaviat VARCHAR(50), IN PriceDigitCount VARCHAR(10), IN ipAddress VARCHAR(100), IN EscAuto VARCHAR(10),
  IN Matching VARCHAR(10), IN ipAddressOut VARCHAR(100), IN getFlagOk VARCHAR(10), IN TypeIpCam VARCHAR(20), IN PrePayment VARCHAR(10),
  IN FreeTag VARCHAR(10), IN ActiveTax VARCHAR(10), IN Tax VARCHAR(10), IN OneSide VARCHAR(10), IN DisplayFunction VARCHAR(50),
  IN FrameRate VARCHAR(10), IN SkipProcess VARCHAR(10), IN Censitive VARCHAR(10), IN ReaderMifre2 VARCHAR(10),
  IN ReaderMifre3 VARCHAR(10), IN ReaderMifre4 VARCHAR(10), IN ipBarrEnter VARCHAR(100), IN ipBarrExit VARCHAR(100),
  IN CensitiveRead VARCHAR(100), IN FileCam VARCHAR(10), IN Quality VARCHAR(10), IN isRound VARCHAR(10))
UPDATE tblSetting s SET s.ParkingName = ParkingName, s.Address = Address, s.Tel = Tel, s.ArmPath = ArmPath, s.CardPort = CardPort,
  s.ValidPort = ValidPort, s.VolumePort = VolumePort, s.PricePort = PricePort, s.BarrierPort = BarrierPort,
  s.PathCaptureCard = PathCaptureCard, s.PathSavePics = PathSavePics, s.TariffType = TariffType, s.FootNotes = FootNotes,
  s.ParkingVolume = ParkingVolume, s.InputPricePersian = InputPricePersian, s.InputPriceOther = InputPriceOther,
  s.SmsSendTime = SmsSendTime, s.SimCardPort = SimCardPort, s.ActiveSms = ToBit(ActiveSms), s.PathBackUp = PathBackUp,
  s.RecallExpire = RecallExpire, s.AutoType = ToBit(AutoType), s.EnterTag = ToBit(EnterTag), s.UserSoft = UserSoft,
  s.FullScreenView = ToBit(FullScreenView), s.FullScreenTime = FullScreenTime, s.FullScreenFontSize = FullScreenFontSize,
  s.SizePrintReceipt = SizePrintReceipt, s.MonyUnit = MonyUnit, s.TagReader = ToBit(TagReader), s.AutoTag = ToBit(AutoTag),
  s.AutoTagTime = AutoTagTime, s.AutoTagPic = AutoTagPic, s.AutoTagType = AutoTagType, s.CamNo = CamNo,
  s.PrintAuto = ToBit(PrintAuto), s.Olaviat = Olaviat, s.PriceDigitCount = PriceDigitCount, s.ipAddress = ipAddress,
  s.EscAuto = ToBit(EscAuto), s.Matching = Matching, s.ipAddressOut = ipAddressOut, s.getFlagOk = ToBit(getFlagOk),
  s.TypeIpCam = TypeIpCam, s.PrePayment = ToBit(PrePayment), s.FreeTag = ToBit(FreeTag), s.ActiveTax = ToBit(ActiveTax),
  s.Tax = Tax, s.OneSide = ToBit(OneSide), s.DisplayFunction = DisplayFunction, s.FrameRate = FrameRate,
  s.SkipProcess = SkipProcess, s.Censitive = Censitive, s.ReaderMifre2 = ReaderMifre2, s.ReaderMifre3 = ReaderMifre3,
  s.ReaderMifre4 = ReaderMifre4, s.ipBarrEnter = ipBarrEnter, s.ipBarrExit = ipBarrExit, s.CensitiveRead = CensitiveRead,
  s.FileCam = ToBit(FileCam), s.Quality = Quality, s.isRound = ToBit(isRound)
WHERE s.idSetting = IdSetting;;

CREATE PROCEDURE tblSetting_UpdateBackup(IN IdSetting INT, IN PathBackUp VARCHAR(500))
UPDATE tblSetting s SET s.PathBackUp = PathBackUp WHERE s.idSetting = IdSetting;;

-- AutoBackUp(@FileName) and ReStoreBackUp(@PathFile) are carried out by the SQL Server
-- replacement (stubs/SqlServer), which dumps and loads the database with the MariaDB client.

-- tblStopTag ------------------------------------------------------------------
CREATE PROCEDURE tblStopTag_SelectAll()
SELECT * FROM tblStopTag ORDER BY idStopTag;;

CREATE PROCEDURE tblStopTag_SelectRow(IN IdStopTag INT)
SELECT * FROM tblStopTag s WHERE s.idStopTag = IdStopTag;;

CREATE PROCEDURE tblStopTag_Found(IN TagNo VARCHAR(50))
SELECT * FROM tblStopTag s WHERE s.TagNo = TagNo;;

CREATE PROCEDURE tblStopTag_DeleteRow(IN IdStopTag INT)
DELETE FROM tblStopTag WHERE tblStopTag.idStopTag = IdStopTag;;

CREATE PROCEDURE tblStopTag_Insert(IN TagNo VARCHAR(50), IN reason VARCHAR(500), IN Organ VARCHAR(200), IN Details VARCHAR(500), IN idReceipt INT)
INSERT INTO tblStopTag (TagNo, reason, Organ, Details, idReceipt) VALUES (TagNo, reason, Organ, Details, idReceipt);;

CREATE PROCEDURE tblStopTag_Update(IN idStopTag INT, IN TagNo VARCHAR(50), IN reason VARCHAR(500), IN Organ VARCHAR(200), IN Details VARCHAR(500))
UPDATE tblStopTag s SET s.TagNo = TagNo, s.reason = reason, s.Organ = Organ, s.Details = Details WHERE s.idStopTag = idStopTag;;

-- tblTag ----------------------------------------------------------------------
CREATE PROCEDURE tblTag_SelectAll()
SELECT * FROM tblTag ORDER BY idTag;;

CREATE PROCEDURE tblTag_SelectRow(IN IdTag INT)
SELECT * FROM tblTag t WHERE t.idTag = IdTag;;

CREATE PROCEDURE tblTagSearch(IN Tag VARCHAR(50), IN `Date` VARCHAR(10))
SELECT * FROM tblTag t WHERE t.TagNo LIKE CONCAT('%', Tag, '%') AND (`Date` = '' OR t.DateEnter = `Date`) ORDER BY t.DateEnter, t.TimeEnter;;

CREATE PROCEDURE tblTag_DeleteRow(IN IdTag INT)
DELETE FROM tblTag WHERE tblTag.idTag = IdTag;;

CREATE PROCEDURE tblTag_LastTag()
SELECT * FROM tblTag ORDER BY idTag DESC LIMIT 1;;

CREATE PROCEDURE tblTag_Insert(IN TagNo VARCHAR(50), IN DateEnter VARCHAR(10), IN TimeEnter VARCHAR(10), IN idUser INT, IN Details VARCHAR(500))
INSERT INTO tblTag (TagNo, DateEnter, TimeEnter, idUser, Details) VALUES (TagNo, DateEnter, TimeEnter, idUser, Details);;

CREATE PROCEDURE tblTag_Update(IN IdTag INT, IN TagNo VARCHAR(50), IN DateEnter VARCHAR(10), IN TimeEnter VARCHAR(10), IN idUser INT, IN Details VARCHAR(500))
UPDATE tblTag t SET t.TagNo = TagNo, t.DateEnter = DateEnter, t.TimeEnter = TimeEnter, t.idUser = idUser, t.Details = Details WHERE t.idTag = IdTag;;

-- tblUser ---------------------------------------------------------------------
CREATE PROCEDURE tblUser_SelectAll()
SELECT * FROM tblUser ORDER BY idUser;;

CREATE PROCEDURE tblUser_SelectRow(IN IdUser INT)
SELECT * FROM tblUser u WHERE u.idUser = IdUser;;

CREATE PROCEDURE tblUser_CountReceiptByIdUser(IN IdUser INT)
SELECT COUNT(*) FROM tblReceipt r WHERE r.idUser = IdUser OR r.idUserEnter = IdUser OR r.idUserExit = IdUser;;

CREATE PROCEDURE tblUser_DeleteRow(IN IdUser INT)
DELETE FROM tblUser WHERE tblUser.idUser = IdUser;;

CREATE PROCEDURE tblUser_UpdatePass(IN IdUser INT, IN Pass VARCHAR(100))
UPDATE tblUser u SET u.Pass = Pass WHERE u.idUser = IdUser;;

CREATE PROCEDURE tblUser_Insert(IN UserName VARCHAR(100), IN UserType VARCHAR(50), IN AReport VARCHAR(10), IN ASetting VARCHAR(10),
  IN ADriver VARCHAR(10), IN AEditReceipt VARCHAR(10), IN ADeleteReceipt VARCHAR(10), IN AChangePass VARCHAR(10),
  IN AEditCard VARCHAR(10), IN AShifting VARCHAR(10), IN ATemp1 VARCHAR(10), IN ATemp2 VARCHAR(10), IN IsActive VARCHAR(10))
INSERT INTO tblUser (UserName, UserType, AReport, ASetting, ADriver, AEditReceipt, ADeleteReceipt, AChangePass, AEditCard,
  AShifting, ATemp1, ATemp2, IsActive)
VALUES (UserName, UserType, ToBit(AReport), ToBit(ASetting), ToBit(ADriver), ToBit(AEditReceipt), ToBit(ADeleteReceipt),
  ToBit(AChangePass), ToBit(AEditCard), ToBit(AShifting), ToBit(ATemp1), ToBit(ATemp2), ToBit(IsActive));;

CREATE PROCEDURE tblUser_Update(IN IdUser INT, IN UserName VARCHAR(100), IN UserType VARCHAR(50), IN AReport VARCHAR(10),
  IN ASetting VARCHAR(10), IN ADriver VARCHAR(10), IN AEditReceipt VARCHAR(10), IN ADeleteReceipt VARCHAR(10),
  IN AChangePass VARCHAR(10), IN AEditCard VARCHAR(10), IN AShifting VARCHAR(10), IN ATemp1 VARCHAR(10), IN ATemp2 VARCHAR(10),
  IN IsActive VARCHAR(10))
UPDATE tblUser u SET u.UserName = UserName, u.UserType = UserType, u.AReport = ToBit(AReport), u.ASetting = ToBit(ASetting),
  u.ADriver = ToBit(ADriver), u.AEditReceipt = ToBit(AEditReceipt), u.ADeleteReceipt = ToBit(ADeleteReceipt),
  u.AChangePass = ToBit(AChangePass), u.AEditCard = ToBit(AEditCard), u.AShifting = ToBit(AShifting),
  u.ATemp1 = ToBit(ATemp1), u.ATemp2 = ToBit(ATemp2), u.IsActive = ToBit(IsActive)
WHERE u.idUser = IdUser;;

DELIMITER ;

-- ============================================================================ data classes
-- Receipts, car types, tariffs, free cards, organisations, subscriber credit, rounding, the security
-- log, version, register codes and the outgoing SMS queue. A receipt with ExitTime '__:__' and no
-- ESC flag is open: its car is inside and it holds its card.
CREATE TABLE tblReceipt (
  idReceipt INT AUTO_INCREMENT PRIMARY KEY,
  SerialReceipt INT NOT NULL DEFAULT 0, idCard INT NOT NULL DEFAULT 0,
  EnterDate VARCHAR(10) NOT NULL DEFAULT '', EnterTime VARCHAR(10) NOT NULL DEFAULT '',
  idDriver INT NOT NULL DEFAULT 0, TagNo VARCHAR(50) NOT NULL DEFAULT '',
  idCarType INT NOT NULL DEFAULT 0, CarName VARCHAR(100) NOT NULL DEFAULT '',
  CarColor VARCHAR(50) NOT NULL DEFAULT '', ExitDate VARCHAR(10) NOT NULL DEFAULT '13__/__/__',
  ExitTime VARCHAR(10) NOT NULL DEFAULT '__:__', StopMinute INT NOT NULL DEFAULT 0,
  PauseDay INT NOT NULL DEFAULT 0, PauseHour INT NOT NULL DEFAULT 0, PauseMinute INT NOT NULL DEFAULT 0,
  Price INT NOT NULL DEFAULT 0, EnterPic VARCHAR(500) NOT NULL DEFAULT '',
  ExitPic VARCHAR(500) NOT NULL DEFAULT '', PricePayment INT NOT NULL DEFAULT 0,
  idUser INT NOT NULL DEFAULT 0, Details VARCHAR(1000) NOT NULL DEFAULT '',
  ESC BOOLEAN NOT NULL DEFAULT 0, TagExit VARCHAR(50) NOT NULL DEFAULT '',
  PrePayment INT NOT NULL DEFAULT 0, ReturnPayment INT NOT NULL DEFAULT 0,
  idUserEnter INT NOT NULL DEFAULT 0, idUserExit INT NOT NULL DEFAULT 0,
  tax INT NOT NULL DEFAULT 0, taxPrice INT NOT NULL DEFAULT 0,
  idOrgan INT NOT NULL DEFAULT 0, RealPrice INT NOT NULL DEFAULT 0, OffPrice INT NOT NULL DEFAULT 0
);

CREATE TABLE tblCarType (
  idCarType INT AUTO_INCREMENT PRIMARY KEY,
  CarType VARCHAR(100) NOT NULL DEFAULT '', TariffType VARCHAR(100) NOT NULL DEFAULT '',
  HourStay1 INT NOT NULL DEFAULT 0, HourStayMore1 INT NOT NULL DEFAULT 0,
  HourStayDay INT NOT NULL DEFAULT 0, HourStayEqualDay INT NOT NULL DEFAULT 0,
  OffTime INT NOT NULL DEFAULT 0, MinuteOff INT NOT NULL DEFAULT 0, Offer24Hour INT NOT NULL DEFAULT 0,
  PriceEnter INT NOT NULL DEFAULT 0, UntilEnter INT NOT NULL DEFAULT 0,
  azSat1 VARCHAR(5) NOT NULL DEFAULT '', taSat1 VARCHAR(5) NOT NULL DEFAULT '', Price1 INT NOT NULL DEFAULT 0,
  azSat2 VARCHAR(5) NOT NULL DEFAULT '', taSat2 VARCHAR(5) NOT NULL DEFAULT '', Price2 INT NOT NULL DEFAULT 0
);

CREATE TABLE tblTariffDay (
  idTariffDay INT AUTO_INCREMENT PRIMARY KEY, idCarType INT NOT NULL DEFAULT 0,
  FromDay INT NOT NULL DEFAULT 0, ToDay INT NOT NULL DEFAULT 0,
  Price INT NOT NULL DEFAULT 0, PrePrice INT NOT NULL DEFAULT 0
);

CREATE TABLE tblFreeCard (
  idFreeCard INT AUTO_INCREMENT PRIMARY KEY, idCard INT NOT NULL DEFAULT 0,
  Owner VARCHAR(200) NOT NULL DEFAULT '', OwnetMobile VARCHAR(50) NOT NULL DEFAULT '',
  PathPicOwner VARCHAR(500) NOT NULL DEFAULT '', ValidateState BOOLEAN NOT NULL DEFAULT 0,
  FromValidDate VARCHAR(10) NOT NULL DEFAULT '', ToValidDate VARCHAR(10) NOT NULL DEFAULT '',
  Detailes VARCHAR(500) NOT NULL DEFAULT ''
);

CREATE TABLE tblOrgan (
  idOrgan INT AUTO_INCREMENT PRIMARY KEY, NameOrgan VARCHAR(200) NOT NULL DEFAULT '',
  Offer INT NOT NULL DEFAULT 0, ShortCutKey VARCHAR(50) NOT NULL DEFAULT '',
  EnterDetails BOOLEAN NOT NULL DEFAULT 0
);

-- credit bought by a subscriber (TypeSharing containing اعتبار); receipts use it up
CREATE TABLE tblTrans (
  idTrans INT AUTO_INCREMENT PRIMARY KEY, idDriver INT NOT NULL DEFAULT 0,
  TransDate VARCHAR(10) NOT NULL DEFAULT '', Price INT NOT NULL DEFAULT 0,
  Details VARCHAR(500) NOT NULL DEFAULT '', idUser INT NOT NULL DEFAULT 0
);

-- one row per price range: a price from FromPrice to ToPrice is rounded to PriceRound
CREATE TABLE tblRound (
  idRound INT AUTO_INCREMENT PRIMARY KEY,
  FromPrice INT NOT NULL DEFAULT 0, ToPrice INT NOT NULL DEFAULT 0, PriceRound INT NOT NULL DEFAULT 0
);

-- idMadule: 1 receipt changes, 2 log-in/out, 3 invalid log-ins
CREATE TABLE tblSecure (
  idSecure INT AUTO_INCREMENT PRIMARY KEY, idUser INT NOT NULL DEFAULT 0,
  SecureDate VARCHAR(10) NOT NULL DEFAULT '', SecureTime VARCHAR(10) NOT NULL DEFAULT '',
  Content TEXT NOT NULL, idMadule VARCHAR(10) NOT NULL DEFAULT ''
);

CREATE TABLE tblVersion (
  idVersion INT AUTO_INCREMENT PRIMARY KEY, VersionNo INT NOT NULL,
  LastUpdate VARCHAR(50) NULL, Temp VARCHAR(50) NULL
);

CREATE TABLE tblRegister (
  idRegister INT AUTO_INCREMENT PRIMARY KEY, RegisterCode VARCHAR(100) NOT NULL DEFAULT ''
);

-- outgoing SMS queue; Status stays '' until a send is tried
CREATE TABLE tblShiftingChar (
  idShiftingChar INT AUTO_INCREMENT PRIMARY KEY, Moblie VARCHAR(50) NOT NULL DEFAULT '',
  Text VARCHAR(1000) NOT NULL DEFAULT '', Status VARCHAR(50) NOT NULL DEFAULT ''
);

INSERT INTO tblVersion (VersionNo, LastUpdate, Temp) VALUES (514, '1396/11/30', '');

-- the receipt with the names its grids and forms read
CREATE VIEW vwReceipt AS
SELECT r.idReceipt, r.SerialReceipt, c.CardNo, r.EnterDate, r.EnterTime, d.DriverCode, d.DriverName, r.TagNo,
  t.CarType, r.CarName, r.CarColor, r.ExitDate, r.ExitTime,
  CONCAT(r.PauseDay, 'روز و', r.PauseHour, 'ساعت و', r.PauseMinute, 'دقيقه') AS Pause,
  r.Price, r.PricePayment, u.UserName, r.Details, r.idCard, r.idDriver, r.idCarType, r.idUser, r.EnterPic, r.ExitPic,
  d.Moblie, d.CompanyName, d.CompanyTel, d.Nationality, d.Details AS DetailsDriver, r.PauseDay, r.PauseHour,
  r.PauseMinute, r.StopMinute, CONCAT(r.CarName, ' ', r.CarColor) AS NameAndColor, r.TagExit, r.ESC, r.tax,
  r.taxPrice, r.idUserEnter, r.idUserExit, r.PrePayment, r.ReturnPayment, r.idOrgan, r.RealPrice, r.OffPrice
FROM tblReceipt r
LEFT JOIN tblCard c ON c.idCard = r.idCard
LEFT JOIN tblDriver d ON d.idDriver = r.idDriver
LEFT JOIN tblCarType t ON t.idCarType = r.idCarType
LEFT JOIN tblUser u ON u.idUser = r.idUser;

DELIMITER ;;

-- tblReceipt ------------------------------------------------------------------
CREATE PROCEDURE tblReceipt_SelectAll(IN `Type` VARCHAR(10))
SELECT * FROM vwReceipt v
WHERE `Type` NOT IN ('Enter', 'Exit', 'ESC')
  OR (`Type` = 'Enter' AND v.ExitTime = '__:__' AND v.ESC = 0)
  OR (`Type` = 'Exit' AND v.ExitTime <> '__:__')
  OR (`Type` = 'ESC' AND v.ESC = 1)
ORDER BY v.idReceipt;;

CREATE PROCEDURE tblReceipt_SelectThisDayExit(IN ExitDate VARCHAR(10))
SELECT * FROM vwReceipt v WHERE v.ExitDate = ExitDate ORDER BY v.idReceipt;;

CREATE PROCEDURE tblReceipt_SelectRow(IN idReceipt INT)
SELECT * FROM vwReceipt v WHERE v.idReceipt = idReceipt;;

CREATE PROCEDURE tblReceipt_SelectRowByIdCard(IN idCard INT)
SELECT * FROM vwReceipt v WHERE v.idCard = idCard AND v.ExitTime = '__:__' AND v.ESC = 0 ORDER BY v.idReceipt DESC;;

CREATE PROCEDURE tblReceipt_SelectRowBySerialReceipt(IN SerialReceipt INT, IN idCarType INT)
SELECT * FROM vwReceipt v WHERE v.SerialReceipt = SerialReceipt AND v.idCarType = idCarType;;

CREATE PROCEDURE tblReceipt_LastId()
SELECT MAX(idReceipt) FROM tblReceipt;;

CREATE PROCEDURE tblReceipt_LastSerialReceipt(IN idCarType INT)
SELECT IFNULL(MAX(r.SerialReceipt), 0) FROM tblReceipt r WHERE r.idCarType = idCarType;;

CREATE PROCEDURE tblReceipt_ListCarName()
SELECT DISTINCT CarName FROM tblReceipt WHERE CarName <> '' ORDER BY CarName;;

CREATE PROCEDURE tblReceipt_ListCarColor()
SELECT DISTINCT CarColor FROM tblReceipt WHERE CarColor <> '' ORDER BY CarColor;;

-- the plate's other receipts, latest first; Column1 is the details text
CREATE PROCEDURE tblReceipt_FoundTagNo(IN TagNo VARCHAR(50), IN idReceipt INT)
SELECT r.Details AS Column1, r.EnterDate, r.EnterTime, r.ExitDate, r.ExitTime FROM tblReceipt r
WHERE r.TagNo = TagNo AND r.idReceipt <> idReceipt ORDER BY r.idReceipt DESC;;

CREATE PROCEDURE tblReceipt_TagEsc(IN TagNo VARCHAR(50))
SELECT * FROM tblReceipt r WHERE r.TagNo = TagNo AND r.ESC = 1;;

-- rows 0-5 counts by kind, row 6 the free places
CREATE PROCEDURE tblReceipt_Mojodi3()
SELECT 'ظرفیت' AS det, (SELECT ParkingVolume FROM tblSetting ORDER BY idSetting LIMIT 1) AS CNT
UNION ALL SELECT 'موجود', COUNT(*) FROM tblReceipt r WHERE r.ExitTime = '__:__' AND r.ESC = 0
UNION ALL SELECT 'مشترک', COUNT(*) FROM tblReceipt r JOIN tblDriver d ON d.idDriver = r.idDriver
  WHERE r.ExitTime = '__:__' AND r.ESC = 0 AND d.DriverCode <> 1
UNION ALL SELECT 'با کارت', COUNT(*) FROM tblReceipt r WHERE r.ExitTime = '__:__' AND r.ESC = 0 AND r.idCard <> 0
UNION ALL SELECT 'بدون کارت', COUNT(*) FROM tblReceipt r WHERE r.ExitTime = '__:__' AND r.ESC = 0 AND r.idCard = 0
UNION ALL SELECT 'فراری', COUNT(*) FROM tblReceipt r WHERE r.ESC = 1
UNION ALL SELECT 'خالی', (SELECT ParkingVolume FROM tblSetting ORDER BY idSetting LIMIT 1)
  - (SELECT COUNT(*) FROM tblReceipt r WHERE r.ExitTime = '__:__' AND r.ESC = 0);;

-- Exit: count and takings of the day; Enter: entries of the day; Empty: free places
CREATE PROCEDURE tblReceipt_SMSRep(IN `Type` VARCHAR(10), IN `Date` VARCHAR(10))
BEGIN
  IF `Type` = 'Exit' THEN
    SELECT COUNT(*), IFNULL(SUM(r.Price), 0) FROM tblReceipt r WHERE r.ExitDate = `Date` AND r.ExitTime <> '__:__';
  ELSEIF `Type` = 'Enter' THEN
    SELECT COUNT(*) FROM tblReceipt r WHERE r.EnterDate = `Date`;
  ELSE
    SELECT (SELECT ParkingVolume FROM tblSetting ORDER BY idSetting LIMIT 1)
      - (SELECT COUNT(*) FROM tblReceipt r WHERE r.ExitTime = '__:__' AND r.ESC = 0);
  END IF;
END;;

-- a new receipt from frmReceiptEdit may come without idCard and StopMinute (NULL)
CREATE PROCEDURE tblReceipt_Insert(IN SerialReceipt INT, IN idCard INT, IN EnterDate VARCHAR(10), IN EnterTime VARCHAR(10),
  IN idDriver INT, IN TagNo VARCHAR(50), IN idCarType INT, IN CarName VARCHAR(100), IN CarColor VARCHAR(50),
  IN ExitDate VARCHAR(10), IN ExitTime VARCHAR(10), IN StopMinute INT, IN PauseDay INT, IN PauseHour INT, IN PauseMinute INT,
  IN Price INT, IN EnterPic VARCHAR(500), IN ExitPic VARCHAR(500), IN PricePayment INT, IN idUser INT, IN Details VARCHAR(1000),
  IN ESC VARCHAR(10), IN PrePayment INT, IN ReturnPayment INT, IN idUserEnter INT, IN idUserExit INT, IN tax INT, IN taxPrice INT)
INSERT INTO tblReceipt (SerialReceipt, idCard, EnterDate, EnterTime, idDriver, TagNo, idCarType, CarName, CarColor, ExitDate,
  ExitTime, StopMinute, PauseDay, PauseHour, PauseMinute, Price, EnterPic, ExitPic, PricePayment, idUser, Details, ESC,
  PrePayment, ReturnPayment, idUserEnter, idUserExit, tax, taxPrice)
VALUES (SerialReceipt, IFNULL(idCard, 0), EnterDate, EnterTime, idDriver, TagNo, idCarType, CarName, CarColor, ExitDate,
  ExitTime, IFNULL(StopMinute, 0), PauseDay, PauseHour, PauseMinute, Price, EnterPic, ExitPic, PricePayment, idUser, Details, ToBit(ESC),
  PrePayment, ReturnPayment, idUserEnter, idUserExit, tax, taxPrice);;

CREATE PROCEDURE tblReceipt_Update(IN idReceipt INT, IN SerialReceipt INT, IN idCard INT, IN EnterDate VARCHAR(10),
  IN EnterTime VARCHAR(10), IN idDriver INT, IN TagNo VARCHAR(50), IN idCarType INT, IN CarName VARCHAR(100),
  IN CarColor VARCHAR(50), IN ExitDate VARCHAR(10), IN ExitTime VARCHAR(10), IN StopMinute INT, IN PauseDay INT,
  IN PauseHour INT, IN PauseMinute INT, IN Price INT, IN EnterPic VARCHAR(500), IN ExitPic VARCHAR(500), IN PricePayment INT,
  IN idUser INT, IN Details VARCHAR(1000), IN ESC VARCHAR(10), IN TagExit VARCHAR(50), IN PrePayment INT, IN ReturnPayment INT,
  IN idUserEnter INT, IN idUserExit INT, IN tax INT, IN taxPrice INT)
UPDATE tblReceipt r SET r.SerialReceipt = SerialReceipt, r.idCard = idCard, r.EnterDate = EnterDate, r.EnterTime = EnterTime,
  r.idDriver = idDriver, r.TagNo = TagNo, r.idCarType = idCarType, r.CarName = CarName, r.CarColor = CarColor,
  r.ExitDate = ExitDate, r.ExitTime = ExitTime, r.StopMinute = StopMinute, r.PauseDay = PauseDay, r.PauseHour = PauseHour,
  r.PauseMinute = PauseMinute, r.Price = Price, r.EnterPic = EnterPic, r.ExitPic = ExitPic, r.PricePayment = PricePayment,
  r.idUser = idUser, r.Details = Details, r.ESC = ToBit(ESC), r.TagExit = TagExit, r.PrePayment = PrePayment,
  r.ReturnPayment = ReturnPayment, r.idUserEnter = idUserEnter, r.idUserExit = idUserExit, r.tax = tax, r.taxPrice = taxPrice
WHERE r.idReceipt = idReceipt;;

CREATE PROCEDURE tblReceipt_DeleteRow(IN idReceipt INT)
DELETE FROM tblReceipt WHERE tblReceipt.idReceipt = idReceipt;;

CREATE PROCEDURE tblReceipt_ESCEnableDisable(IN idReceipt INT, IN ESC VARCHAR(10), IN idUser INT)
UPDATE tblReceipt r SET r.ESC = ToBit(ESC), r.idUser = idUser WHERE r.idReceipt = idReceipt;;

-- the nightly purge: removes the receipts closed on that day
CREATE PROCEDURE tblReceipt_Deleter(IN ExitDate VARCHAR(10))
DELETE FROM tblReceipt WHERE tblReceipt.ExitDate = ExitDate AND tblReceipt.ExitTime <> '__:__';;

-- the date lock: every user becomes inactive, as Setting.Lock does
CREATE PROCEDURE tblReceipt_Locker()
UPDATE tblUser SET IsActive = 0;;

-- tblCarType / tblTariffDay ---------------------------------------------------
CREATE PROCEDURE tblCarType_SelectAll()
SELECT * FROM tblCarType ORDER BY idCarType;;

CREATE PROCEDURE tblCarType_SelectRow(IN idCarType INT)
SELECT * FROM tblCarType t WHERE t.idCarType = idCarType;;

CREATE PROCEDURE tblCarType_DeleteRow(IN idCarType INT)
DELETE FROM tblCarType WHERE tblCarType.idCarType = idCarType;;

CREATE PROCEDURE tblTariffDay_SelectRowsByIdCarType(IN idCarType INT)
SELECT * FROM tblTariffDay t WHERE t.idCarType = idCarType ORDER BY t.FromDay;;

-- tblFreeCard -----------------------------------------------------------------
CREATE PROCEDURE tblFreeCard_SelectAll()
SELECT c.CardNo, f.Owner, f.OwnetMobile, f.PathPicOwner, f.ValidateState, f.FromValidDate, f.ToValidDate, f.Detailes,
  f.idCard, f.idFreeCard, c.CardSerial, c.Valid
FROM tblFreeCard f LEFT JOIN tblCard c ON c.idCard = f.idCard ORDER BY c.CardNo;;

CREATE PROCEDURE tblFreeCard_SelectRowByIdCard(IN idCard INT)
SELECT * FROM tblFreeCard f WHERE f.idCard = idCard;;

-- valid cards that are neither free cards nor a subscriber's, by number
CREATE PROCEDURE tblFreeCard_ValidFreeCardCount()
SELECT c.* FROM tblCard c WHERE c.Valid = 1 AND c.idCard NOT IN (SELECT idCard FROM tblFreeCard)
  AND c.idCard NOT IN (SELECT idCard FROM tblDriver) ORDER BY c.CardNo;;

CREATE PROCEDURE tblFreeCard_Insert(IN idCard INT, IN Owner VARCHAR(200), IN OwnetMobile VARCHAR(50), IN PathPicOwner VARCHAR(500),
  IN ValidateState VARCHAR(10), IN FromValidDate VARCHAR(10), IN ToValidDate VARCHAR(10), IN Detailes VARCHAR(500))
INSERT INTO tblFreeCard (idCard, Owner, OwnetMobile, PathPicOwner, ValidateState, FromValidDate, ToValidDate, Detailes)
VALUES (idCard, Owner, OwnetMobile, PathPicOwner, ToBit(ValidateState), FromValidDate, ToValidDate, Detailes);;

CREATE PROCEDURE tblFreeCard_Update(IN idFreeCard INT, IN idCard INT, IN Owner VARCHAR(200), IN OwnetMobile VARCHAR(50),
  IN PathPicOwner VARCHAR(500), IN ValidateState VARCHAR(10), IN FromValidDate VARCHAR(10), IN ToValidDate VARCHAR(10),
  IN Detailes VARCHAR(500))
UPDATE tblFreeCard f SET f.idCard = idCard, f.Owner = Owner, f.OwnetMobile = OwnetMobile, f.PathPicOwner = PathPicOwner,
  f.ValidateState = ToBit(ValidateState), f.FromValidDate = FromValidDate, f.ToValidDate = ToValidDate, f.Detailes = Detailes
WHERE f.idFreeCard = idFreeCard;;

CREATE PROCEDURE tblFreeCard_DeleteRow(IN idFreeCard INT)
DELETE FROM tblFreeCard WHERE tblFreeCard.idFreeCard = idFreeCard;;

-- tblOrgan / reports ----------------------------------------------------------
CREATE PROCEDURE tblOrgan_SelectAll()
SELECT idOrgan, NameOrgan, Offer, ShortCutKey, EnterDetails FROM tblOrgan ORDER BY idOrgan;;

-- RealPrice keeps the receipt's price, OffPrice the price after the organisation's discount
CREATE PROCEDURE tblOrgan_UpdateOrgan(IN idReceipt INT, IN Details VARCHAR(1000), IN idOrgan INT, IN OffPrice INT)
UPDATE tblReceipt r SET r.Details = Details, r.idOrgan = idOrgan, r.RealPrice = r.Price, r.OffPrice = OffPrice
WHERE r.idReceipt = idReceipt;;

-- idOrgan 0 means every organisation; dates are entry dates
CREATE PROCEDURE tblReports_ReportOrgan(IN idOrgan INT, IN FromDate VARCHAR(10), IN ToDate VARCHAR(10))
SELECT r.idReceipt AS idreceipt, r.SerialReceipt AS Serialreceipt, r.idCard, r.EnterDate, r.EnterTime, r.idDriver, r.TagNo, r.idCarType,
  r.CarName, r.CarColor AS carColor, r.ExitDate, r.ExitTime, r.StopMinute, r.PauseDay, r.PauseHour, r.PauseMinute, r.Price, r.EnterPic,
  r.ExitPic, r.PricePayment, r.idUser, r.Details, r.ESC AS esc, r.idOrgan, r.RealPrice, r.OffPrice, o.NameOrgan
FROM tblReceipt r JOIN tblOrgan o ON o.idOrgan = r.idOrgan
WHERE (idOrgan = 0 OR r.idOrgan = idOrgan) AND r.EnterDate BETWEEN FromDate AND ToDate ORDER BY r.idReceipt;;

CREATE PROCEDURE tblReports_Print8Cm(IN idReceipt INT)
SELECT v.*, s.ParkingName, s.Address, s.Tel, s.FootNotes, s.MonyUnit
FROM vwReceipt v, (SELECT * FROM tblSetting ORDER BY idSetting LIMIT 1) s WHERE v.idReceipt = idReceipt;;

CREATE PROCEDURE tblReports_Print8CmPrintAuto(IN idReceipt INT)
CALL tblReports_Print8Cm(idReceipt);;

-- tblTrans / tblRound ---------------------------------------------------------
-- Valid: the subscriber's credit less the prices of its receipts
CREATE PROCEDURE tblTrans_ValidDriver(IN idDriver INT)
SELECT CAST((SELECT IFNULL(SUM(t.Price), 0) FROM tblTrans t WHERE t.idDriver = idDriver)
  - (SELECT IFNULL(SUM(r.Price), 0) FROM tblReceipt r WHERE r.idDriver = idDriver) AS SIGNED) AS Valid;;

CREATE PROCEDURE tblRound_SelectAll()
SELECT * FROM tblRound ORDER BY FromPrice;;

CREATE PROCEDURE tblRound_isPriceRound(IN Price INT)
SELECT IFNULL((SELECT r.PriceRound FROM tblRound r WHERE Price BETWEEN r.FromPrice AND r.ToPrice ORDER BY r.FromPrice LIMIT 1), Price) AS PriceRound;;

-- tblSecure / tblVersion / tblRegister / tblShiftingChar -------------------------
CREATE PROCEDURE tblSecure_Insert(IN idUser INT, IN SecureDate VARCHAR(10), IN SecureTime VARCHAR(10), IN Content TEXT, IN idMadule VARCHAR(10))
INSERT INTO tblSecure (idUser, SecureDate, SecureTime, Content, idMadule) VALUES (idUser, SecureDate, SecureTime, Content, idMadule);;

CREATE PROCEDURE tblVersion_SelectAll()
SELECT idVersion, VersionNo, LastUpdate, Temp FROM tblVersion ORDER BY idVersion;;

CREATE PROCEDURE tblVersion_Insert(IN VersionNo INT, IN LastUpdate VARCHAR(50), IN Temp VARCHAR(50))
INSERT INTO tblVersion (VersionNo, LastUpdate, Temp) VALUES (VersionNo, LastUpdate, Temp);;

CREATE PROCEDURE tblVersion_Update(IN idVersion INT, IN VersionNo INT, IN LastUpdate VARCHAR(50), IN Temp VARCHAR(50))
UPDATE tblVersion v SET v.VersionNo = VersionNo, v.LastUpdate = LastUpdate, v.Temp = Temp WHERE v.idVersion = idVersion;;

CREATE PROCEDURE tblRegister_SelectAll()
SELECT * FROM tblRegister ORDER BY idRegister;;

CREATE PROCEDURE tblRegister_Insert(IN RegisterCode VARCHAR(100))
INSERT INTO tblRegister (RegisterCode) VALUES (RegisterCode);;

CREATE PROCEDURE tblShiftingChar_ShiftSMS()
SELECT idShiftingChar, Moblie, Text, Status FROM tblShiftingChar WHERE Status = '' ORDER BY idShiftingChar;;

CREATE PROCEDURE tblShiftingChar_UpdateSms(IN idShiftingChar INT, IN Status VARCHAR(50))
UPDATE tblShiftingChar s SET s.Status = Status WHERE s.idShiftingChar = idShiftingChar;;

DELIMITER ;

-- ============================================================================ charts and security reports
DELIMITER ;;

-- the first column labels the points, each further column is one series named by it; takings
-- and counts are of receipts closed between the dates, FullEmpty gives for each entry day the
-- cars inside at the day's end and the places left
CREATE PROCEDURE tblReports_Chart(IN TypeChart VARCHAR(20), IN FromDate VARCHAR(10), IN ToDate VARCHAR(10))
BEGIN
  IF TypeChart = 'FullEmpty' THEN
    SELECT d.Day, d.Full AS `پر`, (SELECT ParkingVolume FROM tblSetting ORDER BY idSetting LIMIT 1) - d.Full AS `خالی`
    FROM (SELECT e.Day, (SELECT COUNT(*) FROM tblReceipt r WHERE r.ESC = 0 AND r.EnterDate <= e.Day
        AND (r.ExitTime = '__:__' OR r.ExitDate > e.Day)) AS Full
      FROM (SELECT DISTINCT r.EnterDate AS Day FROM tblReceipt r WHERE r.EnterDate BETWEEN FromDate AND ToDate) e) d
    ORDER BY d.Day;
  ELSEIF TypeChart = 'EnterExit' THEN
    SELECT h.Hour, SUM(h.E) AS `ورود`, SUM(h.X) AS `خروج` FROM (
      SELECT LEFT(r.EnterTime, 2) AS Hour, 1 AS E, 0 AS X FROM tblReceipt r WHERE r.EnterDate BETWEEN FromDate AND ToDate
      UNION ALL SELECT LEFT(r.ExitTime, 2), 0, 1 FROM tblReceipt r
      WHERE r.ExitTime <> '__:__' AND r.ExitDate BETWEEN FromDate AND ToDate) h
    GROUP BY h.Hour ORDER BY h.Hour;
  ELSEIF TypeChart = 'TimeCount' THEN
    SELECT LEFT(r.ExitTime, 2) AS Hour, SUM(r.Price) AS `مبلغ` FROM tblReceipt r
    WHERE r.ExitTime <> '__:__' AND r.ExitDate BETWEEN FromDate AND ToDate GROUP BY Hour ORDER BY Hour;
  ELSE
    SELECT IF(TypeChart = 'Mounth', LEFT(r.ExitDate, 7), r.ExitDate) AS Period, COUNT(*) AS `تعداد`, SUM(r.Price) AS `مبلغ`
    FROM tblReceipt r WHERE r.ExitTime <> '__:__' AND r.ExitDate BETWEEN FromDate AND ToDate
    GROUP BY Period ORDER BY Period;
  END IF;
END;;

CREATE PROCEDURE tblReports_Secure(IN idMadule VARCHAR(10), IN FromDate VARCHAR(10), IN ToDate VARCHAR(10))
SELECT s.SecureDate, s.SecureTime, u.UserName, s.Content FROM tblSecure s LEFT JOIN tblUser u ON u.idUser = s.idUser
WHERE s.idMadule = idMadule AND s.SecureDate BETWEEN FromDate AND ToDate ORDER BY s.idSecure;;

-- plates read on a day with no receipt of that plate entered that day
CREATE PROCEDURE tblReports_TagNotEnter(IN FromDate VARCHAR(10), IN ToDate VARCHAR(10))
SELECT t.TagNo, t.DateEnter, t.TimeEnter, u.UserName, t.Details FROM tblTag t LEFT JOIN tblUser u ON u.idUser = t.idUser
WHERE t.DateEnter BETWEEN FromDate AND ToDate
  AND NOT EXISTS (SELECT 1 FROM tblReceipt r WHERE r.TagNo = t.TagNo AND r.EnterDate = t.DateEnter)
ORDER BY t.DateEnter, t.TimeEnter;;

-- closed receipts whose plate read at the exit differs from the entry plate, by exit date
CREATE PROCEDURE tblReports_TagEQ(IN FromDate VARCHAR(10), IN ToDate VARCHAR(10))
SELECT v.SerialReceipt, v.CardNo, v.TagNo, v.TagExit, v.EnterDate, v.EnterTime, v.ExitDate, v.ExitTime, v.Price, v.UserName
FROM vwReceipt v WHERE v.ExitTime <> '__:__' AND v.TagExit <> '' AND v.TagExit <> v.TagNo
  AND v.ExitDate BETWEEN FromDate AND ToDate ORDER BY v.idReceipt;;

-- receipts whose entry or exit plate holds the text, by entry date
CREATE PROCEDURE tblReports_TagTrafic(IN TagNo VARCHAR(50), IN FromDate VARCHAR(10), IN ToDate VARCHAR(10))
SELECT v.SerialReceipt, v.CardNo, v.TagNo, v.TagExit, v.EnterDate, v.EnterTime, v.ExitDate, v.ExitTime, v.Price, v.UserName
FROM vwReceipt v WHERE (v.TagNo LIKE CONCAT('%', TagNo, '%') OR v.TagExit LIKE CONCAT('%', TagNo, '%'))
  AND v.EnterDate BETWEEN FromDate AND ToDate ORDER BY v.idReceipt;;

DELIMITER ;

-- ============================================================================ work reports
-- Takings are the Price of receipts closed (ExitTime set, not ESC) on their exit date, credited to
-- the exit user. idUser / idDriver 0 mean all.
CREATE TABLE IF NOT EXISTS tblPersonel (
  idPersonel INT AUTO_INCREMENT PRIMARY KEY, PersonelName VARCHAR(200) NOT NULL DEFAULT '',
  Job VARCHAR(200) NOT NULL DEFAULT '', Lable VARCHAR(200) NOT NULL DEFAULT '',
  Mobile VARCHAR(50) NOT NULL DEFAULT '', Details VARCHAR(500) NOT NULL DEFAULT ''
);

DELIMITER ;;

-- User: the user's closed receipts; Group: per user, entries, exits and takings
CREATE PROCEDURE tblReports_UserReport(IN ReportType VARCHAR(10), IN idUser INT, IN FromDate VARCHAR(10), IN ToDate VARCHAR(10))
BEGIN
  IF ReportType = 'Group' THEN
    SELECT u.idUser, u.UserName,
      (SELECT COUNT(*) FROM tblReceipt r WHERE r.idUserEnter = u.idUser AND r.EnterDate BETWEEN FromDate AND ToDate) AS EnterCount,
      (SELECT COUNT(*) FROM tblReceipt r WHERE r.idUserExit = u.idUser AND r.ExitTime <> '__:__' AND r.ExitDate BETWEEN FromDate AND ToDate) AS ExitCount,
      (SELECT IFNULL(SUM(r.Price), 0) FROM tblReceipt r WHERE r.idUserExit = u.idUser AND r.ExitTime <> '__:__' AND r.ESC = 0
        AND r.ExitDate BETWEEN FromDate AND ToDate) AS SumPrice
    FROM tblUser u WHERE idUser = 0 OR u.idUser = idUser HAVING EnterCount > 0 OR ExitCount > 0 ORDER BY u.UserName;
  ELSE
    SELECT v.idReceipt, u.UserName, v.SerialReceipt, v.CardNo, v.TagNo, v.CarType, v.EnterDate, v.EnterTime, v.ExitDate, v.ExitTime, v.Price
    FROM vwReceipt v LEFT JOIN tblUser u ON u.idUser = v.idUserExit
    WHERE (idUser = 0 OR v.idUserExit = idUser) AND v.ExitTime <> '__:__' AND v.ESC = 0 AND v.ExitDate BETWEEN FromDate AND ToDate
    ORDER BY u.UserName, v.ExitDate, v.ExitTime, v.idReceipt;
  END IF;
END;;

-- receipts entered or closed between the dates; EnterCount / ExitCount say which
CREATE PROCEDURE tblReports_EnterExitReport(IN FromDate VARCHAR(10), IN ToDate VARCHAR(10))
SELECT * FROM (SELECT v.idReceipt, v.SerialReceipt, v.CardNo, v.TagNo, v.CarType, v.DriverName, v.EnterDate, v.EnterTime,
    v.ExitDate, v.ExitTime, v.Price, v.UserName, v.EnterDate BETWEEN FromDate AND ToDate AS EnterCount,
    v.ExitTime <> '__:__' AND v.ExitDate BETWEEN FromDate AND ToDate AS ExitCount FROM vwReceipt v) a
WHERE a.EnterCount = 1 OR a.ExitCount = 1 ORDER BY a.EnterDate, a.EnterTime, a.idReceipt;;

-- the cars inside now, by entry date
CREATE PROCEDURE tblReports_AvailableReport(IN FromDate VARCHAR(10), IN ToDate VARCHAR(10))
SELECT v.idReceipt, v.SerialReceipt, v.CardNo, v.TagNo, v.CarType, v.DriverName, v.EnterDate, v.EnterTime, v.PrePayment, v.UserName
FROM vwReceipt v WHERE v.ExitTime = '__:__' AND v.ESC = 0 AND v.EnterDate BETWEEN FromDate AND ToDate
ORDER BY v.EnterDate, v.EnterTime;;

-- each exit user's takings per day
CREATE PROCEDURE tblReports_SummaryPrice(IN FromDate VARCHAR(10), IN ToDate VARCHAR(10))
SELECT r.ExitDate AS ReportDate, u.UserName, COUNT(*) AS ExitCount, SUM(r.Price) AS SumPrice
FROM tblReceipt r LEFT JOIN tblUser u ON u.idUser = r.idUserExit
WHERE r.ExitTime <> '__:__' AND r.ESC = 0 AND r.ExitDate BETWEEN FromDate AND ToDate
GROUP BY r.ExitDate, r.idUserExit, u.UserName ORDER BY r.ExitDate, u.UserName;;

-- the parking's entries, exits and takings per day
CREATE PROCEDURE tblReports_SummaryCount(IN FromDate VARCHAR(10), IN ToDate VARCHAR(10))
SELECT d.ReportDate,
  (SELECT COUNT(*) FROM tblReceipt r WHERE r.EnterDate = d.ReportDate) AS EnterCount,
  (SELECT COUNT(*) FROM tblReceipt r WHERE r.ExitTime <> '__:__' AND r.ExitDate = d.ReportDate) AS ExitCount,
  (SELECT IFNULL(SUM(r.Price), 0) FROM tblReceipt r WHERE r.ExitTime <> '__:__' AND r.ESC = 0 AND r.ExitDate = d.ReportDate) AS SumPrice
FROM (SELECT EnterDate AS ReportDate FROM tblReceipt UNION SELECT ExitDate FROM tblReceipt WHERE ExitTime <> '__:__') d
WHERE d.ReportDate BETWEEN FromDate AND ToDate ORDER BY d.ReportDate;;

-- KarKard: subscribers' receipts by entry date; HesabKol: per subscriber, payments (by pay date) against use
CREATE PROCEDURE tblReports_ReportMoshtarek(IN TypeReport VARCHAR(10), IN idDriver INT, IN FromDate VARCHAR(10), IN ToDate VARCHAR(10))
BEGIN
  IF TypeReport = 'HesabKol' THEN
    SELECT a.*, a.SumPay - a.SumPrice AS Remain FROM (SELECT d.idDriver, d.DriverCode, d.DriverName,
      (SELECT IFNULL(SUM(p.PricePay), 0) FROM tblPayDriver p WHERE p.idDriver = d.idDriver AND p.PayDate BETWEEN FromDate AND ToDate)
      + (SELECT IFNULL(SUM(t.Price), 0) FROM tblTrans t WHERE t.idDriver = d.idDriver AND t.TransDate BETWEEN FromDate AND ToDate) AS SumPay,
      (SELECT IFNULL(SUM(r.Price), 0) FROM tblReceipt r WHERE r.idDriver = d.idDriver AND r.EnterDate BETWEEN FromDate AND ToDate) AS SumPrice
      FROM tblDriver d WHERE d.DriverCode <> 1 AND (idDriver = 0 OR d.idDriver = idDriver)) a ORDER BY a.DriverCode;
  ELSE
    SELECT v.idReceipt, v.DriverCode, v.DriverName, v.TagNo, v.CarType, v.EnterDate, v.EnterTime, v.ExitDate, v.ExitTime, v.Price
    FROM vwReceipt v WHERE v.DriverCode <> 1 AND (idDriver = 0 OR v.idDriver = idDriver) AND v.EnterDate BETWEEN FromDate AND ToDate
    ORDER BY v.DriverCode, v.EnterDate, v.EnterTime;
  END IF;
END;;

CREATE PROCEDURE tblReports_ReportPersonelLable()
SELECT p.idPersonel, p.PersonelName, p.Job, p.Lable, p.Mobile, p.Details FROM tblPersonel p ORDER BY p.Lable, p.PersonelName;;

-- receipts entered with a prepayment, and what was returned at exit
CREATE PROCEDURE tblReports_ReportPrePayment(IN FromDate VARCHAR(10), IN ToDate VARCHAR(10))
SELECT v.idReceipt, v.SerialReceipt, v.TagNo, v.EnterDate, v.EnterTime, v.ExitDate, v.ExitTime, v.Price, v.PrePayment, v.ReturnPayment, v.UserName
FROM vwReceipt v WHERE v.PrePayment > 0 AND v.EnterDate BETWEEN FromDate AND ToDate ORDER BY v.EnterDate, v.EnterTime;;

-- subscribers' payments by the user who took them: paid periods, then credit top-ups (tblTrans)
CREATE PROCEDURE tblReports_ReportPayDrivers(IN idUser INT, IN FromDate VARCHAR(10), IN ToDate VARCHAR(10))
SELECT p.idPay, u.UserName, d.DriverCode, d.DriverName, p.PayDate, p.AzDate, p.TaDate, p.PricePay, p.Detailes
FROM tblPayDriver p LEFT JOIN tblDriver d ON d.idDriver = p.idDriver LEFT JOIN tblUser u ON u.idUser = p.idUser
WHERE (idUser = 0 OR p.idUser = idUser) AND p.PayDate BETWEEN FromDate AND ToDate
UNION ALL
SELECT t.idTrans, u.UserName, d.DriverCode, d.DriverName, t.TransDate, '', '', t.Price, t.Details
FROM tblTrans t LEFT JOIN tblDriver d ON d.idDriver = t.idDriver LEFT JOIN tblUser u ON u.idUser = t.idUser
WHERE (idUser = 0 OR t.idUser = idUser) AND t.TransDate BETWEEN FromDate AND ToDate ORDER BY UserName, PayDate;;

-- ============================================================================ cards, subscribers, organisations, personnel
CREATE PROCEDURE tblOrgan_Insert(IN NameOrgan VARCHAR(200), IN Offer INT, IN ShortCutKey VARCHAR(50), IN EnterDetails VARCHAR(10))
INSERT INTO tblOrgan (NameOrgan, Offer, ShortCutKey, EnterDetails) VALUES (NameOrgan, Offer, ShortCutKey, ToBit(EnterDetails));;

CREATE PROCEDURE tblOrgan_Update(IN idOrgan INT, IN NameOrgan VARCHAR(200), IN Offer INT, IN ShortCutKey VARCHAR(50), IN EnterDetails VARCHAR(10))
UPDATE tblOrgan o SET o.NameOrgan = NameOrgan, o.Offer = Offer, o.ShortCutKey = ShortCutKey, o.EnterDetails = ToBit(EnterDetails)
WHERE o.idOrgan = idOrgan;;

CREATE PROCEDURE tblOrgan_DeleteRow(IN idOrgan INT)
DELETE FROM tblOrgan WHERE tblOrgan.idOrgan = idOrgan;;

CREATE PROCEDURE tblTrans_SelectRows(IN idDriver INT)
SELECT * FROM tblTrans t WHERE t.idDriver = idDriver ORDER BY t.idTrans;;

CREATE PROCEDURE tblTrans_Insert(IN idDriver INT, IN TransDate VARCHAR(10), IN Price INT, IN Details VARCHAR(500), IN idUser INT)
INSERT INTO tblTrans (idDriver, TransDate, Price, Details, idUser) VALUES (idDriver, TransDate, Price, Details, idUser);;

CREATE PROCEDURE tblTrans_DeleteRow(IN idTrans INT)
DELETE FROM tblTrans WHERE tblTrans.idTrans = idTrans;;

CREATE PROCEDURE tblPersonel_SelectAll()
SELECT * FROM tblPersonel ORDER BY PersonelName;;

CREATE PROCEDURE tblPersonel_Insert(IN PersonelName VARCHAR(200), IN Job VARCHAR(200), IN Lable VARCHAR(200), IN Mobile VARCHAR(50), IN Details VARCHAR(500))
INSERT INTO tblPersonel (PersonelName, Job, Lable, Mobile, Details) VALUES (PersonelName, Job, Lable, Mobile, Details);;

CREATE PROCEDURE tblPersonel_Update(IN idPersonel INT, IN PersonelName VARCHAR(200), IN Job VARCHAR(200), IN Lable VARCHAR(200), IN Mobile VARCHAR(50), IN Details VARCHAR(500))
UPDATE tblPersonel p SET p.PersonelName = PersonelName, p.Job = Job, p.Lable = Lable, p.Mobile = Mobile, p.Details = Details
WHERE p.idPersonel = idPersonel;;

CREATE PROCEDURE tblPersonel_DeleteRow(IN idPersonel INT)
DELETE FROM tblPersonel WHERE tblPersonel.idPersonel = idPersonel;;

DELIMITER ;

-- ============================================================================ receipts
DELIMITER ;;

CREATE PROCEDURE tblReceipt_DeleteAll()
DELETE FROM tblReceipt;;

CREATE PROCEDURE tblReceipt_UpdateTagNo(IN idReceipt INT, IN TagNo VARCHAR(50))
UPDATE tblReceipt r SET r.TagNo = TagNo WHERE r.idReceipt = idReceipt;;

DELIMITER ;

-- ============================================================================ tariffs
-- Tariff, rounding and tariff-day editing. CalStop reads taSat1 as "HH:mm", so the hour bounds are text (tblCarType).
-- Numbers come as text: a blank box or grid cell ('') is stored as 0 under the procedures' sql_mode.

DELIMITER ;;

CREATE PROCEDURE tblCarType_Insert(IN CarType VARCHAR(100), IN HourStay1 VARCHAR(20), IN HourStayMore1 VARCHAR(20), IN HourStayDay VARCHAR(20),
  IN HourStayEqualDay VARCHAR(20), IN OffTime VARCHAR(20), IN MinuteOff VARCHAR(20), IN PriceEnter VARCHAR(20), IN UntilEnter VARCHAR(20), IN TariffType VARCHAR(100),
  IN Offer24Hour VARCHAR(20), IN azSat1 VARCHAR(5), IN taSat1 VARCHAR(5), IN Price1 VARCHAR(20), IN azSat2 VARCHAR(5), IN taSat2 VARCHAR(5), IN Price2 VARCHAR(20))
INSERT INTO tblCarType (CarType, HourStay1, HourStayMore1, HourStayDay, HourStayEqualDay, OffTime, MinuteOff, PriceEnter,
  UntilEnter, TariffType, Offer24Hour, azSat1, taSat1, Price1, azSat2, taSat2, Price2)
VALUES (CarType, HourStay1, HourStayMore1, HourStayDay, HourStayEqualDay, OffTime, MinuteOff, PriceEnter,
  UntilEnter, TariffType, Offer24Hour, azSat1, taSat1, Price1, azSat2, taSat2, Price2);;

CREATE PROCEDURE tblCarType_Update(IN idCarType VARCHAR(20), IN CarType VARCHAR(100), IN HourStay1 VARCHAR(20), IN HourStayMore1 VARCHAR(20),
  IN HourStayDay VARCHAR(20), IN HourStayEqualDay VARCHAR(20), IN OffTime VARCHAR(20), IN MinuteOff VARCHAR(20), IN PriceEnter VARCHAR(20), IN UntilEnter VARCHAR(20),
  IN TariffType VARCHAR(100), IN Offer24Hour VARCHAR(20), IN azSat1 VARCHAR(5), IN taSat1 VARCHAR(5), IN Price1 VARCHAR(20),
  IN azSat2 VARCHAR(5), IN taSat2 VARCHAR(5), IN Price2 VARCHAR(20))
UPDATE tblCarType c SET c.CarType = CarType, c.HourStay1 = HourStay1, c.HourStayMore1 = HourStayMore1,
  c.HourStayDay = HourStayDay, c.HourStayEqualDay = HourStayEqualDay, c.OffTime = OffTime, c.MinuteOff = MinuteOff,
  c.PriceEnter = PriceEnter, c.UntilEnter = UntilEnter, c.TariffType = TariffType, c.Offer24Hour = Offer24Hour,
  c.azSat1 = azSat1, c.taSat1 = taSat1, c.Price1 = Price1, c.azSat2 = azSat2, c.taSat2 = taSat2, c.Price2 = Price2
WHERE c.idCarType = idCarType;;

CREATE PROCEDURE tblCarType_LastId()
SELECT MAX(idCarType) FROM tblCarType;;

CREATE PROCEDURE tblTariffDay_Insert(IN idCarType VARCHAR(20), IN FromDay VARCHAR(20), IN ToDay VARCHAR(20), IN Price VARCHAR(20), IN PrePrice VARCHAR(20))
INSERT INTO tblTariffDay (idCarType, FromDay, ToDay, Price, PrePrice) VALUES (idCarType, FromDay, ToDay, Price, PrePrice);;

CREATE PROCEDURE tblTariffDay_Update(IN idTariffDay VARCHAR(20), IN FromDay VARCHAR(20), IN ToDay VARCHAR(20), IN Price VARCHAR(20), IN PrePrice VARCHAR(20))
UPDATE tblTariffDay t SET t.FromDay = FromDay, t.ToDay = ToDay, t.Price = Price, t.PrePrice = PrePrice
WHERE t.idTariffDay = idTariffDay;;

CREATE PROCEDURE tblTariffDay_DeleteRow(IN idTariffDay VARCHAR(20))
DELETE FROM tblTariffDay WHERE tblTariffDay.idTariffDay = idTariffDay;;

CREATE PROCEDURE tblRound_Insert(IN FromPrice VARCHAR(20), IN ToPrice VARCHAR(20), IN PriceRound VARCHAR(20))
INSERT INTO tblRound (FromPrice, ToPrice, PriceRound) VALUES (FromPrice, ToPrice, PriceRound);;

CREATE PROCEDURE tblRound_Update(IN idRound VARCHAR(20), IN FromPrice VARCHAR(20), IN ToPrice VARCHAR(20), IN PriceRound VARCHAR(20))
UPDATE tblRound r SET r.FromPrice = FromPrice, r.ToPrice = ToPrice, r.PriceRound = PriceRound WHERE r.idRound = idRound;;

CREATE PROCEDURE tblRound_DeleteRow(IN idRound VARCHAR(20))
DELETE FROM tblRound WHERE tblRound.idRound = idRound;;

DELIMITER ;

-- ---------------------------------------------------------------------------- seed: one tariff
-- an hourly tariff: 5000 the first hour, 3000 each further hour, 15 minutes' grace
INSERT INTO tblCarType (CarType, TariffType, HourStay1, HourStayMore1, HourStayDay, HourStayEqualDay, OffTime)
VALUES ('سواری', 'ساعتی 1 ساعت اول', 5000, 3000, 50000, 20, 15);
