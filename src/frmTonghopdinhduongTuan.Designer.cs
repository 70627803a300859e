namespace qlmamnon
{
    partial class frmTonghopdinhduongTuan
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmTonghopdinhduongTuan));
            this.lblNgaytrongtuan = new System.Windows.Forms.Label();
            this.lblTungay = new System.Windows.Forms.Label();
            this.lblDenngay = new System.Windows.Forms.Label();
            this.button1 = new DevExpress.XtraEditors.SimpleButton();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.cboLoaihinh = new System.Windows.Forms.ComboBox();
            this.lblloaihinh = new System.Windows.Forms.Label();
            this.dateEdit1 = new DevExpress.XtraEditors.DateEdit();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit1.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit1.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // lblNgaytrongtuan
            // 
            this.lblNgaytrongtuan.AutoSize = true;
            this.lblNgaytrongtuan.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblNgaytrongtuan.ForeColor = System.Drawing.Color.Red;
            this.lblNgaytrongtuan.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblNgaytrongtuan.Location = new System.Drawing.Point(28, 26);
            this.lblNgaytrongtuan.Name = "lblNgaytrongtuan";
            this.lblNgaytrongtuan.Size = new System.Drawing.Size(186, 16);
            this.lblNgaytrongtuan.TabIndex = 14;
            this.lblNgaytrongtuan.Text = "Chọn một ngày trong tuần:";
            // 
            // lblTungay
            // 
            this.lblTungay.AutoSize = true;
            this.lblTungay.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTungay.Location = new System.Drawing.Point(45, 62);
            this.lblTungay.Name = "lblTungay";
            this.lblTungay.Size = new System.Drawing.Size(60, 16);
            this.lblTungay.TabIndex = 15;
            this.lblTungay.Text = "Từ ngày:";
            // 
            // lblDenngay
            // 
            this.lblDenngay.AutoSize = true;
            this.lblDenngay.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDenngay.Location = new System.Drawing.Point(45, 91);
            this.lblDenngay.Name = "lblDenngay";
            this.lblDenngay.Size = new System.Drawing.Size(68, 16);
            this.lblDenngay.TabIndex = 15;
            this.lblDenngay.Text = "Đến ngày:";
            // 
            // button1
            // 
            this.button1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.button1.Location = new System.Drawing.Point(118, 121);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(107, 33);
            this.button1.TabIndex = 16;
            this.button1.Text = "Tổng hợp";
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.cboLoaihinh);
            this.groupBox1.Controls.Add(this.lblTungay);
            this.groupBox1.Controls.Add(this.lblloaihinh);
            this.groupBox1.Controls.Add(this.button1);
            this.groupBox1.Controls.Add(this.lblDenngay);
            this.groupBox1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBox1.Location = new System.Drawing.Point(15, 65);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(329, 165);
            this.groupBox1.TabIndex = 17;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Tổng hợp báo cáo:";
            // 
            // cboLoaihinh
            // 
            this.cboLoaihinh.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboLoaihinh.FormattingEnabled = true;
            this.cboLoaihinh.Items.AddRange(new object[] {
            "Mẫu giáo",
            "Nhà trẻ"});
            this.cboLoaihinh.Location = new System.Drawing.Point(118, 30);
            this.cboLoaihinh.Name = "cboLoaihinh";
            this.cboLoaihinh.Size = new System.Drawing.Size(120, 24);
            this.cboLoaihinh.TabIndex = 19;
            // 
            // lblloaihinh
            // 
            this.lblloaihinh.AutoSize = true;
            this.lblloaihinh.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblloaihinh.Location = new System.Drawing.Point(45, 33);
            this.lblloaihinh.Name = "lblloaihinh";
            this.lblloaihinh.Size = new System.Drawing.Size(61, 16);
            this.lblloaihinh.TabIndex = 18;
            this.lblloaihinh.Text = "Loại hình";
            // 
            // dateEdit1
            // 
            this.dateEdit1.EditValue = new System.DateTime(2011, 9, 5, 2, 5, 24, 734);
            this.dateEdit1.Location = new System.Drawing.Point(220, 25);
            this.dateEdit1.Name = "dateEdit1";
            this.dateEdit1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateEdit1.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dateEdit1.Size = new System.Drawing.Size(124, 20);
            this.dateEdit1.TabIndex = 20;
            this.dateEdit1.EditValueChanged += new System.EventHandler(this.dtpNgayTrongTuan_ValueChanged);
            // 
            // frmTonghopdinhduongTuan
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(356, 245);
            this.Controls.Add(this.dateEdit1);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.lblNgaytrongtuan);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "frmTonghopdinhduongTuan";
            this.Text = "Tổng hợp khẩu phần dinh dưỡng trong tuần";
            this.Load += new System.EventHandler(this.frmTonghopdinhduongTuan_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit1.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit1.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label lblNgaytrongtuan;
        private System.Windows.Forms.Label lblTungay;
        private System.Windows.Forms.Label lblDenngay;
        private DevExpress.XtraEditors.SimpleButton button1;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.ComboBox cboLoaihinh;
        private System.Windows.Forms.Label lblloaihinh;
        private DevExpress.XtraEditors.DateEdit dateEdit1;
    }
}
