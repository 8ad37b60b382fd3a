/*
 * Drives the main window and the log-in through their event handlers and checks the results in the
 * database and in the window's controls. Main() builds one frmMain with the first user's rights
 * row and wraps its Load handler so an IndexOutOfRangeException inside Load is swallowed. The
 * window is cached in the static field main and rebuilt once a test sets main to null or the
 * window is disposed. Swipe plus Flag make a card entry, and a later Swipe of the same card is its
 * exit. Tests that change settings read at load set main to null, then close the window in
 * finally.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Linq;
using System.Windows.Forms;
using ParkingPrj.DataAccessLayer;
using ParkingPrj.UserInterFace;
using TextBoxtest;
using Xunit;
using static ParkingPrj.Tests.Db;

namespace ParkingPrj.Tests
{
    /// <summary>
    /// The log-in and the main window as frmLogin creates it. With no registration code,
    /// frmMain_Load stops at its registration check (and Mono then drops the window), so the main
    /// window's own jobs are tried from behind that point: the window is made as frmLogin makes it,
    /// its Load runs up to the check, and the failed check's exception is caught.
    /// </summary>
    [Collection("db")]
    public class MainTests : FormTest
    {
        /// <summary>
        /// Static, so the one window outlives each test instance (xUnit makes a new instance per
        /// test); setting it to null makes the next Main() build and load a fresh window.
        /// </summary>
        static frmMain main;

        /// <summary>
        /// Fills the two boxes and clicks log-in, then returns the form so a test can read lblError
        /// after a refused log-in.
        /// </summary>
        frmLogin TryLogin(string user, string pass)
        {
            // Open is the shared helper, and the log-in form it returns is used for the rest of
            // the method.
            frmLogin login = Open(new frmLogin());
            login.txtUserName.Text = user;
            login.txtPass.Text = pass;
            // A log-in that gets through can dispose the log-in window during the click; that
            // exception is ignored so a refused log-in and an accepted one return the same way.
            try { login.btnLogin.PerformClick(); }
            catch (ObjectDisposedException) { }
            return login;
        }

        static frmMain Main()
        {
            // A log-in that reaches the registration check closes every window (frmMain_FormClosed).
            if (main != null && !main.IsDisposed) return main;
            // The first row of SelectAll supplies the user id, name and type shown in the status
            // bar.
            DataTable users = new User().SelectAll();
            // Clone copies only the schema, so after ImportRow the rights table holds just that
            // one user row, which goes into Tag.
            DataTable rights = users.Clone();
            rights.ImportRow(users.Rows[0]);
            main = new frmMain { Tag = rights, idUser = users.Rows[0]["idUser"].ToString() };
            main.tsslUser.Text = users.Rows[0]["UserName"].ToString();
            main.tssUserType.Text = users.Rows[0]["UserType"].ToString();
            // Component.Events is not public, so it is read by reflection to reach the handler
            // list Form uses for Load.
            EventHandlerList events = (EventHandlerList)typeof(Component).GetProperty("Events", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(main);
            // The static LoadEvent field is the key under which Form stores its Load handlers.
            object key = typeof(Form).GetField("LoadEvent", BindingFlags.NonPublic | BindingFlags.Static).GetValue(null);
            Delegate load = events[key];
            // The original handler is taken out and put back inside a wrapper, so Load still runs
            // in full up to the point where it throws.
            events.RemoveHandler(key, load);
            events.AddHandler(key, (EventHandler)((s, e) =>
            {
                // DynamicInvoke wraps whatever the handler throws in TargetInvocationException;
                // only an inner IndexOutOfRangeException is swallowed, and every other exception
                // still fails the test.
                try { load.DynamicInvoke(s, e); }
                catch (TargetInvocationException ex) when (ex.InnerException is IndexOutOfRangeException) { }
            }));
            new frmViewCam().Show();
            // Show raises Load, which now goes through the wrapper above.
            main.Show();
            return main;
        }

        /// <summary>The card number typed into the quick card box and Enter.</summary>
        static void Swipe(string no)
        {
            // The quick card box is a private field, so it is reached by name.
            Field<TxtProNet>(Main(), "txtCardNoFast").Text = no;
            // The key handler is called directly with Return, as if Enter were pressed after
            // typing the number.
            Call(Main(), "txtCardNoFast_KeyDown", new KeyEventArgs(Keys.Return));
        }

        /// <summary>The entry dialog answered with the seeded car type and a plate.</summary>
        Action<Form> Flag(string plate)
        {
            return f =>
            {
                frmGetFlag flag = (frmGetFlag)f;
                // Selects the car type by its text; the test depends on that type existing in the
                // seeded data.
                flag.cmbCarType.SelectedIndex = flag.cmbCarType.Items.IndexOf("سواری");
                flag.txtTagNo.Text = plate;
                Click(flag, "btnSave");
            };
        }

        [Fact]
        public void QuickCardBoxRegistersEntryThenExitWithTheSeededTariffFee()
        {
            // Substring(1) drops the first digit of the eight, e.g. Unique "12345678" gives card
            // number "2345678".
            string no = Unique().Substring(1), idCard = NewCard(no);
            // Refreshes lblVolume first, so the free-space count taken as the baseline is current.
            Call(Main(), "tmrVolume_Tick", EventArgs.Empty);
            int free = Convert.ToInt32(Main().lblVolume.Text);
            // The swipe opens the entry dialog, and Flag answers it with the plate "TG" + no +
            // "0".
            Steps(() => Swipe(no), Flag("TG" + no + "0"));
            DataTable open = new Receipt().tblReceipt_SelectRowByIdCard(idCard);
            Assert.Equal("TG" + no + "0", open.Rows[0]["TagNo"].ToString());
            string id = open.Rows[0]["idReceipt"].ToString();
            Call(Main(), "tmrVolume_Tick", EventArgs.Empty);
            // One car inside lowers the free count by one, e.g. 120 becomes 119.
            Assert.Equal((free - 1).ToString(), Main().lblVolume.Text);

            // Runs between the entry read and the exit read of the same card, as EnterAndExit does
            // too; the exit swipe opens no entry dialog, so Steps gets no handler.
            Call(Main(), "tmrSerialCardChange_Tick", EventArgs.Empty);
            Steps(() => Swipe(no));
            // After the exit, the card has no open receipt left.
            Assert.Empty(new Receipt().tblReceipt_SelectRowByIdCard(idCard).Rows);
            Call(Main(), "tmrVolume_Tick", EventArgs.Empty);
            Assert.Equal(free.ToString(), Main().lblVolume.Text);
            DataRow closed = new Receipt().SelectRow(id).Rows[0];
            // The seeded tariff fee for the stay is written to Price, and the next line checks the
            // same amount in words on the main window.
            Assert.Equal("5000", closed["Price"].ToString());
            Assert.Equal("پنج هزار", Field<Label>(Main(), "lblPrice").Text.Trim());

            // A second card read while the entry dialog is open, before any plate reading, opens
            // no second dialog; the entry is the first card's.
            string other = Unique().Substring(1), idOther = NewCard(other);
            Call(Main(), "tmrSerialCardChange_Tick", EventArgs.Empty);
            // Inside the open dialog, the second card is swiped first and only then is the dialog
            // answered, so only one receipt may result.
            Steps(() => Swipe(no), f => { Swipe(other); Flag("TG" + no + "1")(f); });
            Assert.Equal("TG" + no + "1", new Receipt().tblReceipt_SelectRowByIdCard(idCard).Rows[0]["TagNo"].ToString());
            Assert.Empty(new Receipt().tblReceipt_SelectRowByIdCard(idOther).Rows);

            // A guest card leaves free on the first and last day of its validity.
            string today = new ParkingPrj.Class.PersianDate().GetPersianNow(), guest = Unique().Substring(1), idGuest = NewCard(guest);
            new FreeCard().Insert(idGuest, "مهمان", "", "", "True", today, today, "");
            // Entered at midnight today with driver "1", so no earlier day falls inside the stay.
            id = NewReceipt("FG" + guest, today + " 00:00", idCard: idGuest, idDriver: "1");
            Steps(() => Swipe(guest));
            Assert.Equal("0", new Receipt().SelectRow(id).Rows[0]["Price"].ToString());

            // The car of a subscriber deleted meanwhile: the exit is refused with a message.
            string sub = Unique().Substring(1), idSub = NewCard(sub);
            // A monthly subscriber whose driver row points at the card idSub.
            new Driver().Insert(sub, "d" + sub, "", "", "", idSub, "", "", "ماهانه");
            string idDriver = new Driver().SelectRowByDriverCode(sub).Rows[0]["idDriver"].ToString();
            NewReceipt("DG" + sub, today + " 00:00", idCard: idSub, idDriver: idDriver);
            // The driver is deleted while the car is still inside, before the exit read.
            new Driver().Delete(idDriver);
            // The refusal is one message box answered with OK.
            Steps(() => Swipe(sub), Press("OK"));
            // The receipt stays open because the exit was refused.
            Assert.Single(new Receipt().tblReceipt_SelectRowByIdCard(idSub).Rows);
        }

        [Fact]
        public void EscapeMarksTheReceiptAndDisablesTheCard()
        {
            string no = Unique().Substring(1), idCard = NewCard(no);
            Main();
            Steps(() => Swipe(no), Flag("EG" + no + "0"));
            string id = new Receipt().tblReceipt_SelectRowByIdCard(idCard).Rows[0]["idReceipt"].ToString();
            // The escape is confirmed with Yes and its result box is closed with OK.
            Steps(() => Call(Main(), "btnEsc_Click", EventArgs.Empty), Press("Yes"), Press("OK"));
            // ESC marks the receipt, and Valid is cleared on the card so it can no longer be used.
            Assert.True((bool)new Receipt().SelectRow(id).Rows[0]["ESC"]);
            Assert.False((bool)new Card().SelectRow(idCard).Rows[0]["Valid"]);
        }

        /// <summary>An entry by card and its exit, leaving the main window on the exit; the idReceipt.</summary>
        string EnterAndExit(string plate)
        {
            // Used by the discount and print tests, which both need a priced exit left as the main
            // window's current receipt.
            string no = Unique().Substring(1), idCard = NewCard(no);
            Main();
            Steps(() => Swipe(no), Flag(plate));
            string id = new Receipt().tblReceipt_SelectRowByIdCard(idCard).Rows[0]["idReceipt"].ToString();
            // The same tick as in the first test, placed between the two reads of one card.
            Call(Main(), "tmrSerialCardChange_Tick", EventArgs.Empty);
            Steps(() => Swipe(no));
            return id;
        }

        [Fact]
        public void ShortcutKeyGivesTheOrganisationDiscountOnTheExit()
        {
            // Removes every organisation already bound to F9, so the key can only match the one
            // inserted next.
            Sql("DELETE FROM tblOrgan WHERE ShortCutKey = 'F9'");
            // A 10 percent organisation bound to F9.
            new Organ().Insert("ارگان" + Unique(), "10", "F9", "False");
            string id = EnterAndExit("OG" + Unique());
            // The key is pressed after the exit, while the main window still holds that receipt.
            Call(Main(), "frmMain_KeyDown", new KeyEventArgs(Keys.F9));
            DataRow row = new Receipt().SelectRow(id).Rows[0];
            // A 10 percent discount on the 5000 fee: 5000 - 500 = 4500.
            Assert.Equal("4500", row["OffPrice"].ToString());
            Assert.StartsWith("10%تخفیف از مبلغ5000", row["Details"].ToString());
            Assert.Equal(4500, Field<TxtProNet>(Main(), "txtPrice").TextValue);
        }

        [Fact]
        public void PrintShowsTheReceiptInTheA5Preview()
        {
            string plate = "PG" + Unique();
            EnterAndExit(plate);
            string shown = null;
            // The text of the preview's first child control is read, and then the preview is
            // closed so Steps can return.
            Steps(() => Call(Main(), "btnPrint_Click", EventArgs.Empty), f => { shown = ((Reports.frmPrint)f).crystalReportViewer1.Controls[0].Text; f.Close(); });
            Assert.Contains("PrintReceipt.rpt", shown);
            Assert.Contains(plate, shown);
        }

        [Fact]
        public void BarrierAtTheSettingsAddressThenBackupOfferedOnClose()
        {
            // Unless the door is read from Door.txt (Matching 2 with an IP camera), DoorEnter stays
            // false and the main window drives the exit barrier.
            Sql("UPDATE tblSetting SET ipBarrExit = '127.0.0.1'");
            // The listener takes the place of the barrier device on API.Port at the address
            // written into the settings above.
            TcpListener listener = new TcpListener(IPAddress.Loopback, API.Port);
            listener.Start();
            // Backup files counted before the exit, so the exit can be shown to add exactly one.
            int backups = System.IO.Directory.GetFiles("/var/tmp/ParkingBackUp").Length;
            try
            {
                // Forces a new window, so the changed exit barrier address is loaded with it.
                main = null;
                foreach (string button in new[] { "btnBarrOpen", "btnBarrClose", "btnBarrPause" })
                {
                    Call(Main(), button + "_Click", EventArgs.Empty);
                    // Pending is already true when the click returns, so each click connects
                    // before it finishes.
                    Assert.True(listener.Pending());
                    using (TcpClient client = listener.AcceptTcpClient())
                    {
                        byte[] command = new byte[2];
                        // The second byte of the two-byte command is checked: 1 opens, 0 closes, 2
                        // pauses.
                        client.GetStream().Read(command, 0, 2);
                        Assert.Equal(button == "btnBarrOpen" ? 1 : button == "btnBarrClose" ? 0 : 2, command[1]);
                    }
                }
                Assert.True(Field<Button>(main, "btnBarrOpen").Enabled);
            }
            finally
            {
                // The listener is stopped and the address cleared before the exit, whether or not
                // the loop failed.
                listener.Stop();
                Sql("UPDATE tblSetting SET ipBarrExit = ''");
                // The exit menu item asks to back up (Yes) and then reports the result (OK).
                Steps(() => Call(main, "خروجازبرنامهToolStripMenuItem_Click", EventArgs.Empty), Press("Yes"), Press("OK"));
                // Lets the closing window handle its pending messages before main is dropped.
                Application.DoEvents();
                main = null;
            }
            // The exit produced exactly one new backup file.
            Assert.Equal(backups + 1, System.IO.Directory.GetFiles("/var/tmp/ParkingBackUp").Length);
            // The log-out is written to the log-in/out module 2.
            Assert.EndsWith("خروج از سیستم", LastSecure("2"));
        }

        [Fact]
        public void PlateReadIssuesAnEntryOnAFreeCardOnlyOnce()
        {
            // These three settings are read at load, hence the rebuild below.
            Sql("UPDATE tblSetting SET TagReader = 1, PrintAuto = 1, Olaviat = 'س'");
            try
            {
                main = null; // the settings are read when the main window loads
                Main();
                NewCard(Unique().Substring(1));
                // A plate built from Unique, e.g. u = "12345678" gives "12" + "ب" + "345" +
                // "ایران" + "67".
                string u = Unique(), plate = u.Substring(0, 2) + "ب" + u.Substring(2, 3) + "ایران" + u.Substring(5, 2);
                MainForm reader = Open(new MainForm());
                Field<TextBox>(reader, "txtPlate").Text = plate;
                // Enter in the reader's plate box offers an entry, which is accepted with btnSave.
                Steps(() => Call(reader, "txtPlate_KeyDown", new KeyEventArgs(Keys.Enter)), Press("btnSave"));
                // DataTable.Select filters the open receipts to this plate; exactly one must
                // exist.
                Assert.Single(new Receipt().SelectAll("Enter").Select("TagNo = '" + plate + "'"));
                System.Threading.Thread.Sleep(1000); // a reading is stamped to the second
                // The same plate read a second later opens no dialog and adds no receipt.
                Steps(() => Call(reader, "txtPlate_KeyDown", new KeyEventArgs(Keys.Enter)));
                Assert.Single(new Receipt().SelectAll("Enter").Select("TagNo = '" + plate + "'"));

                // A card entry while the reader's last stamp is later in the day than now (so from
                // an earlier day) keeps the current reading in the plate dialog.
                string no = Unique().Substring(1), idCard = NewCard(no), now = "20ب" + u.Substring(2, 3) + "ایران10";
                // Seconds since midnight plus 60, e.g. 36000 + 60 = 36060 at 10:00.
                Field<Label>(main, "lblNewCar").Text = ((int)DateTime.Now.TimeOfDay.TotalSeconds + 60).ToString();
                Field<TextBox>(main, "txtTG").Text = now;
                // btnNewRecImg is clicked first, then the plate already in the dialog is saved
                // unchanged.
                Steps(() => Swipe(no), f => { Click(f, "btnNewRecImg"); Flag(((frmGetFlag)f).txtTagNo.Text)(f); });
                // The saved plate is the reading from txtTG.
                Assert.Equal(now, new Receipt().tblReceipt_SelectRowByIdCard(idCard).Rows[0]["TagNo"].ToString());
            }
            finally
            {
                // Restored in finally, so a failure leaves the shared settings as they were.
                Sql("UPDATE tblSetting SET TagReader = 0, PrintAuto = 0, Olaviat = ''");
                // The close asks about a backup, and No declines it.
                Steps(main.Close, Press("No"));
                Application.DoEvents();
                main = null;
            }
        }

        [Fact]
        public void DailySmsReportRunsAtItsTimeWithTheDaysExits()
        {
            string today = new ParkingPrj.Class.PersianDate().GetPersianNow();
            // Column 0 of SMSRep is the day's exit count and column 1 their price total.
            DataRow before = new Receipt().SMSRep("Exit", today).Rows[0];
            // One exit today at 5000, which adds 1 to the count and 5000 to the total.
            NewReceipt("S" + Unique(), today + " 08:00", today + " 09:00", 5000, idDriver: "1");
            DataRow after = new Receipt().SMSRep("Exit", today).Rows[0];
            Assert.Equal(Convert.ToInt32(before[0]) + 1, Convert.ToInt32(after[0]));
            Assert.Equal(Convert.ToInt64(before[1]) + 5000, Convert.ToInt64(after[1]));

            Assert.True(Field<Timer>(Main(), "AutoSmsToAdmins").Enabled);
            new ReportSms().Insert("09120000009", "sms" + Unique(), "");
            // The send time is set to the current minute, so the tick below reaches the sending
            // step.
            Sql("UPDATE tblSetting SET ActiveSms = 1, SmsSendTime = @p0", DateTime.Now.ToString("HH:mm"));
            try
            {
                // The tick ends in one message box.
                Steps(() => Call(Main(), "AutoSmsToAdmins_Tick", EventArgs.Empty), Press("OK"));
            }
            finally
            {
                // Restored in finally, so a failed tick leaves SMS sending off.
                Sql("UPDATE tblSetting SET ActiveSms = 0, SmsSendTime = ''");
            }
            // the modem stand-in cannot open its port here, so the report stops at the connection
            Assert.EndsWith("برقراري ارتباط با دستگاه ارسال پيام ميسر نيست", Field<ListBox>(Main(), "lstError").Items.Cast<object>().Last().ToString());
        }

        [Fact]
        public void CardReadWhileTheCardListIsOpenIsRegisteredWithItsSerial()
        {
            string no = Unique(), serial = "R" + no;
            Steps(() => Call(Main(), "مشاهدهوثبتکارتهاToolStripMenuItem_Click", EventArgs.Empty), f =>
            {
                frmCardList list = (frmCardList)f;
                // The serial is written into the main window's serial box while the card list is
                // open.
                Field<TextBox>(Main(), "txtSerialCard").Text = serial;
                // Pumps messages for up to 30 x 100 ms = 3 s until the list has taken the serial
                // over.
                for (int i = 0; i < 30 && list.txtCardSerial.Text != serial; i++) { System.Threading.Thread.Sleep(100); Application.DoEvents(); }
                list.txtCardNo.Text = no;
                // A new card with this number is saved while the list holds the serial.
                list.btnNew.PerformClick();
                list.Close();
            });
            Assert.Equal(serial, new Card().SelectRowByCardNo(no).Rows[0]["CardSerial"].ToString());
        }

        [Fact]
        public void StartScreenBringsAnOldVersionRowTo514()
        {
            // A version row older than the one the start screen checks for.
            Sql("UPDATE tblVersion SET VersionNo = 205, LastUpdate = '1391/06/01'");
            // Opening the window is enough to bring the version row up to date.
            frmAbout about = Open(new frmAbout());
            DataRow row = new DataAccessLayer.Version().SelectAll().Rows[0];
            Assert.Equal("514", row["VersionNo"].ToString());
            Assert.Equal("1396/11/30", row["LastUpdate"].ToString());
            Assert.Equal("5,1,4", Field<Label>(about, "lblVersion").Text);

            // the restore dialog still holding an earlier backup's name, then cancelled: nothing is restored
            string temp = row["Temp"].ToString(), bak = System.IO.Path.Combine(System.IO.Path.GetTempPath(), Unique() + ".bak");
            System.IO.File.WriteAllText(bak, "UPDATE tblVersion SET Temp = 'restored';");
            // The dialog's FileName is set beforehand, so a restore that ignored the Cancel would
            // run this file.
            Field<OpenFileDialog>(about, "openFile").FileName = bak;
            Steps(() => Click(about, "btnReStore"), Press("Cancel"));
            Assert.Equal(temp, new DataAccessLayer.Version().SelectAll().Rows[0]["Temp"].ToString());
        }

        [Fact]
        public void LoginRefusedForWrongPasswordAndInactiveUser()
        {
            // A password made unique so it cannot match.
            frmLogin login = TryLogin("admin", "wrong" + Unique());
            Assert.NotEqual("", login.lblError.Text);
            // A refused log-in is written to module 3 with user 0.
            Assert.Equal("0 ورود نامعتبر: admin", LastSecure("3"));

            string name = "off" + Unique();
            // A user inserted with IsActive false, who is then refused like a wrong password.
            new User().Insert(name, "کاربر", "True", "False", "False", "False", "False", "True", "False", "False", "False", "False", "False");
            login = TryLogin(name, "");
            Assert.NotEqual("", login.lblError.Text);
            Assert.EndsWith("ورود نامعتبر: " + name, LastSecure("3"));
        }

        [Fact]
        public void LoginOpensMainWindowWithTheUsersRightsUpToTheRegistrationCheck()
        {
            TryLogin("admin", "admin");
            // frmMain_FormClosed ends with Application.Exit; its quit message is taken here so
            // that later dialogs still run.
            for (int i = 0; i < 3; i++) Application.DoEvents();
            Assert.EndsWith("ورود به سیستم", LastSecure("2"));
            // The main window opened by the log-in is found by its form name.
            frmMain opened = (frmMain)Application.OpenForms["frmMain"];
            Assert.Equal("admin", opened.tsslUser.Text);
            Assert.Equal("مدیر", opened.tssUserType.Text);
            Assert.Equal("شماره نسخه 5,1,4", Field<ToolStripStatusLabel>(opened, "toolStripStatusLabel1").Text);
            Assert.True(Field<ToolStripMenuItem>(opened, "تنظیماتToolStripMenuItem").Enabled);
            // Mono leaves the dropped window among the open forms; the other tests need the one made behind the check.
            typeof(FormCollection).GetMethod("Remove", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(Application.OpenForms, new object[] { opened });
        }
    }
}
