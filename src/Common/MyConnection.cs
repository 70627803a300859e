/*
 * Gives subclasses one OLE DB connection built from the program's settings. Callers open it with
 * OpenCn, run SQL through Run (row count) or Scalar (first value), and close it with CloseCn. Both
 * Run and Scalar build their command through Command, which binds name, value pairs with types
 * chosen by TypeOf.
 */
using System;
using System.Data;
using System.Data.OleDb;

namespace qlmamnon.Common
{
    /// <summary>
    /// Base of the process classes: one connection on the program's database.
    /// </summary>
    class MyConnection
    {
        /// <summary>
        /// Created unopened once per instance, so OpenCn must come before Run or Scalar.
        /// </summary>
        protected OleDbConnection Cn = new OleDbConnection(Properties.Settings.Default.MAMNONConnectionString);

        protected void OpenCn()
        {
            // The state check makes repeated OpenCn calls harmless.
            if (Cn.State != ConnectionState.Open) Cn.Open();
        }

        protected void CloseCn()
        {
            if (Cn.State != ConnectionState.Closed) Cn.Close();
        }

        /// <summary>
        /// A command on the connection with args as name, value pairs, each typed from its value.
        /// </summary>
        protected OleDbCommand Command(string sql, object[] args)
        {
            OleDbCommand CnCmd = new OleDbCommand();
            CnCmd.Connection = Cn;
            CnCmd.CommandText = sql;
            // OLE DB binds parameters by position, so pairs must follow the placeholder order in
            // sql. For example, ("@id", 5) adds @id as Integer with value 5.
            for (int i = 0; i < args.Length; i += 2)
                CnCmd.Parameters.Add((string)args[i], TypeOf(args[i + 1])).Value = args[i + 1];
            return CnCmd;
        }

        protected int Run(string sql, params object[] args) { return Command(sql, args).ExecuteNonQuery(); }

        protected object Scalar(string sql, params object[] args) { return Command(sql, args).ExecuteScalar(); }

        static OleDbType TypeOf(object value)
        {
            if (value is DateTime) return OleDbType.Date;
            if (value is bool) return OleDbType.Boolean;
            if (value is double || value is decimal || value is float) return OleDbType.Double;
            if (value is int || value is long || value is short) return OleDbType.Integer;
            // Strings, null and any other type fall through to VarWChar.
            return OleDbType.VarWChar;
        }
    }
}
