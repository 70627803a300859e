/*
 * Turns the rows of a caller-supplied query into D_Tinh objects for a DevExpress grid, and inserts
 * new names into the D_Tinh table over OleDb. Both MethodD_Tinh methods call the inherited OpenCn
 * first and CloseCn in a finally block, so the connection is closed whether the work succeeds or
 * fails.
 */
using System;
using System.Collections.Generic;
using System.Data.OleDb;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;

namespace qlmamnon.MyProcess
{
    class D_Tinh
    {
        private string id;
        private int stt;
        private string tenTinh;

        public int Stt
        {
            get { return stt; }
            set { stt = value; }
        }

        public string Id
        {
            get { return id; }
            set { id = value; }
        }

        public string TenTinh
        {
            get { return tenTinh; }
            set { tenTinh = value; }
        }
    }
    class MethodD_Tinh : qlmamnon.Common.MyConnection
    {
        public MethodD_Tinh()
        { }

        /// <summary>
        /// strSql runs exactly as given and must return columns named Id and TenTinh; a missing
        /// column throws inside the loop and surfaces as the generic getData error.
        /// </summary>
        public void AddGirdContro(GridControl gird, string strSql)
        {
            try
            {
                OpenCn();
                D_Tinh clsD_Tinh;
                var D_Tinh = new List<D_Tinh>();
                System.Data.DataTable DataTable = new System.Data.DataTable();
                OleDbCommand CnCmd = new OleDbCommand();
                CnCmd.Connection = Cn;
                CnCmd.CommandText = strSql;
                OleDbDataAdapter Adapter = new OleDbDataAdapter();
                Adapter.SelectCommand = CnCmd;
                Adapter.Fill(DataTable);
                int i = 0;
                if (DataTable.Rows.Count > 0)
                {
                    for (i = 0; i <= DataTable.Rows.Count - 1; i++)
                    {
                        //Them vao lop

                        clsD_Tinh = new D_Tinh();
                        // Stt is the zero-based row position, so the first row gets 0 and the
                        // third gets 2.
                        clsD_Tinh.Stt = i;
                        // A DBNull cell becomes an empty string through ToString.
                        clsD_Tinh.Id = DataTable.Rows[i]["Id"].ToString();
                        clsD_Tinh.TenTinh = DataTable.Rows[i]["TenTinh"].ToString();
                        D_Tinh.Add(clsD_Tinh);

                    }
                }
                // Assigned even when no rows came back, which binds the grid to an empty list; on
                // failure the grid is left untouched.
                gird.DataSource = D_Tinh;
            }
            catch (Exception ex)
            {
                throw new Exception("Lỗi:: getData");
            }
            finally { CloseCn(); }
        }

        public int AddTinhThanh(string nameTinh)
        {
            try
            {
                OpenCn();
                int retValue;
                string sql2 = "Insert Into D_Tinh Values(@TenTinh)";
                OleDbCommand CnCmd = new OleDbCommand();
                CnCmd.Connection = Cn;
                CnCmd.CommandText = sql2;
                // OleDb matches parameters by position, not by name; a null name is stored as an
                // empty string.
                CnCmd.Parameters.Add("@TenTinh", OleDbType.VarWChar).Value = nameTinh ?? "";
                // For a successful insert this is the affected row count, 1.
                retValue = CnCmd.ExecuteNonQuery();
                CloseCn();
                return retValue;
            }
            catch (Exception ex)
            {
                throw new Exception("Lỗi:: AddTinhThanh", ex);
            }
            finally { CloseCn(); }
        }
    }
}
