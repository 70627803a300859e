/*
 * On load, fills the controls from drHD's single row and binds the grid to drDanhsach. Saving
 * writes the edited values back into that row, has frmSuatAn_Process work out the figures and then
 * write the meal, and finally reloads the parent and closes.
 */
using System;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using qlmamnon.MyProcess;

namespace qlmamnon
{
    /// <summary>
    /// Re-enters a meal that frmHoaDonBuaAn.btnSua_Click has read and deleted: drHD is its
    /// D_hoadonbuaan row, drDanhsach its lines with their food composition.
    /// </summary>
    public partial class frmSuatAn : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// The caller must set this before saving, because its sdkho and its load method are used
        /// there.
        /// </summary>
        public frmHoaDonBuaAn formcha;
        /// <summary>
        /// This is written back into drHD's id, so the meal is inserted again under the same
        /// number.
        /// </summary>
        int sohoadon;
        DataTable drHD, drDanhsach;
        public frmSuatAn(int sohoadon, DataTable drHD, DataTable drDanhsach)
        {
            InitializeComponent();
            this.sohoadon = sohoadon;
            this.drHD = drHD;
            this.drDanhsach = drDanhsach;
        }

        private void frmSuatAn_Load(object sender, EventArgs e)
        {
            DataRow dr = drHD.Rows[0];
            dateNgayxuat.EditValue = dr["ngayxuat"];
            cboLoai.SelectedItem = dr["loai"].ToString();
            cboLoaitre.SelectedItem = dr["loaitre"].ToString();
            txtSosuat.Text = dr["sosuat"].ToString();
            txtDinhmuc.Text = dr["dinhmuc"].ToString();
            txtSodudaungay.Text = dr["sodudaungay"].ToString();
            txtBuachinh.Text = dr["buachinh"].ToString();
            txtBuachinh1.Text = dr["buachinh1"].ToString();
            txtBuaphu.Text = dr["buaphu"].ToString();
            dgvThucpham.DataSource = drDanhsach;
        }

        /// <summary>
        /// Writes the meal again under its id with its figures worked out from the lines; with
        /// the journal's P_kho "True" the stock is taken again and the slip written.
        /// </summary>
        private void btnLuu_Click(object sender, EventArgs e)
        {
            int sosuat;
            double dinhmuc;
            // The figures are divided by sosuat, so only a positive whole number gets through.
            if (!int.TryParse(txtSosuat.Text, out sosuat) || sosuat <= 0)
            {
                XtraMessageBox.Show("Số suất phải là số nguyên lớn hơn 0", "Thông báo", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            if (!double.TryParse(txtDinhmuc.Text, out dinhmuc))
            {
                XtraMessageBox.Show("Định mức phải là số", "Thông báo", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            // This commits the pending cell edit and the current row's edit, so drDanhsach holds
            // the typed values before the figures are worked out.
            dgvThucpham.EndEdit();
            BindingContext[drDanhsach].EndCurrentEdit();
            DataRow dr = drHD.Rows[0];
            dr["id"] = sohoadon;
            dr["ngayxuat"] = dateNgayxuat.DateTime;
            dr["loai"] = cboLoai.Text;
            dr["loaitre"] = cboLoaitre.Text;
            dr["sosuat"] = sosuat;
            dr["dinhmuc"] = dinhmuc;
            dr["sodudaungay"] = double.Parse(txtSodudaungay.Text);
            dr["buachinh"] = txtBuachinh.Text;
            dr["buachinh1"] = txtBuachinh1.Text;
            dr["buaphu"] = txtBuaphu.Text;
            frmSuatAn_Process pro = new frmSuatAn_Process();
            // This has to run before Save, because Save inserts the row with the figure columns
            // that TinhDinhDuong fills.
            pro.TinhDinhDuong(dr, drDanhsach);
            pro.Save(dr, drDanhsach, formcha.sdkho.Equals("True"));
            // Reloading the parent shows the meal written again in its list.
            formcha.frmHoaDonBuaAn_Load(this, EventArgs.Empty);
            this.Close();
        }
    }
}
