using System;
using System.Data.OleDb;

namespace qlmamnon.MyProcess
{
    class frmUpdateDataBase_Process : qlmamnon.Common.MyConnection
    {
        public frmUpdateDataBase_Process() { }

        /// <summary>
        /// Adds the months of the school year namhoc (September to August) that T_namhoc_thang
        /// lacks; returns how many were added.
        /// </summary>
        public int AddMonths(int namhoc)
        {
            try
            {
                OpenCn();
                int added = 0;
                for (int i = 0; i < 12; i++)
                {
                    int thang = (i + 8) % 12 + 1, nam = thang >= 9 ? namhoc : namhoc + 1;
                    OleDbCommand CnCmd = new OleDbCommand();
                    CnCmd.Connection = Cn;
                    CnCmd.CommandText = "SELECT count(*) FROM T_namhoc_thang where(namhoc=@namhoc and thang=@thang)";
                    CnCmd.Parameters.Add("@namhoc", OleDbType.Integer).Value = namhoc;
                    CnCmd.Parameters.Add("@thang", OleDbType.Integer).Value = thang;
                    if (Convert.ToInt32(CnCmd.ExecuteScalar()) > 0) continue;
                    CnCmd.CommandText = "INSERT INTO T_namhoc_thang (namhoc, thang, nam) VALUES (@namhoc, @thang, @nam)";
                    CnCmd.Parameters.Add("@nam", OleDbType.Integer).Value = nam;
                    added += CnCmd.ExecuteNonQuery();
                }
                return added;
            }
            catch (Exception ex)
            {
                throw new Exception("Lỗi:: AddMonths", ex);
            }
            finally { CloseCn(); }
        }
    }
}
