/*
 * Each query method opens the inherited connection, runs one OleDb command on Cn and closes the
 * connection in finally, so every call stands alone and none leaves it open. A failure is rethrown
 * as an Exception whose message names the method, with the original error kept as InnerException.
 * addCombo builds on getData to fill and bind a ComboBox.
 */
using System;
using System.Data;
using System.Data.OleDb;
using System.Windows.Forms;

namespace qlmamnon.MyProcess
{
    class T_Process : qlmamnon.Common.MyConnection
    {
        public T_Process() { }

        /// <summary>
        /// The current school year, named by the year of the September that opens it.
        /// </summary>
        public int namhoc
        {
            // A month of 9 or later counts in this calendar year's school year: month 3 of year Y
            // gives Y - 1, and month 10 gives Y.
            get { return DateTime.Now.Month >= 9 ? DateTime.Now.Year : DateTime.Now.Year - 1; }
        }

        public DataTable getData(string sql)
        {
            try
            {
                OpenCn();
                DataTable DataTable = new DataTable();
                OleDbCommand CnCmd = new OleDbCommand();
                CnCmd.Connection = Cn;
                CnCmd.CommandText = sql;
                OleDbDataAdapter Adapter = new OleDbDataAdapter();
                Adapter.SelectCommand = CnCmd;
                // Fill adds one row per result row; a query that returns no rows still gives a
                // table with its columns and no rows.
                Adapter.Fill(DataTable);
                return DataTable;
            }
            catch (Exception ex)
            {
                throw new Exception("Lỗi:: getData", ex);
            }
            finally { CloseCn(); }
        }

        /// <summary>
        /// Runs a statement and returns the rows it affected.
        /// </summary>
        public int Execute(string sql)
        {
            try
            {
                OpenCn();
                OleDbCommand CnCmd = new OleDbCommand();
                CnCmd.Connection = Cn;
                CnCmd.CommandText = sql;
                return CnCmd.ExecuteNonQuery();
            }
            catch (Exception ex)
            {
                throw new Exception("Lỗi:: Execute", ex);
            }
            finally { CloseCn(); }
        }

        /// <summary>
        /// The first cell of the query's result, or null when it returns no row.
        /// </summary>
        public object getOneData(string sql)
        {
            try
            {
                OpenCn();
                OleDbCommand CnCmd = new OleDbCommand();
                CnCmd.Connection = Cn;
                CnCmd.CommandText = sql;
                // A first cell holding NULL comes back as DBNull.Value, not null.
                return CnCmd.ExecuteScalar();
            }
            catch (Exception ex)
            {
                throw new Exception("Lỗi:: getOneData", ex);
            }
            finally { CloseCn(); }
        }

        public void addCombo(ComboBox combo, string sql, string displayMember, string valueMember)
        {
            // getData has already closed the connection, so the combo is bound to a filled
            // DataTable that needs no open connection.
            DataTable dt = getData(sql);
            combo.DataSource = dt;
            combo.DisplayMember = displayMember;
            // SelectedValue then yields the valueMember column of the chosen row.
            combo.ValueMember = valueMember;
        }
    }
}
