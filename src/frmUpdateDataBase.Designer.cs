namespace qlmamnon
{
    partial class frmUpdateDataBase
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.lblTruong = new System.Windows.Forms.Label();
            this.lblPhong = new System.Windows.Forms.Label();
            this.lblTendangnhap = new System.Windows.Forms.Label();
            this.txtTendangnhap = new System.Windows.Forms.TextBox();
            this.lblMatkhau = new System.Windows.Forms.Label();
            this.txtMatkhau = new System.Windows.Forms.TextBox();
            this.btnDangnhap = new DevExpress.XtraEditors.SimpleButton();
            this.btnNhatky = new DevExpress.XtraEditors.SimpleButton();
            this.btnSocho = new DevExpress.XtraEditors.SimpleButton();
            this.btnTonghoptuan = new DevExpress.XtraEditors.SimpleButton();
            this.lblMatkhaumoi = new System.Windows.Forms.Label();
            this.txtMatkhaumoi = new System.Windows.Forms.TextBox();
            this.btnDoimatkhau = new DevExpress.XtraEditors.SimpleButton();
            this.lblTentinh = new System.Windows.Forms.Label();
            this.txtTentinh = new System.Windows.Forms.TextBox();
            this.btnThemtinh = new DevExpress.XtraEditors.SimpleButton();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colTenTinh = new DevExpress.XtraGrid.Columns.GridColumn();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            this.SuspendLayout();
            // 
            // lblTruong
            // 
            this.lblTruong.Location = new System.Drawing.Point(12, 9);
            this.lblTruong.Name = "lblTruong";
            this.lblTruong.Size = new System.Drawing.Size(536, 20);
            this.lblTruong.TabIndex = 0;
            this.lblTruong.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Bold);
            // 
            // lblPhong
            // 
            this.lblPhong.Location = new System.Drawing.Point(12, 32);
            this.lblPhong.Name = "lblPhong";
            this.lblPhong.Size = new System.Drawing.Size(536, 20);
            this.lblPhong.TabIndex = 1;
            // 
            // lblTendangnhap
            // 
            this.lblTendangnhap.Location = new System.Drawing.Point(10, 25);
            this.lblTendangnhap.Name = "lblTendangnhap";
            this.lblTendangnhap.Size = new System.Drawing.Size(100, 20);
            this.lblTendangnhap.TabIndex = 2;
            this.lblTendangnhap.Text = "Tên đăng nhập:";
            // 
            // txtTendangnhap
            // 
            this.txtTendangnhap.Location = new System.Drawing.Point(110, 22);
            this.txtTendangnhap.Name = "txtTendangnhap";
            this.txtTendangnhap.Size = new System.Drawing.Size(120, 22);
            this.txtTendangnhap.TabIndex = 3;
            // 
            // lblMatkhau
            // 
            this.lblMatkhau.Location = new System.Drawing.Point(240, 25);
            this.lblMatkhau.Name = "lblMatkhau";
            this.lblMatkhau.Size = new System.Drawing.Size(75, 20);
            this.lblMatkhau.TabIndex = 4;
            this.lblMatkhau.Text = "Mật khẩu:";
            // 
            // txtMatkhau
            // 
            this.txtMatkhau.Location = new System.Drawing.Point(315, 22);
            this.txtMatkhau.Name = "txtMatkhau";
            this.txtMatkhau.Size = new System.Drawing.Size(100, 22);
            this.txtMatkhau.TabIndex = 5;
            this.txtMatkhau.PasswordChar = '*';
            // 
            // btnDangnhap
            // 
            this.btnDangnhap.Location = new System.Drawing.Point(425, 20);
            this.btnDangnhap.Name = "btnDangnhap";
            this.btnDangnhap.Size = new System.Drawing.Size(100, 26);
            this.btnDangnhap.TabIndex = 6;
            this.btnDangnhap.Text = "Đăng nhập";
            this.btnDangnhap.Click += new System.EventHandler(this.btnDangnhap_Click);
            // 
            // btnNhatky
            // 
            this.btnNhatky.Location = new System.Drawing.Point(10, 22);
            this.btnNhatky.Name = "btnNhatky";
            this.btnNhatky.Size = new System.Drawing.Size(165, 28);
            this.btnNhatky.TabIndex = 7;
            this.btnNhatky.Text = "Nhật ký bữa ăn";
            this.btnNhatky.Click += new System.EventHandler(this.btnNhatky_Click);
            // 
            // btnSocho
            // 
            this.btnSocho.Location = new System.Drawing.Point(185, 22);
            this.btnSocho.Name = "btnSocho";
            this.btnSocho.Size = new System.Drawing.Size(165, 28);
            this.btnSocho.TabIndex = 8;
            this.btnSocho.Text = "Sổ đi chợ";
            this.btnSocho.Click += new System.EventHandler(this.btnSocho_Click);
            // 
            // btnTonghoptuan
            // 
            this.btnTonghoptuan.Location = new System.Drawing.Point(360, 22);
            this.btnTonghoptuan.Name = "btnTonghoptuan";
            this.btnTonghoptuan.Size = new System.Drawing.Size(165, 28);
            this.btnTonghoptuan.TabIndex = 9;
            this.btnTonghoptuan.Text = "Tổng hợp dinh dưỡng tuần";
            this.btnTonghoptuan.Click += new System.EventHandler(this.btnTonghoptuan_Click);
            // 
            // lblMatkhaumoi
            // 
            this.lblMatkhaumoi.Location = new System.Drawing.Point(10, 65);
            this.lblMatkhaumoi.Name = "lblMatkhaumoi";
            this.lblMatkhaumoi.Size = new System.Drawing.Size(100, 20);
            this.lblMatkhaumoi.TabIndex = 10;
            this.lblMatkhaumoi.Text = "Mật khẩu mới:";
            // 
            // txtMatkhaumoi
            // 
            this.txtMatkhaumoi.Location = new System.Drawing.Point(110, 62);
            this.txtMatkhaumoi.Name = "txtMatkhaumoi";
            this.txtMatkhaumoi.Size = new System.Drawing.Size(120, 22);
            this.txtMatkhaumoi.TabIndex = 11;
            this.txtMatkhaumoi.PasswordChar = '*';
            // 
            // btnDoimatkhau
            // 
            this.btnDoimatkhau.Location = new System.Drawing.Point(240, 60);
            this.btnDoimatkhau.Name = "btnDoimatkhau";
            this.btnDoimatkhau.Size = new System.Drawing.Size(120, 26);
            this.btnDoimatkhau.TabIndex = 12;
            this.btnDoimatkhau.Text = "Đổi mật khẩu";
            this.btnDoimatkhau.Click += new System.EventHandler(this.btnDoimatkhau_Click);
            // 
            // lblTentinh
            // 
            this.lblTentinh.Location = new System.Drawing.Point(10, 100);
            this.lblTentinh.Name = "lblTentinh";
            this.lblTentinh.Size = new System.Drawing.Size(100, 20);
            this.lblTentinh.TabIndex = 13;
            this.lblTentinh.Text = "Tỉnh/thành:";
            // 
            // txtTentinh
            // 
            this.txtTentinh.Location = new System.Drawing.Point(110, 97);
            this.txtTentinh.Name = "txtTentinh";
            this.txtTentinh.Size = new System.Drawing.Size(120, 22);
            this.txtTentinh.TabIndex = 14;
            // 
            // btnThemtinh
            // 
            this.btnThemtinh.Location = new System.Drawing.Point(240, 95);
            this.btnThemtinh.Name = "btnThemtinh";
            this.btnThemtinh.Size = new System.Drawing.Size(120, 26);
            this.btnThemtinh.TabIndex = 15;
            this.btnThemtinh.Text = "Thêm tỉnh";
            this.btnThemtinh.Click += new System.EventHandler(this.btnThemtinh_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.lblTendangnhap);
            this.groupBox1.Controls.Add(this.txtTendangnhap);
            this.groupBox1.Controls.Add(this.lblMatkhau);
            this.groupBox1.Controls.Add(this.txtMatkhau);
            this.groupBox1.Controls.Add(this.btnDangnhap);
            this.groupBox1.Location = new System.Drawing.Point(12, 60);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(536, 60);
            this.groupBox1.Text = "Đăng nhập";
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.btnNhatky);
            this.groupBox2.Controls.Add(this.btnSocho);
            this.groupBox2.Controls.Add(this.btnTonghoptuan);
            this.groupBox2.Controls.Add(this.lblMatkhaumoi);
            this.groupBox2.Controls.Add(this.txtMatkhaumoi);
            this.groupBox2.Controls.Add(this.btnDoimatkhau);
            this.groupBox2.Controls.Add(this.lblTentinh);
            this.groupBox2.Controls.Add(this.txtTentinh);
            this.groupBox2.Controls.Add(this.btnThemtinh);
            this.groupBox2.Controls.Add(this.gridControl1);
            this.groupBox2.Location = new System.Drawing.Point(12, 130);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(536, 280);
            this.groupBox2.Enabled = false;
            this.groupBox2.Text = "Chức năng";
            // 
            // gridControl1
            // 
            this.gridControl1.Location = new System.Drawing.Point(10, 130);
            this.gridControl1.MainView = this.gridView1;
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.Size = new System.Drawing.Size(515, 140);
            this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            // 
            // gridView1
            // 
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colTenTinh});
            this.gridView1.GridControl = this.gridControl1;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsView.ShowGroupPanel = false;
            // 
            // colTenTinh
            // 
            this.colTenTinh.Caption = "Tỉnh/thành";
            this.colTenTinh.FieldName = "TenTinh";
            this.colTenTinh.Name = "colTenTinh";
            this.colTenTinh.Visible = true;
            this.colTenTinh.VisibleIndex = 0;
            this.colTenTinh.Width = 460;
            // 
            // frmUpdateDataBase
            // 
            this.ClientSize = new System.Drawing.Size(560, 422);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.lblPhong);
            this.Controls.Add(this.lblTruong);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "frmUpdateDataBase";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Quản lý bữa ăn mầm non";
            this.Load += new System.EventHandler(this.frmUpdateDataBase_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.Label lblTruong;
        private System.Windows.Forms.Label lblPhong;
        private System.Windows.Forms.Label lblTendangnhap;
        private System.Windows.Forms.TextBox txtTendangnhap;
        private System.Windows.Forms.Label lblMatkhau;
        private System.Windows.Forms.TextBox txtMatkhau;
        private DevExpress.XtraEditors.SimpleButton btnDangnhap;
        private DevExpress.XtraEditors.SimpleButton btnNhatky;
        private DevExpress.XtraEditors.SimpleButton btnSocho;
        private DevExpress.XtraEditors.SimpleButton btnTonghoptuan;
        private System.Windows.Forms.Label lblMatkhaumoi;
        private System.Windows.Forms.TextBox txtMatkhaumoi;
        private DevExpress.XtraEditors.SimpleButton btnDoimatkhau;
        private System.Windows.Forms.Label lblTentinh;
        private System.Windows.Forms.TextBox txtTentinh;
        private DevExpress.XtraEditors.SimpleButton btnThemtinh;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.GroupBox groupBox2;
        private DevExpress.XtraGrid.GridControl gridControl1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraGrid.Columns.GridColumn colTenTinh;
    }
}
