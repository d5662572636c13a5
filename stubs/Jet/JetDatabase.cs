// Stand-in for the Jet OLE DB provider (Microsoft.Jet.OLEDB.4.0) and the parts of the ADOX and
// ADODB COM libraries that the desktop program calls; none of them exists on Mono. The program's
// Access database is kept in one SQLite file (through Mono.Data.Sqlite) at the path that the
// connection string's Data Source names, and the program's Jet SQL is run as written after
// rewriting the forms SQLite lacks: "select top N ...", "Delete * from" and a table name that
// begins with a digit left unbracketed in "drop table".
using System;
using System.Collections.Generic;
using System.IO;
using System.Text.RegularExpressions;
using Mono.Data.Sqlite;

namespace Practice1.Jet
{
    /// <summary>What the stand-in classes share: the file a connection string names and the SQL rewriting.</summary>
    internal static class JetDatabase
    {
        /// <summary>The file that the Data Source of a Jet connection string names, with '/' as separator.</summary>
        public static string FileOf(string connectionString)
        {
            foreach (string part in (connectionString ?? "").Split(';'))
            {
                int eq = part.IndexOf('=');
                if (eq > 0 && part.Substring(0, eq).Trim().Equals("Data Source", StringComparison.OrdinalIgnoreCase))
                    return part.Substring(eq + 1).Trim().Replace('\\', '/');
            }
            throw new ArgumentException("The connection string names no Data Source.");
        }

        /// <summary>Opens the database file; as with Jet, a file that does not exist cannot be opened.</summary>
        public static SqliteConnection Open(string connectionString)
        {
            string file = FileOf(connectionString);
            if (!File.Exists(file))
                throw new FileNotFoundException("Could not find file '" + file + "'.", file);
            var connection = new SqliteConnection("Data Source=" + file);
            connection.Open();
            return connection;
        }

        /// <summary>Creates an empty database file; as with Jet, one that exists already is an error.</summary>
        public static void Create(string connectionString)
        {
            string file = FileOf(connectionString);
            if (File.Exists(file))
                throw new IOException("Database already exists.");
            string folder = Path.GetDirectoryName(file);
            if (folder != "")
                Directory.CreateDirectory(folder);
            SqliteConnection.CreateFile(file);
        }

        static readonly Regex Top = new Regex(@"^\s*select\s+top\s+(\d+)\s+(.*)$", RegexOptions.IgnoreCase | RegexOptions.Singleline);
        static readonly Regex DeleteStar = new Regex(@"^\s*delete\s+\*\s+from\s", RegexOptions.IgnoreCase);
        static readonly Regex DropTable = new Regex(@"^\s*drop\s+table\s+([^\s\[\]]+)\s*$", RegexOptions.IgnoreCase);

        /// <summary>Jet SQL as SQLite takes it.</summary>
        public static string ToSqlite(string sql)
        {
            Match top = Top.Match(sql);
            if (top.Success)
                sql = "select " + top.Groups[2].Value + " limit " + top.Groups[1].Value;
            sql = DropTable.Replace(sql, "drop table [$1]");
            return DeleteStar.Replace(sql, "delete from ");
        }

        /// <summary>Runs one statement that returns no rows.</summary>
        public static void Execute(string connectionString, string sql)
        {
            using (SqliteConnection connection = Open(connectionString))
            using (SqliteCommand command = new SqliteCommand(sql, connection))
                command.ExecuteNonQuery();
        }
    }
}
