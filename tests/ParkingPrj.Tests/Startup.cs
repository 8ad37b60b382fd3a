using System;
using System.IO;
using System.Linq;
using MySqlConnector;
using System.Windows.Forms;
using ParkingPrj.DataAccessLayer;
using Xunit;

namespace ParkingPrj.Tests
{
    /// <summary>
    /// The program reads Server.txt beside its executable; under the test host that is the host's
    /// folder, so the test build's copy is placed there. All tests share one database and one
    /// display, so they run one after another.
    /// </summary>
    [CollectionDefinition("db")]
    public class DbCollection : ICollectionFixture<Startup> { }

    public class Startup
    {
        public Startup()
        {
            string source = Path.Combine(Path.GetDirectoryName(new System.Uri(typeof(Startup).Assembly.CodeBase).LocalPath), "Server.txt");
            File.Copy(source, Path.Combine(Application.StartupPath, "Server.txt"), true);
        }
    }

    /// <summary>
    /// What the tests share: plain parameterised SQL (@p0, @p1 …) for rows no form adds, unique
    /// values, and the cards, receipts and security log rows the program's own classes write.
    /// </summary>
    public static class Db
    {
        public static object Sql(string text, params object[] values)
        {
            using (MySqlConnection c = new MySqlConnection(File.ReadAllLines(Path.Combine(Application.StartupPath, "Server.txt")).Last()))
            {
                c.Open();
                MySqlCommand cmd = new MySqlCommand(text, c);
                for (int i = 0; i < values.Length; i++) cmd.Parameters.AddWithValue("@p" + i, values[i]);
                return cmd.ExecuteScalar();
            }
        }

        /// <summary>Eight digits, never a leading zero, so a number reads back as it was typed.</summary>
        public static string Unique() { return (10000000 + DateTime.Now.Ticks % 90000000).ToString(); }

        /// <summary>A new valid card with the serial "S" + no; its idCard.</summary>
        public static string NewCard(string no)
        {
            new Card().Insert(no, "S" + no, "True", "");
            return new Card().SelectRowByCardNo(no).Rows[0]["idCard"].ToString();
        }

        /// <summary>
        /// A receipt as frmMain.SaveReceipt writes it, entered at enter ("yyyy/mm/dd HH:mm"); an exit
        /// in the same form closes it at price, "" leaves it open. Its idReceipt.
        /// </summary>
        public static string NewReceipt(string tag, string enter = "1403/05/01 10:00", string exit = "", int price = 0, string idCard = "0",
            string idCarType = "1", string idDriver = "0", string idUser = "1", int pre = 0, bool esc = false)
        {
            string[] e = enter.Split(' '), x = (exit == "" ? "13__/__/__ __:__" : exit).Split(' ');
            Receipt r = new Receipt();
            Assert.Equal(1, r.Insert("1", idCard, e[0], e[1], idDriver, tag, idCarType, "", "", x[0], x[1], "0", "0", "0", "0", price.ToString(), "", "",
                "0", idUser, "", esc.ToString(), pre.ToString(), exit == "" ? "0" : (pre - price).ToString(), idUser, exit == "" ? "0" : idUser, "0", "0"));
            return r.LastId().ToString();
        }

        /// <summary>The user and text of the last security log row of the module (1 receipts, 2 log-in/out, 3 refused log-ins).</summary>
        public static string LastSecure(string module)
        {
            return Sql("SELECT CONCAT(idUser, ' ', Content) FROM tblSecure WHERE idMadule = @p0 ORDER BY idSecure DESC LIMIT 1", module).ToString();
        }
    }
}
