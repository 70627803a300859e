/*
 * Reads the whole T_TruongHoc table into a new DataTable through the inherited connection, opening
 * it with OpenCn first and closing it with CloseCn in finally.
 */
using System;
using System.Data.OleDb;

namespace qlmamnon.MyProcess
{
    class frmHoSoDauNam_Process:qlmamnon.Common.MyConnection
    {
        public frmHoSoDauNam_Process(){}
        /// <summary>
        /// get infomation Trường mẫu giáo 
        /// </summary>
        /// <returns>DataTable</returns>
        public System.Data.DataTable getInfo()
        {
            try
            {
                OpenCn();
                System.Data.DataTable DataTable = new System.Data.DataTable();
                OleDbCommand CnCmd = new OleDbCommand();
                CnCmd.Connection = Cn;             
                // The where(1=1) filter is always true, so every row is returned.
                CnCmd.CommandText = "SELECT * FROM T_TruongHoc where(1=1)";         
                OleDbDataAdapter Adapter = new OleDbDataAdapter();
                Adapter.SelectCommand = CnCmd;
                Adapter.Fill(DataTable);
                CloseCn();
                return DataTable;
            }
            catch (Exception ex)
            {
                // Callers see only this fixed message; the underlying error is not attached.
                throw new Exception("Lỗi:: getInfo");
            }
            finally { CloseCn(); }
        }
    }
}
