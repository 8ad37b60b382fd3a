using System;
using System.IO;
using System.Linq;
using MySqlConnector;
using System.Windows.Forms;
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

    /// <summary>What the tests share: plain parameterised SQL (@p0, @p1 …) for rows no form adds, and unique values.</summary>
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

        public static string Unique() { return (DateTime.Now.Ticks % 100000000).ToString(); }
    }
}
