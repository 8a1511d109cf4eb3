// Stand-in for the Access OLE DB provider (Mono's System.Data.OleDb is not implemented and no
// Access engine runs here). OleDbConnection, OleDbCommand and OleDbDataAdapter, with only the
// members the program calls, hand the work to a SQLite file through Mono.Data.Sqlite: the
// connection string's Data Source (|DataDirectory| honoured) names the file, and a file that does
// not exist yet is made from the schema <name>.sql beside the program (Report.mdb -> Report.sql).
// The Access forms of the program's SQL are turned into SQLite's: #date# literals, @@IDENTITY and
// positional ? parameters. DATETIME values are stored as text "yyyy-MM-dd HH:mm:ss".
using System.Data.Common;
using System.Globalization;
using System.IO;
using System.Text.RegularExpressions;
using Mono.Data.Sqlite;

namespace System.Data.OleDb
{
    public sealed class OleDbConnection : IDisposable
    {
        internal readonly SqliteConnection Sqlite;

        public OleDbConnection(string connectionString)
        {
            Sqlite = new SqliteConnection("Data Source=" + DataFile(connectionString));
        }

        public void Open() { Sqlite.Open(); }
        public void Close() { Sqlite.Close(); }
        public void Dispose() { Sqlite.Dispose(); }

        static readonly object creating = new object();

        /// <summary>The SQLite file of an OLE DB connection string, made from its schema when missing.</summary>
        static string DataFile(string connectionString)
        {
            string source = Regex.Match(connectionString, @"Data Source\s*=\s*([^;]+)", RegexOptions.IgnoreCase).Groups[1].Value.Trim();
            string dir = AppDomain.CurrentDomain.GetData("DataDirectory") as string ?? AppDomain.CurrentDomain.BaseDirectory;
            source = source.Replace("|DataDirectory|", dir + "\\").Replace('\\', Path.DirectorySeparatorChar);
            string file = Path.GetFullPath(source);
            lock (creating)
            {
                if (!File.Exists(file))
                {
                    string schema = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, Path.GetFileNameWithoutExtension(file) + ".sql");
                    string made = file + ".new";
                    File.Delete(made);
                    using (SqliteConnection conn = new SqliteConnection("Data Source=" + made))
                    {
                        conn.Open();
                        using (SqliteCommand cmd = new SqliteCommand(File.ReadAllText(schema), conn))
                            cmd.ExecuteNonQuery();
                    }
                    File.Move(made, file);
                }
            }
            return file;
        }
    }

    public sealed class OleDbCommand : IDisposable
    {
        readonly SqliteCommand cmd;

        public OleDbCommand(string sql, OleDbConnection connection)
        {
            cmd = new SqliteCommand(Translate(sql), connection.Sqlite);
            Parameters = new OleDbParameterCollection(cmd);
        }

        public OleDbParameterCollection Parameters { get; private set; }
        public int ExecuteNonQuery() { return cmd.ExecuteNonQuery(); }
        public object ExecuteScalar() { return cmd.ExecuteScalar(); }
        public void Dispose() { cmd.Dispose(); }
        internal SqliteCommand Sqlite { get { return cmd; } }

        static readonly Regex access = new Regex(@"'(?:[^']|'')*'|#([^#']+)#|@@IDENTITY|\?", RegexOptions.IgnoreCase);

        /// <summary>
        /// Access SQL to SQLite's: a #date# literal becomes the stored text form of its time,
        /// @@IDENTITY the last inserted row id, the n-th ? the parameter @pn; quoted text stays.
        /// </summary>
        internal static string Translate(string sql)
        {
            int n = 0;
            return access.Replace(sql, m =>
            {
                if (m.Value[0] == '\'')
                    return m.Value;
                if (m.Value[0] == '#')
                    return "'" + DateTime.Parse(m.Groups[1].Value, CultureInfo.InvariantCulture).ToString("yyyy-MM-dd HH:mm:ss") + "'";
                if (m.Value[0] == '?')
                    return "@p" + n++;
                return "last_insert_rowid()";
            });
        }
    }

    /// <summary>The positional parameters of a command, in the order they are added.</summary>
    public sealed class OleDbParameterCollection
    {
        readonly SqliteCommand cmd;

        internal OleDbParameterCollection(SqliteCommand cmd) { this.cmd = cmd; }

        public DbParameter AddWithValue(string parameterName, object value)
        {
            return cmd.Parameters.AddWithValue("@p" + cmd.Parameters.Count, value ?? DBNull.Value);
        }
    }

    public sealed class OleDbDataAdapter : IDisposable
    {
        readonly OleDbCommand select;

        public OleDbDataAdapter(string selectCommandText, OleDbConnection connection)
        {
            select = new OleDbCommand(selectCommandText, connection);
        }

        public int Fill(DataTable dataTable)
        {
            using (SqliteDataAdapter adapter = new SqliteDataAdapter(select.Sqlite))
                return adapter.Fill(dataTable);
        }

        public void Dispose() { select.Dispose(); }
    }
}
