// Stand-in for System.Data.SqlClient and the SQL Server behind it, which cannot be had here.
// Only the members that DataAccessLayer/DALBase.cs calls are given; each hands on to the
// MySqlConnector package against the local MariaDB named in Server.txt. The T-SQL text the DAL
// sends is turned into MariaDB's: [name] quoting, "use master" dropped, BACKUP DATABASE ... TO
// DISK=@p dumps the connected database to that file and RESTORE DATABASE ... FROM DISK='f'
// loads such a file; the procedures AutoBackUp and ReStoreBackUp do the same two jobs.
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Text.RegularExpressions;
using MySqlConnector;

namespace System.Data.SqlClient
{
    public sealed class SqlConnection : IDisposable
    {
        internal readonly MySqlConnection Inner;
        internal readonly string ConnectionString;

        public SqlConnection(string connectionString)
        {
            ConnectionString = connectionString;
            Inner = new MySqlConnection(connectionString);
        }

        public void Open() { Inner.Open(); }

        public void Close() { Inner.Close(); }

        public void Dispose() { Inner.Dispose(); }
    }

    public sealed class SqlParameter
    {
        public SqlParameter(string parameterName, object value)
        {
            ParameterName = parameterName;
            Value = value;
        }

        public string ParameterName { get; set; }

        public object Value { get; set; }
    }

    /// <summary>
    /// Unlike the real collection, this is a plain List of SqlParameter, with no AddWithValue and
    /// no Add(name, type) overloads.
    /// </summary>
    public sealed class SqlParameterCollection : List<SqlParameter>
    {
    }

    /// <summary>The type DALBase.ExecuteReader returns; nothing in the program reads from it.</summary>
    public sealed class SqlDataReader
    {
        private readonly MySqlDataReader inner;

        internal SqlDataReader(MySqlDataReader inner) { this.inner = inner; }
    }

    public sealed class SqlCommand
    {
        private readonly SqlParameterCollection parameters = new SqlParameterCollection();

        public SqlCommand() { CommandType = CommandType.Text; }

        internal SqlCommand(string commandText, SqlConnection connection) : this()
        {
            CommandText = commandText;
            Connection = connection;
        }

        public SqlConnection Connection { get; set; }

        public CommandType CommandType { get; set; }

        public string CommandText { get; set; }

        public SqlParameterCollection Parameters { get { return parameters; } }

        public int ExecuteNonQuery()
        {
            if (RunsDumpOrLoad()) return -1;
            using (MySqlCommand cmd = Build())
                return cmd.ExecuteNonQuery();
        }

        /// <summary>SQL Server gives COUNT and int columns as int; MariaDB widens them to long.</summary>
        public object ExecuteScalar()
        {
            using (MySqlCommand cmd = Build())
            {
                object value = cmd.ExecuteScalar();
                if (value is long && (long)value >= int.MinValue && (long)value <= int.MaxValue)
                    return (int)(long)value;
                return value;
            }
        }

        public SqlDataReader ExecuteReader(CommandBehavior behavior)
        {
            return new SqlDataReader(Build().ExecuteReader(behavior));
        }

        internal MySqlCommand Build()
        {
            MySqlCommand cmd = Connection.Inner.CreateCommand();
            cmd.CommandType = CommandType;
            cmd.CommandText = CommandType == CommandType.Text ? ToMariaDb(CommandText) : CommandText;
            foreach (SqlParameter p in parameters)
                cmd.Parameters.AddWithValue(p.ParameterName, p.Value ?? DBNull.Value);
            return cmd;
        }

        /// <summary>T-SQL [name] quoting becomes `name`; "use master" has no meaning for one database.</summary>
        private static string ToMariaDb(string text)
        {
            text = Regex.Replace(text, @"^\s*use\s+master\s+", "", RegexOptions.IgnoreCase);
            // Example: [a]]b] becomes `a]b`; the doubled ]] is T-SQL's escaped bracket, and any
            // backtick inside the name is doubled for MariaDB.
            return Regex.Replace(text, @"\[([^\]]*(?:\]\][^\]]*)*)\]", m => "`" + m.Groups[1].Value.Replace("]]", "]").Replace("`", "``") + "`");
        }

        private bool RunsDumpOrLoad()
        {
            if (CommandType == CommandType.StoredProcedure)
            {
                if (string.Equals(CommandText, "AutoBackUp", StringComparison.OrdinalIgnoreCase))
                    Dump(Value("FileName"));
                else if (string.Equals(CommandText, "ReStoreBackUp", StringComparison.OrdinalIgnoreCase))
                    Load(Value("PathFile"));
                else
                    return false;
                return true;
            }
            string text = ToMariaDb(CommandText ?? "");
            Match backup = Regex.Match(text, @"^\s*BACKUP\s+DATABASE\s+`[^`]*`\s+TO\s+DISK\s*=\s*@(\w+)", RegexOptions.IgnoreCase);
            Match restore = Regex.Match(text, @"^\s*RESTORE\s+DATABASE\s+`[^`]*`\s+FROM\s+DISK\s*=\s*'((?:[^']|'')*)'", RegexOptions.IgnoreCase);
            if (backup.Success)
                Dump(Value(backup.Groups[1].Value));
            else if (restore.Success)
                Load(restore.Groups[1].Value.Replace("''", "'"));
            else
                return false;
            return true;
        }

        private string Value(string name)
        {
            foreach (SqlParameter p in parameters)
                if (string.Equals(p.ParameterName.TrimStart('@'), name, StringComparison.OrdinalIgnoreCase))
                    return Convert.ToString(p.Value);
            return "";
        }

        /// <summary>Writes a dump of the connected database (tables, rows and procedures) to the file.</summary>
        private void Dump(string file)
        {
            if (string.IsNullOrEmpty(file)) throw new ArgumentException("No backup file was given.");
            // A bare file name (AutoBackUp) goes to the backup folder of the settings.
            if (!Path.IsPathRooted(file))
                using (MySqlCommand cmd = Connection.Inner.CreateCommand())
                {
                    cmd.CommandText = "SELECT PathBackUp FROM tblSetting ORDER BY idSetting LIMIT 1";
                    file = Path.Combine(Convert.ToString(cmd.ExecuteScalar()), file);
                }
            string output = Client("mariadb-dump", "--routines --single-transaction", null);
            File.WriteAllText(file, output);
        }

        /// <summary>Loads a file written by Dump into the connected database.</summary>
        private void Load(string file)
        {
            if (!File.Exists(file)) throw new FileNotFoundException("The backup file does not exist.", file);
            Client("mariadb", "", File.ReadAllText(file));
        }

        private string Client(string program, string options, string input)
        {
            MySqlConnectionStringBuilder cs = new MySqlConnectionStringBuilder(Connection.ConnectionString);
            ProcessStartInfo info = new ProcessStartInfo(program,
                string.Format("{0} --host={1} --port={2} --user={3} --password={4} --default-character-set=utf8mb4 {5}",
                    options, cs.Server, cs.Port, cs.UserID, cs.Password, cs.Database));
            info.UseShellExecute = false;
            info.RedirectStandardInput = input != null;
            info.RedirectStandardOutput = true;
            info.RedirectStandardError = true;
            using (Process process = Process.Start(info))
            {
                if (input != null)
                {
                    process.StandardInput.Write(input);
                    process.StandardInput.Close();
                }
                System.Threading.Tasks.Task<string> error = process.StandardError.ReadToEndAsync();
                string output = process.StandardOutput.ReadToEnd();
                process.WaitForExit();
                if (process.ExitCode != 0)
                    throw new InvalidOperationException(program + " failed: " + error.Result);
                return output;
            }
        }
    }

    public sealed class SqlDataAdapter
    {
        public SqlDataAdapter(string selectCommandText, SqlConnection selectConnection)
        {
            SelectCommand = new SqlCommand(selectCommandText, selectConnection);
        }

        public SqlCommand SelectCommand { get; private set; }

        public int Fill(DataSet dataSet)
        {
            using (MySqlCommand cmd = SelectCommand.Build())
                return new MySqlDataAdapter(cmd).Fill(dataSet);
        }

        public int Fill(DataTable dataTable)
        {
            using (MySqlCommand cmd = SelectCommand.Build())
                return new MySqlDataAdapter(cmd).Fill(dataTable);
        }
    }
}
