// Stand-in for System.Data.OleDb with the Jet provider (Mono has no OleDb): the members the program
// calls, handing on to SQLite through Mono.Data.Sqlite. The database file named by Data Source is an
// SQLite file, made when missing. What Jet reads and SQLite does not is rewritten outside quoted
// strings: #...# date literals, & joining strings, COUNTER columns and Format(value, 'Short Date').
using System.Collections.Generic;
using System.Globalization;
using System.Text;
using System.Text.RegularExpressions;
using Mono.Data.Sqlite;

namespace System.Data.OleDb
{
    public enum OleDbType { Boolean, Date, Double, Integer, VarChar, VarWChar }

    public sealed class OleDbConnection : IDisposable
    {
        internal SqliteConnection Sqlite;
        public string ConnectionString { get; set; }
        static OleDbConnection() { SqliteFunction.RegisterFunction(typeof(JetFormat)); }
        public OleDbConnection() { }
        public OleDbConnection(string connectionString) { ConnectionString = connectionString; }
        public ConnectionState State { get { return Sqlite == null ? ConnectionState.Closed : Sqlite.State; } }

        public void Open()
        {
            var builder = new Common.DbConnectionStringBuilder();
            builder.ConnectionString = ConnectionString;
            string file = builder["Data Source"].ToString();
            string folder = AppDomain.CurrentDomain.GetData("DataDirectory") as string ?? AppDomain.CurrentDomain.BaseDirectory;
            file = file.Replace("|DataDirectory|", folder.TrimEnd('/', '\\') + "\\").Replace('\\', IO.Path.DirectorySeparatorChar);
            Sqlite = new SqliteConnection("Data Source=" + file + ";Version=3");
            Sqlite.Open();
        }

        public void Close()
        {
            if (Sqlite != null) Sqlite.Dispose();
            Sqlite = null;
        }

        public void Dispose() { Close(); }
    }

    public sealed class OleDbParameter
    {
        public string ParameterName { get; set; }
        public OleDbType OleDbType { get; set; }
        public object Value { get; set; }
    }

    public sealed class OleDbParameterCollection : List<OleDbParameter>
    {
        public OleDbParameter Add(string name, OleDbType type)
        {
            var parameter = new OleDbParameter { ParameterName = name, OleDbType = type };
            Add(parameter);
            return parameter;
        }

        /// <summary>
        /// The size argument is dropped here, while the OleDb class stores it as the parameter's
        /// Size.
        /// </summary>
        public OleDbParameter Add(string name, OleDbType type, int size) { return Add(name, type); }
    }

    public sealed class OleDbCommand : IDisposable
    {
        public OleDbConnection Connection { get; set; }
        public string CommandText { get; set; }
        public OleDbParameterCollection Parameters { get; } = new OleDbParameterCollection();
        public OleDbCommand() { }
        public OleDbCommand(string commandText, OleDbConnection connection) { CommandText = commandText; Connection = connection; }

        internal SqliteCommand ToSqlite()
        {
            var command = new SqliteCommand(JetSql.ToSqlite(CommandText), Connection.Sqlite);
            foreach (OleDbParameter parameter in Parameters)
            {
                object value = parameter.Value ?? DBNull.Value;
                if (value is DateTime) value = JetSql.DateText((DateTime)value);
                // Each value is bound to SQLite by its ParameterName, while the OleDb provider
                // ignores parameter names and binds values by their order in the collection.
                command.Parameters.Add(new SqliteParameter(parameter.ParameterName, value));
            }
            return command;
        }

        public object ExecuteScalar()
        {
            using (var command = ToSqlite()) return command.ExecuteScalar();
        }

        public int ExecuteNonQuery()
        {
            using (var command = ToSqlite()) return command.ExecuteNonQuery();
        }

        public void Dispose() { }
    }

    public sealed class OleDbDataAdapter
    {
        public OleDbCommand SelectCommand { get; set; }

        public int Fill(DataTable table)
        {
            using (var command = SelectCommand.ToSqlite())
            using (var adapter = new SqliteDataAdapter(command))
                return adapter.Fill(table);
        }
    }

    /// <summary>Jet's Format(value, 'Short Date'): the date in the current culture's short date form.</summary>
    [SqliteFunction(Name = "Format", Arguments = 2, FuncType = FunctionType.Scalar)]
    public sealed class JetFormat : SqliteFunction
    {
        public override object Invoke(object[] args)
        {
            if (args[0] == null || args[0] is DBNull) return null;
            DateTime date = args[0] is DateTime ? (DateTime)args[0] : DateTime.Parse(args[0].ToString(), CultureInfo.InvariantCulture);
            // Any format text other than Short Date gives the date's default ToString form here,
            // while Jet's Format applies the format it is given.
            return string.Equals(args[1] as string, "Short Date", StringComparison.OrdinalIgnoreCase) ? date.ToShortDateString() : date.ToString();
        }
    }

    static class JetSql
    {
        static readonly Regex DateLiteral = new Regex(@"#([^#]*)#");
        static readonly Regex Counter = new Regex(@"\bCOUNTER\b", RegexOptions.IgnoreCase);

        /// <summary>The one text form dates are stored in; DATETIME columns read it back as DateTime.</summary>
        public static string DateText(DateTime date)
        {
            return date.ToString("yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture);
        }

        /// <summary>Jet reads a date literal month-first (#12/14/2026#) or year-first (#2026-12-14#).</summary>
        static string JetDate(Match literal)
        {
            string[] formats = { "yyyy-M-d", "yyyy-M-d H:m:s", "yyyy/M/d", "M/d/yyyy", "M/d/yyyy H:m:s", "M-d-yyyy" };
            // A literal that fits none of these six patterns throws FormatException here, while
            // Jet also reads other date forms, such as ones with month names.
            DateTime date = DateTime.ParseExact(literal.Groups[1].Value.Trim(), formats, CultureInfo.InvariantCulture, DateTimeStyles.None);
            return "'" + DateText(date) + "'";
        }

        public static string ToSqlite(string sql)
        {
            var result = new StringBuilder();
            int start = 0;
            while (start < sql.Length)
            {
                int quote = sql.IndexOf('\'', start);
                int end = quote < 0 ? sql.Length : quote;
                string code = sql.Substring(start, end - start);
                code = DateLiteral.Replace(code, JetDate);
                code = Counter.Replace(code.Replace("&", "||"), "INTEGER");
                result.Append(code);
                if (quote < 0) break;
                int close = quote + 1;
                while (true)
                {
                    close = sql.IndexOf('\'', close);
                    if (close < 0) { close = sql.Length - 1; break; }
                    if (close + 1 < sql.Length && sql[close + 1] == '\'') { close += 2; continue; }
                    break;
                }
                result.Append(sql, quote, close - quote + 1);
                start = close + 1;
            }
            return result.ToString();
        }
    }
}
