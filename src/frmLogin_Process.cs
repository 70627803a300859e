using System;
using System.Data.OleDb;

namespace qlmamnon
{
    class frmLogin_Process:qlmamnon.Common.MyConnection
    {
        public frmLogin_Process(){}
        /// <summary>
        /// get administrator username 
        /// return null if no user found
        /// </summary>
        /// <param name="username"></param>
        /// <param name="password"></param>
        /// <returns></returns>
        public string isAdministrator(string username, string password)
        {
            try
            {
                string retValue;
                OpenCn();
                OleDbCommand CnCmd = new OleDbCommand();
                CnCmd.Connection = Cn;
                CnCmd.CommandText = "SELECT tendangnhap FROM T_admin where(tendangnhap=@tendangnhap and matkhau=@matkhau)";
                CnCmd.Parameters.Add("@tendangnhap",OleDbType.VarChar,30).Value= username;
                CnCmd.Parameters.Add("@matkhau", OleDbType.VarChar, 30).Value = password;
                retValue = (string)CnCmd.ExecuteScalar();
                CloseCn();
                return retValue;
            }
            catch (Exception ex)
            {
                throw new Exception("Lỗi:: isAdministrator");
            }
            finally
            {
                CloseCn();
            }
        }
        public string getPassword(string Uname)
        {
            try
            {
                string retValue;
                OpenCn();
                OleDbCommand CnCmd = new OleDbCommand();
                CnCmd.Connection = Cn;
                CnCmd.CommandText = "SELECT matkhau FROM T_admin where(tendangnhap=@tendangnhap)";
                CnCmd.Parameters.Add("@tendangnhap", OleDbType.VarChar, 30).Value = Uname;
                retValue = (string)CnCmd.ExecuteScalar();
                CloseCn();
                return retValue;
            }
            catch (Exception ex)
            {
                throw new Exception("Lỗi:: getPassword");
            }
            finally
            {
                CloseCn();
            }
        }
        /// <summary>
        /// update admin password
        /// </summary>
        /// <param name="upass">new password</param>
        /// <param name="uname">username</param>
        /// <returns></returns>
        public int UpdatePassword(string upass, string uname)
        {
            try
            {
                OpenCn();
                OleDbCommand CnCmd = new OleDbCommand();
                CnCmd.Connection = Cn;
                CnCmd.CommandText = "UPDATE T_admin set matkhau=@matkhau where(tendangnhap=@tendangnhap)";
                CnCmd.Parameters.Add("@matkhau",OleDbType.VarChar,30).Value = upass;
                CnCmd.Parameters.Add("@tendangnhap", OleDbType.VarChar, 30).Value = uname;
                int retValue = CnCmd.ExecuteNonQuery();
                CloseCn();
                return retValue;
            }
            catch (Exception ex)
            {
                throw new Exception("Lỗi:: UpdatePassword");
            }
            finally
            {
                CloseCn();
            }
        }
    }
}
