using System.Data;
using System.Data.OleDb;

namespace qlmamnon.Common
{
    /// <summary>
    /// Base of the process classes: one connection on the program's database.
    /// </summary>
    class MyConnection
    {
        protected OleDbConnection Cn = new OleDbConnection(Properties.Settings.Default.MAMNONConnectionString);

        protected void OpenCn()
        {
            if (Cn.State != ConnectionState.Open) Cn.Open();
        }

        protected void CloseCn()
        {
            if (Cn.State != ConnectionState.Closed) Cn.Close();
        }
    }
}
