namespace qlmamnon
{
    partial class frmSuatAn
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
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.dateNgayxuat = new DevExpress.XtraEditors.DateEdit();
            this.cboLoai = new System.Windows.Forms.ComboBox();
            this.cboLoaitre = new System.Windows.Forms.ComboBox();
            this.txtSosuat = new System.Windows.Forms.TextBox();
            this.txtDinhmuc = new System.Windows.Forms.TextBox();
            this.txtSodudaungay = new System.Windows.Forms.TextBox();
            this.txtBuachinh = new System.Windows.Forms.TextBox();
            this.txtBuachinh1 = new System.Windows.Forms.TextBox();
            this.txtBuaphu = new System.Windows.Forms.TextBox();
            this.dgvThucpham = new System.Windows.Forms.DataGridView();
            this.tenthucan = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.soluong = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dongia = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.soluong_kho = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dongia_kho = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.btnLuu = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.dateNgayxuat.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateNgayxuat.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvThucpham)).BeginInit();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 15);
            this.label1.Name = "label1";
            this.label1.Text = "Ngày";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(12, 45);
            this.label2.Name = "label2";
            this.label2.Text = "Bữa";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(12, 75);
            this.label3.Name = "label3";
            this.label3.Text = "Loại hình";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(12, 105);
            this.label4.Name = "label4";
            this.label4.Text = "Số suất";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(12, 135);
            this.label5.Name = "label5";
            this.label5.Text = "Định mức";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(12, 165);
            this.label6.Name = "label6";
            this.label6.Text = "Số dư đầu ngày";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(12, 195);
            this.label7.Name = "label7";
            this.label7.Text = "Bữa chính";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(12, 225);
            this.label8.Name = "label8";
            this.label8.Text = "Bữa chính 2";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(12, 255);
            this.label9.Name = "label9";
            this.label9.Text = "Bữa phụ";
            // 
            // dateNgayxuat
            // 
            this.dateNgayxuat.EditValue = null;
            this.dateNgayxuat.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateNgayxuat.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dateNgayxuat.Location = new System.Drawing.Point(140, 12);
            this.dateNgayxuat.Name = "dateNgayxuat";
            this.dateNgayxuat.Size = new System.Drawing.Size(136, 22);
            this.dateNgayxuat.TabIndex = 0;
            // 
            // cboLoai
            // 
            this.cboLoai.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboLoai.Items.AddRange(new object[] {
            "sang",
            "trua",
            "toi"});
            this.cboLoai.Location = new System.Drawing.Point(140, 42);
            this.cboLoai.Name = "cboLoai";
            this.cboLoai.Size = new System.Drawing.Size(136, 24);
            this.cboLoai.TabIndex = 1;
            // 
            // cboLoaitre
            // 
            this.cboLoaitre.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboLoaitre.Items.AddRange(new object[] {
            "Mẫu giáo",
            "Nhà trẻ"});
            this.cboLoaitre.Location = new System.Drawing.Point(140, 72);
            this.cboLoaitre.Name = "cboLoaitre";
            this.cboLoaitre.Size = new System.Drawing.Size(136, 24);
            this.cboLoaitre.TabIndex = 2;
            // 
            // txtSosuat
            // 
            this.txtSosuat.Location = new System.Drawing.Point(140, 102);
            this.txtSosuat.Name = "txtSosuat";
            this.txtSosuat.Size = new System.Drawing.Size(136, 22);
            this.txtSosuat.TabIndex = 3;
            // 
            // txtDinhmuc
            // 
            this.txtDinhmuc.Location = new System.Drawing.Point(140, 132);
            this.txtDinhmuc.Name = "txtDinhmuc";
            this.txtDinhmuc.Size = new System.Drawing.Size(136, 22);
            this.txtDinhmuc.TabIndex = 4;
            // 
            // txtSodudaungay
            // 
            this.txtSodudaungay.Location = new System.Drawing.Point(140, 162);
            this.txtSodudaungay.Name = "txtSodudaungay";
            this.txtSodudaungay.Size = new System.Drawing.Size(136, 22);
            this.txtSodudaungay.TabIndex = 5;
            // 
            // txtBuachinh
            // 
            this.txtBuachinh.Location = new System.Drawing.Point(140, 192);
            this.txtBuachinh.Name = "txtBuachinh";
            this.txtBuachinh.Size = new System.Drawing.Size(380, 22);
            this.txtBuachinh.TabIndex = 6;
            // 
            // txtBuachinh1
            // 
            this.txtBuachinh1.Location = new System.Drawing.Point(140, 222);
            this.txtBuachinh1.Name = "txtBuachinh1";
            this.txtBuachinh1.Size = new System.Drawing.Size(380, 22);
            this.txtBuachinh1.TabIndex = 7;
            // 
            // txtBuaphu
            // 
            this.txtBuaphu.Location = new System.Drawing.Point(140, 252);
            this.txtBuaphu.Name = "txtBuaphu";
            this.txtBuaphu.Size = new System.Drawing.Size(380, 22);
            this.txtBuaphu.TabIndex = 8;
            // 
            // dgvThucpham
            // 
            this.dgvThucpham.AllowUserToAddRows = false;
            this.dgvThucpham.AllowUserToDeleteRows = false;
            this.dgvThucpham.AutoGenerateColumns = false;
            this.dgvThucpham.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.tenthucan,
            this.soluong,
            this.dongia,
            this.soluong_kho,
            this.dongia_kho});
            this.dgvThucpham.Location = new System.Drawing.Point(12, 282);
            this.dgvThucpham.Name = "dgvThucpham";
            this.dgvThucpham.Size = new System.Drawing.Size(508, 200);
            this.dgvThucpham.TabIndex = 9;
            // 
            // tenthucan
            // 
            this.tenthucan.DataPropertyName = "tenthucan";
            this.tenthucan.HeaderText = "Tên thực phẩm";
            this.tenthucan.Name = "tenthucan";
            this.tenthucan.ReadOnly = true;
            this.tenthucan.Width = 160;
            // 
            // soluong
            // 
            this.soluong.DataPropertyName = "soluong";
            this.soluong.HeaderText = "Số lượng";
            this.soluong.Name = "soluong";
            this.soluong.Width = 80;
            // 
            // dongia
            // 
            this.dongia.DataPropertyName = "dongia";
            this.dongia.HeaderText = "Đơn giá";
            this.dongia.Name = "dongia";
            this.dongia.Width = 80;
            // 
            // soluong_kho
            // 
            this.soluong_kho.DataPropertyName = "soluong_kho";
            this.soluong_kho.HeaderText = "SL kho";
            this.soluong_kho.Name = "soluong_kho";
            this.soluong_kho.Width = 80;
            // 
            // dongia_kho
            // 
            this.dongia_kho.DataPropertyName = "dongia_kho";
            this.dongia_kho.HeaderText = "Giá kho";
            this.dongia_kho.Name = "dongia_kho";
            this.dongia_kho.Width = 80;
            // 
            // btnLuu
            // 
            this.btnLuu.Location = new System.Drawing.Point(429, 488);
            this.btnLuu.LookAndFeel.SkinName = "The Asphalt World";
            this.btnLuu.LookAndFeel.UseDefaultLookAndFeel = false;
            this.btnLuu.Name = "btnLuu";
            this.btnLuu.Size = new System.Drawing.Size(91, 35);
            this.btnLuu.TabIndex = 10;
            this.btnLuu.Text = "&Lưu";
            this.btnLuu.Click += new System.EventHandler(this.btnLuu_Click);
            // 
            // frmSuatAn
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(532, 535);
            this.Controls.Add(this.btnLuu);
            this.Controls.Add(this.dgvThucpham);
            this.Controls.Add(this.txtBuaphu);
            this.Controls.Add(this.txtBuachinh1);
            this.Controls.Add(this.txtBuachinh);
            this.Controls.Add(this.txtSodudaungay);
            this.Controls.Add(this.txtDinhmuc);
            this.Controls.Add(this.txtSosuat);
            this.Controls.Add(this.cboLoaitre);
            this.Controls.Add(this.cboLoai);
            this.Controls.Add(this.dateNgayxuat);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmSuatAn";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Sửa suất ăn";
            this.Load += new System.EventHandler(this.frmSuatAn_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dateNgayxuat.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateNgayxuat.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvThucpham)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label9;
        private DevExpress.XtraEditors.DateEdit dateNgayxuat;
        private System.Windows.Forms.ComboBox cboLoai;
        private System.Windows.Forms.ComboBox cboLoaitre;
        private System.Windows.Forms.TextBox txtSosuat;
        private System.Windows.Forms.TextBox txtDinhmuc;
        private System.Windows.Forms.TextBox txtSodudaungay;
        private System.Windows.Forms.TextBox txtBuachinh;
        private System.Windows.Forms.TextBox txtBuachinh1;
        private System.Windows.Forms.TextBox txtBuaphu;
        private System.Windows.Forms.DataGridView dgvThucpham;
        private System.Windows.Forms.DataGridViewTextBoxColumn tenthucan;
        private System.Windows.Forms.DataGridViewTextBoxColumn soluong;
        private System.Windows.Forms.DataGridViewTextBoxColumn dongia;
        private System.Windows.Forms.DataGridViewTextBoxColumn soluong_kho;
        private System.Windows.Forms.DataGridViewTextBoxColumn dongia_kho;
        private DevExpress.XtraEditors.SimpleButton btnLuu;
    }
}
