// SKELETON - to be written (issue 3)
using System;
using System.IO;
using System.Windows.Forms;
using qlmamnon.MyProcess;

namespace qlmamnon
{
    public partial class frmUpdateDataBase : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Runs each statement of MAMNON.sql; one whose table or row is already there is passed
        /// over, so a second start changes nothing. Then adds the school year's missing months.
        /// </summary>
        public void UpdateDataBase()
        {
            T_Process T_Pro = new T_Process();
            string script = File.ReadAllText(Path.Combine(Application.StartupPath, "MAMNON.sql"));
            foreach (string statement in script.Split(new[] { ";\r\n", ";\n" }, StringSplitOptions.RemoveEmptyEntries))
            {
                if (statement.Trim().Length == 0) continue;
                try { T_Pro.Execute(statement.Trim().TrimEnd(';')); }
                catch (Exception ex)
                {
                    string reason = ex.InnerException == null ? ex.Message : ex.InnerException.Message;
                    if (reason.IndexOf("already exists", StringComparison.OrdinalIgnoreCase) < 0 && reason.IndexOf("UNIQUE", StringComparison.OrdinalIgnoreCase) < 0
                        && reason.IndexOf("duplicate", StringComparison.OrdinalIgnoreCase) < 0) throw;
                }
            }
            new frmUpdateDataBase_Process().AddMonths(T_Pro.namhoc);
        }
    }
}
