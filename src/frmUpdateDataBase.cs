/*
 * On load, runs the SQL script, shows the school's name and education office from the first row of
 * its info, and lists the provinces in gridControl1. A matching administrator sign-in stores the
 * name and password in fields and enables groupBox2, whose buttons open other forms, change the
 * password and add provinces. The password change needs that sign-in first, since it rehashes the
 * stored pair.
 */
using System;
using System.Data;
using System.IO;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using qlmamnon.MyProcess;

namespace qlmamnon
{
    public partial class frmUpdateDataBase : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Set only by a successful sign-in; matkhau then follows each password change, so a second
        /// change checks against the latest password.
        /// </summary>
        string tendangnhap, matkhau;
        public frmUpdateDataBase()
        {
            InitializeComponent();
        }

        private void frmUpdateDataBase_Load(object sender, EventArgs e)
        {
            UpdateDataBase();
            // Rows[0] needs getInfo to return a row; an empty table throws here, after the script
            // has already run.
            DataTable truong = new frmThongTinTruongHoc_Process().getInfo();
            lblTruong.Text = truong.Rows[0]["tentruong"].ToString();
            lblPhong.Text = truong.Rows[0]["phonggiaoduc"].ToString();
            LoadTinh();
        }

        /// <summary>
        /// Runs each statement of MAMNON.sql; one whose table or row is already there is passed
        /// over, so a second start changes nothing. Then adds the school year's missing months.
        /// </summary>
        public void UpdateDataBase()
        {
            T_Process T_Pro = new T_Process();
            string script = File.ReadAllText(Path.Combine(Application.StartupPath, "MAMNON.sql"));
            // A statement ends where a semicolon closes a line, with either line ending; the last
            // keeps its semicolon, e.g. "A;\nB;" gives "A" and "B;", which TrimEnd(';') turns into
            // "B".
            foreach (string statement in script.Split(new[] { ";\r\n", ";\n" }, StringSplitOptions.RemoveEmptyEntries))
            {
                if (statement.Trim().Length == 0) continue;
                try { T_Pro.Execute(statement.Trim().TrimEnd(';')); }
                catch (Exception ex)
                {
                    string reason = ex.InnerException == null ? ex.Message : ex.InnerException.Message;
                    // Only errors naming an existing object, a UNIQUE constraint or a duplicate
                    // are passed over; any other is rethrown, leaving earlier statements applied
                    // and AddMonths not reached.
                    if (reason.IndexOf("already exists", StringComparison.OrdinalIgnoreCase) < 0 && reason.IndexOf("UNIQUE", StringComparison.OrdinalIgnoreCase) < 0
                        && reason.IndexOf("duplicate", StringComparison.OrdinalIgnoreCase) < 0) throw;
                }
            }
            new frmUpdateDataBase_Process().AddMonths(T_Pro.namhoc);
        }

        private void btnDangnhap_Click(object sender, EventArgs e)
        {
            if (txtTendangnhap.Text == "" || txtMatkhau.Text == "")
            {
                XtraMessageBox.Show("Chưa nhập tên đăng nhập hoặc mật khẩu!");
                return;
            }
            if (new frmLogin_Process().isAdministrator(txtTendangnhap.Text, txtMatkhau.Text) == null)
            {
                XtraMessageBox.Show("Sai tên đăng nhập hoặc mật khẩu!");
                return;
            }
            tendangnhap = txtTendangnhap.Text;
            matkhau = txtMatkhau.Text;
            groupBox2.Enabled = true;
        }

        private void btnNhatky_Click(object sender, EventArgs e)
        {
            new frmHoaDonBuaAn().ShowDialog();
        }

        private void btnSocho_Click(object sender, EventArgs e)
        {
            new frmSoCho().ShowDialog();
        }

        private void btnTonghoptuan_Click(object sender, EventArgs e)
        {
            new frmTonghopdinhduongTuan().ShowDialog();
        }

        private void btnDoimatkhau_Click(object sender, EventArgs e)
        {
            if (txtMatkhaumoi.Text == "")
            {
                XtraMessageBox.Show("Chưa nhập mật khẩu mới!");
                return;
            }
            frmLogin_Process login = new frmLogin_Process();
            if (frmLogin_Process.Hash(tendangnhap, matkhau) != login.getPassword(tendangnhap))
            {
                XtraMessageBox.Show("Mật khẩu cũ không đúng!");
                return;
            }
            login.UpdatePassword(txtMatkhaumoi.Text, tendangnhap);
            matkhau = txtMatkhaumoi.Text;
            XtraMessageBox.Show("Đã đổi mật khẩu!");
        }

        private void LoadTinh()
        {
            // Both columns hold the province name, so the name itself serves as the Id.
            new MethodD_Tinh().AddGirdContro(gridControl1, "SELECT TenTinh AS Id, TenTinh FROM D_Tinh ORDER BY TenTinh");
        }

        private void btnThemtinh_Click(object sender, EventArgs e)
        {
            try
            {
                // Any exception from adding is shown as its message, and LoadTinh is skipped, so
                // the grid keeps its rows.
                new MethodD_Tinh().AddTinhThanh(txtTentinh.Text);
                LoadTinh();
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message);
            }
        }
    }
}
