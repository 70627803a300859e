using System;
using System.Data.OleDb;
using System.Security.Cryptography;
using System.Text;

namespace qlmamnon
{
    class frmLogin_Process:qlmamnon.Common.MyConnection
    {
        public frmLogin_Process(){}
        /// <summary>
        /// The form matkhau keeps a password in: PBKDF2 (HMAC-SHA256) of the password, salted
        /// with the user name, written as "$" and 28 base64 characters to fit the column's 30.
        /// </summary>
        internal static string Hash(string username, string password)
        {
            // 21 bytes are 7 groups of 3, so base64 gives exactly 28 characters with no "="
            // padding; with "$" that makes 29. Changing the salt text, the 100000 rounds or the
            // length makes every stored value stop matching, and so does renaming a user.
            using (var kdf = new Rfc2898DeriveBytes(password, Encoding.UTF8.GetBytes("qlmamnon:" + username), 100000, HashAlgorithmName.SHA256))
                return "$" + Convert.ToBase64String(kdf.GetBytes(21));
        }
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
                // OleDb binds parameters by position, not by name, so they are added in the order
                // they appear in the SQL.
                CnCmd.Parameters.Add("@tendangnhap",OleDbType.VarChar,30).Value= username;
                // A null password throws in Hash and reaches the caller as "Lỗi::
                // isAdministrator".
                CnCmd.Parameters.Add("@matkhau", OleDbType.VarChar, 30).Value = Hash(username, password);
                // No matching row gives null, which the caller gets as a refused login.
                retValue = (string)CnCmd.ExecuteScalar();
                // A password that an earlier version kept as plain text logs in once and is then
                // kept hashed; a text of the hash's own form is never taken as plain text.
                if (retValue == null && !(password.Length == 29 && password.StartsWith("$")))
                {
                    // Index 1 is @matkhau; @tendangnhap keeps the user name.
                    CnCmd.Parameters[1].Value = password;
                    retValue = (string)CnCmd.ExecuteScalar();
                    // UpdatePassword hashes upass itself, so it must get the plain password, not
                    // Hash's result.
                    if (retValue != null) UpdatePassword(password, username);
                }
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
        /// <summary>
        /// the password of Uname as matkhau keeps it (see Hash)
        /// </summary>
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
                // matkhau comes first in the SQL, so its parameter is added first.
                CnCmd.Parameters.Add("@matkhau",OleDbType.VarChar,30).Value = Hash(uname, upass);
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
