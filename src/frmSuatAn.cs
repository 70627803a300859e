// SKELETON - to be written (issue 4)
namespace qlmamnon
{
    public partial class frmSuatAn : DevExpress.XtraEditors.XtraForm
    {
        public frmHoaDonBuaAn formcha;
        public frmSuatAn(int sohoadon, System.Data.DataTable drHD, System.Data.DataTable drDanhsach) { }
    }
}
