namespace qlmamnon
{
    partial class frmSoCho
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
            this.ngay = new System.Windows.Forms.RadioButton();
            this.thang = new System.Windows.Forms.RadioButton();
            this.date = new DevExpress.XtraEditors.DateEdit();
            this.cbo = new System.Windows.Forms.ComboBox();
            this.simpleButton1 = new DevExpress.XtraEditors.SimpleButton();
            this.pb = new DevExpress.XtraEditors.MarqueeProgressBarControl();
            this.bgWK_ngay = new System.ComponentModel.BackgroundWorker();
            this.bgWK_thang = new System.ComponentModel.BackgroundWorker();
            ((System.ComponentModel.ISupportInitialize)(this.date.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.date.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pb.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // ngay
            // 
            this.ngay.AutoSize = true;
            this.ngay.Checked = true;
            this.ngay.Location = new System.Drawing.Point(12, 12);
            this.ngay.Name = "ngay";
            this.ngay.Size = new System.Drawing.Size(126, 21);
            this.ngay.TabIndex = 0;
            this.ngay.TabStop = true;
            this.ngay.Text = "Theo từng ngày";
            this.ngay.UseVisualStyleBackColor = true;
            this.ngay.CheckedChanged += new System.EventHandler(this.ngay_CheckedChanged);
            // 
            // thang
            // 
            this.thang.AutoSize = true;
            this.thang.Location = new System.Drawing.Point(12, 163);
            this.thang.Name = "thang";
            this.thang.Size = new System.Drawing.Size(99, 21);
            this.thang.TabIndex = 0;
            this.thang.Text = "Theo tháng";
            this.thang.UseVisualStyleBackColor = true;
            this.thang.CheckedChanged += new System.EventHandler(this.thang_CheckedChanged);
            // 
            // date
            // 
            this.date.EditValue = null;
            this.date.Enabled = false;
            this.date.Location = new System.Drawing.Point(144, 12);
            this.date.Name = "date";
            this.date.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 10F);
            this.date.Properties.Appearance.Options.UseFont = true;
            this.date.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.date.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.date.Size = new System.Drawing.Size(136, 22);
            this.date.TabIndex = 1;
            // 
            // cbo
            // 
            this.cbo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbo.Enabled = false;
            this.cbo.FormattingEnabled = true;
            this.cbo.Location = new System.Drawing.Point(144, 163);
            this.cbo.Name = "cbo";
            this.cbo.Size = new System.Drawing.Size(136, 24);
            this.cbo.TabIndex = 2;
            this.cbo.SelectedValueChanged += new System.EventHandler(this.cbo_SelectedValueChanged);
            // 
            // simpleButton1
            // 
            this.simpleButton1.Location = new System.Drawing.Point(286, 12);
            this.simpleButton1.LookAndFeel.SkinName = "The Asphalt World";
            this.simpleButton1.LookAndFeel.UseDefaultLookAndFeel = false;
            this.simpleButton1.Name = "simpleButton1";
            this.simpleButton1.Size = new System.Drawing.Size(91, 45);
            this.simpleButton1.TabIndex = 3;
            this.simpleButton1.Text = "&Xuất Excel";
            this.simpleButton1.Click += new System.EventHandler(this.simpleButton1_Click);
            // 
            // pb
            // 
            this.pb.EditValue = "";
            this.pb.Location = new System.Drawing.Point(34, 39);
            this.pb.Name = "pb";
            this.pb.Properties.ExportMode = DevExpress.XtraEditors.Repository.ExportMode.DisplayText;
            this.pb.Properties.LookAndFeel.SkinName = "The Asphalt World";
            this.pb.Properties.LookAndFeel.UseDefaultLookAndFeel = false;
            this.pb.Properties.ShowTitle = true;
            this.pb.Size = new System.Drawing.Size(246, 18);
            this.pb.TabIndex = 4;
            this.pb.Visible = false;
            // 
            // bgWK_ngay
            // 
            this.bgWK_ngay.WorkerReportsProgress = true;
            this.bgWK_ngay.WorkerSupportsCancellation = true;
            this.bgWK_ngay.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bgWK_ngay_DoWork);
            this.bgWK_ngay.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(this.bgWK_ngay_ProgressChanged);
            // 
            // bgWK_thang
            // 
            this.bgWK_thang.WorkerReportsProgress = true;
            this.bgWK_thang.WorkerSupportsCancellation = true;
            this.bgWK_thang.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bgWK_thang_DoWork);
            this.bgWK_thang.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(this.bgWK_ngay_ProgressChanged);
            // 
            // frmSoCho
            // 
            this.Appearance.Options.UseFont = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(378, 62);
            this.Controls.Add(this.pb);
            this.Controls.Add(this.simpleButton1);
            this.Controls.Add(this.cbo);
            this.Controls.Add(this.date);
            this.Controls.Add(this.thang);
            this.Controls.Add(this.ngay);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Margin = new System.Windows.Forms.Padding(4);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmSoCho";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.Text = "Tổng hợp sổ đi chợ";
            this.Load += new System.EventHandler(this.frmSoCho_Load);
            ((System.ComponentModel.ISupportInitialize)(this.date.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.date.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pb.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.RadioButton ngay;
        private System.Windows.Forms.RadioButton thang;
        private DevExpress.XtraEditors.DateEdit date;
        private System.Windows.Forms.ComboBox cbo;
        private DevExpress.XtraEditors.SimpleButton simpleButton1;
        private DevExpress.XtraEditors.MarqueeProgressBarControl pb;
        private System.ComponentModel.BackgroundWorker bgWK_ngay;
        private System.ComponentModel.BackgroundWorker bgWK_thang;
    }
}
