using System;
using System.Data;
using System.Data.OleDb;

namespace qlmamnon.MyProcess
{
    class frmSuatAn_Process : qlmamnon.Common.MyConnection
    {
        public frmSuatAn_Process() { }

        /// <summary>
        /// Writes the meal hd (a D_hoadonbuaan row) under its own id and its lines. With kho the
        /// stock lines are taken from D_kho again and written as the meal's stock slip.
        /// </summary>
        public void Save(DataRow hd, DataTable lines, bool kho)
        {
            try
            {
                OpenCn();
                Insert("D_hoadonbuaan", hd, hd.Table.Columns);
                foreach (DataRow dr in lines.Rows)
                {
                    dr["laytukho"] = Convert.ToDouble("0" + dr["soluong_kho"]) > 0;
                    Run("INSERT INTO D_hoadonbuaan_chitiet (sohoadon, mathucan, manhom, tenthucan, soluong, dongia, soluong_kho, dongia_kho, laytukho) VALUES (@sohoadon, @mathucan, @manhom, @tenthucan, @soluong, @dongia, @soluong_kho, @dongia_kho, @laytukho)",
                        "@sohoadon", hd["id"], "@mathucan", dr["mathucan"], "@manhom", dr["manhom"], "@tenthucan", dr["tenthucan"], "@soluong", dr["soluong"],
                        "@dongia", dr["dongia"], "@soluong_kho", dr["soluong_kho"], "@dongia_kho", dr["dongia_kho"], "@laytukho", dr["laytukho"]);
                }
                DataRow[] stock = lines.Select("laytukho = true");
                if (!kho || stock.Length == 0) return;
                Run("INSERT INTO D_Danhsachhoadon (sohoadonbuaan, ngay) VALUES (@sohoadonbuaan, @ngay)", "@sohoadonbuaan", hd["id"], "@ngay", hd["ngayxuat"]);
                object madanhsach = Scalar("SELECT max(id) FROM D_Danhsachhoadon WHERE sohoadonbuaan=@sohoadonbuaan", "@sohoadonbuaan", hd["id"]);
                foreach (DataRow dr in stock)
                {
                    Run("UPDATE D_kho SET soluong = soluong - @soluong WHERE mathucan=@mathucan", "@soluong", dr["soluong_kho"], "@mathucan", dr["mathucan"]);
                    Run("INSERT INTO D_chitiethoadon (sohoadon, mathucan, soluong, dongia) VALUES (@sohoadon, @mathucan, @soluong, @dongia)",
                        "@sohoadon", madanhsach, "@mathucan", dr["mathucan"], "@soluong", dr["soluong_kho"], "@dongia", dr["dongia_kho"]);
                }
            }
            catch (Exception ex)
            {
                throw new Exception("Lỗi:: Save", ex);
            }
            finally { CloseCn(); }
        }

        void Insert(string table, DataRow row, DataColumnCollection columns)
        {
            string names = "", values = "";
            object[] args = new object[columns.Count * 2];
            for (int i = 0; i < columns.Count; i++)
            {
                names += (i > 0 ? ", " : "") + columns[i].ColumnName;
                values += (i > 0 ? ", " : "") + "@" + columns[i].ColumnName;
                args[2 * i] = "@" + columns[i].ColumnName;
                args[2 * i + 1] = row[i];
            }
            Run("INSERT INTO " + table + " (" + names + ") VALUES (" + values + ")", args);
        }

        OleDbCommand Command(string sql, object[] args)
        {
            OleDbCommand CnCmd = new OleDbCommand();
            CnCmd.Connection = Cn;
            CnCmd.CommandText = sql;
            for (int i = 0; i < args.Length; i += 2)
                CnCmd.Parameters.Add((string)args[i], TypeOf(args[i + 1])).Value = args[i + 1];
            return CnCmd;
        }

        int Run(string sql, params object[] args) { return Command(sql, args).ExecuteNonQuery(); }

        object Scalar(string sql, params object[] args) { return Command(sql, args).ExecuteScalar(); }

        static OleDbType TypeOf(object value)
        {
            if (value is DateTime) return OleDbType.Date;
            if (value is bool) return OleDbType.Boolean;
            if (value is double || value is decimal || value is float) return OleDbType.Double;
            if (value is int || value is long || value is short) return OleDbType.Integer;
            return OleDbType.VarWChar;
        }
    }
}
