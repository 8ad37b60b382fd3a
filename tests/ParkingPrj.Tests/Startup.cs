using System.IO;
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
}
