/*
 * Builds a weekly nutrition report for one child group as a SpreadsheetML file. Excel opens it at
 * the end. The chosen date sets the Monday-to-Saturday week in t2..t7, which button1_Click reads.
 * changeDate must therefore run before a click: Load calls it, and so does the date editor's
 * change event. A click fills a header template, then adds one row per food with daily amounts and
 * nutrient values, then a footer with totals, shares, per-child averages, daily menus and averaged
 * supply ratios. The file is started with file_write and extended with file_append, in that order,
 * then passed to SendReport.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.IO;
using System.Security;
using System.Diagnostics;


namespace qlmamnon
{
    public partial class frmTonghopdinhduongTuan : DevExpress.XtraEditors.XtraForm
    {

        /// <summary>
        /// Holds the last date passed to changeDate. It is only set and read inside changeDate.
        /// </summary>
        private DateTime dtNow;
        /// <summary>
        /// Monday through Saturday of the selected week, keeping the time of day of the picked
        /// value. Every use goes through ToShortDateString or .Date, so the time part never reaches
        /// a query or label.
        /// </summary>
        private DateTime t2, t3, t4, t5, t6, t7;
        /// <summary>
        /// Every database read in button1_Click goes through this object's getData, which hands
        /// back a DataTable.
        /// </summary>
        private qlmamnon.MyProcess.T_Process T_Pro = new qlmamnon.MyProcess.T_Process();
        public frmTonghopdinhduongTuan()
        {
            InitializeComponent();
        }

        /// <summary>
        /// changeDate is called here directly, so t2..t7 and the range labels are set before the
        /// first click whether or not setting DateTime raises the editor's change event.
        /// Preselecting "Mẫu giáo" keeps cboLoaihinh.SelectedItem non-null, which every query in
        /// button1_Click relies on when it calls ToString().
        /// </summary>
        private void frmTonghopdinhduongTuan_Load(object sender, EventArgs e)
        {
            dateEdit1.DateTime = System.DateTime.Now;
            changeDate(dateEdit1.DateTime);
            cboLoaihinh.SelectedItem = "Mẫu giáo";

        }
        /// <summary>
        /// Kills every process named "EXCEL", with no check on which file it has open.
        /// </summary>
        private void endPro()
        {
            foreach (Process p in Process.GetProcessesByName("EXCEL"))
            {
                if (p.ProcessName.StartsWith("EXCEL"))
                {
                    p.Kill();
                }
            }
        }
        /// <summary>
        /// Returns the whole template file as one string, read with StreamReader's default encoding
        /// detection. A missing file throws, and the click handler stops there.
        /// </summary>
        private string file_read(string path)
        {
            StreamReader sr = new StreamReader(path);
            string content = sr.ReadToEnd();
            sr.Close();

            return content;
        }
        /// <summary>
        /// CreateText creates the file or truncates it, so each report starts from the header
        /// alone. WriteLine adds a trailing newline after the content.
        /// </summary>
        private void file_write(string path, string content)
        {
            FileInfo Fi = new FileInfo(path);
            StreamWriter stW = Fi.CreateText();
            stW.WriteLine(content);
            stW.Close();
        }
        /// <summary>
        /// AppendText opens the file at its end, or creates it if it is missing. The body and the
        /// footer are added after the header written by file_write.
        /// </summary>
        private void file_append(string path, string content)
        {
            StreamWriter stW = System.IO.File.AppendText(path);

            stW.WriteLine(content);

            stW.Close();
        }
        /// <summary>
        /// Recomputes the six weekday fields and rewrites the two range labels. It runs on form
        /// load and whenever the date editor's value changes.
        /// </summary>
        private void changeDate(DateTime date)
        {
            dtNow = date;
            // Monday is the anchor. DayOfWeek runs from Sunday = 0 to Saturday = 6, so delta is
            // the number of days back to Monday. Example: a Wednesday gives delta 2, so t2 = date
            // - 2 and t7 = date + 3. A Sunday gives delta 6, so it belongs to the week that ends
            // on it.
            double delta = ((int)dtNow.DayOfWeek + 6) % 7;
            t2 = dtNow.AddDays(-delta);

            // Each later weekday adds one more day to the Monday offset. Wednesday with delta 2
            // gives t3 = date - 1 and t6 = date + 2.
            t3 = dtNow.AddDays(1 - delta);

            t4 = dtNow.AddDays(2 - delta);

            t5 = dtNow.AddDays(3 - delta);

            t6 = dtNow.AddDays(4 - delta);

            t7 = dtNow.AddDays(5 - delta);

            // The labels show only the Monday and Saturday ends. Sunday is never part of the range
            // that the report queries.
            lblTungay.Text = "Từ ngày: Thứ hai, Ngày " + t2.Date.ToShortDateString();
            lblDenngay.Text = "Đến ngày: Thứ bảy, Ngày " + t7.Date.ToShortDateString();

        }

        /// <summary>
        /// Wired to dateEdit1.EditValueChanged in the designer, so every new date recomputes the
        /// week at once.
        /// </summary>
        private void dtpNgayTrongTuan_ValueChanged(object sender, EventArgs e)
        {
            changeDate(dateEdit1.DateTime);
        }

        /// <summary>
        /// Closes Excel, fills and writes the header, then builds the body rows and appends them.
        /// It then fills and appends the footer, registers the report and opens it. Everything
        /// after the sotre check runs only when the week's invoices give a non-empty sum.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            // Excel is closed before the report file is truncated, because an Excel instance with
            // the previous report open may hold the file and make file_write fail.
            endPro();
            // Builds a quoted, comma-separated list of the six short dates for SQL IN clauses,
            // e.g. '5/9/2011', '6/9/2011', and so on. Matching depends on this text equalling what
            // Format(ngayxuat, 'Short Date') yields in the database, since both follow the current
            // short-date format.
            string ngaytrongtuan = "'" + t2.ToShortDateString() + "', '" + t3.ToShortDateString() + "', '" + t4.ToShortDateString() + "', '" + t5.ToShortDateString() + "', '" + t6.ToShortDateString() + "', '" + t7.ToShortDateString() + "'";
            //------Hoa don------------------            

            //--hàng đầu tiên của báo cáo-//

            string header = file_read("excel/baocaodinhduongtuan_header.xml");
            DataTable dtHoadon = new DataTable();
            // SUM over no matching rows gives NULL, which ToString turns into an empty string.
            // That is the only way to reach the "no menus" message at the end.
            dtHoadon = T_Pro.getData("SELECT sum(sosuat) as sotre from D_hoadonbuaan where Format(ngayxuat, 'Short Date') in (" + ngaytrongtuan + ") and loaitre ='"+ cboLoaihinh.SelectedItem.ToString() +"'");
            if (dtHoadon.Rows[0]["sotre"].ToString() != "")
            {
                DataTable dtTruong = new DataTable();
                // Only the first row of T_truonghoc supplies the school name and the education
                // office for the header.
                dtTruong = T_Pro.getData("Select tentruong,phonggiaoduc from T_truonghoc");

                header = header.Replace("{phong}", dtTruong.Rows[0]["phonggiaoduc"].ToString());
                header = header.Replace("{Truong}", dtTruong.Rows[0]["tentruong"].ToString());
                
                header = header.Replace("{loaitre}", cboLoaihinh.SelectedItem.ToString());
                header = header.Replace("{sotre}", dtHoadon.Rows[0]["sotre"].ToString());
                header = header.Replace("{ngay}", "Từ ngày " + t2.Date.ToShortDateString() + " đến ngày " + t7.Date.ToShortDateString());
                // Each day column heading is day/month without zero padding, e.g. 5/9. Replacing
                // {ngay} first leaves {ngay2}..{ngay7} intact, because in those the digit comes
                // before the closing brace.
                header = header.Replace("{ngay2}", t2.Day.ToString() + "/" + t2.Month.ToString());
                header = header.Replace("{ngay3}", t3.Day.ToString() + "/" + t3.Month.ToString());
                header = header.Replace("{ngay4}", t4.Day.ToString() + "/" + t4.Month.ToString());
                header = header.Replace("{ngay5}", t5.Day.ToString() + "/" + t5.Month.ToString());
                header = header.Replace("{ngay6}", t6.Day.ToString() + "/" + t6.Month.ToString());
                header = header.Replace("{ngay7}", t7.Day.ToString() + "/" + t7.Month.ToString());

                // Truncates the report file and writes the filled header. The body and the footer
                // are appended to it later.
                file_write("excel/baocaodinhduongtuan.xml", header);


                DataTable dt = new DataTable();
                // Lists each food used in the week for this group once, sorted by name. The inner
                // join with D_thanhphanhoahoc drops foods with no composition row, so they get no
                // report row and add nothing to the totals.
                dt = T_Pro.getData("SELECT D_hoadonbuaan_chitiet.tenthucan, D_hoadonbuaan_chitiet.mathucan FROM (D_thanhphanhoahoc INNER JOIN D_hoadonbuaan_chitiet ON D_thanhphanhoahoc.mathucan = D_hoadonbuaan_chitiet.mathucan) INNER JOIN D_hoadonbuaan ON D_hoadonbuaan.id=D_hoadonbuaan_chitiet.sohoadon where Format(ngayxuat, 'Short Date') in (" + ngaytrongtuan + ") and loaitre ='" + cboLoaihinh.SelectedItem.ToString() + "' GROUP BY D_hoadonbuaan_chitiet.tenthucan, D_hoadonbuaan_chitiet.mathucan ORDER BY D_hoadonbuaan_chitiet.tenthucan ");
                DataTable dtChitiethoadon = new DataTable();
                string body = "";
                int length = 0;
                // Running totals for the footer. Each one adds the per-food values after rounding
                // to one decimal, so a total is a sum of rounded values.
                double tongcalo = 0, tongprotid = 0, tongprotiddv = 0, tongprotidtv = 0, tonglipid = 0, tonglipiddv = 0, tonglipidtv = 0, tongglucid = 0;
                foreach (DataRow drow in dt.Rows)
                {
                    length++;
                    // Starts a row with a 1-based sequence number and the food name.
                    // SecurityElement.Escape replaces XML special characters so the name cannot
                    // break the sheet.
                    body = body + "<Row>\n<Cell ss:StyleID=\"s85\"><Data ss:Type=\"Number\">" + length + "</Data></Cell>\n<Cell ss:StyleID=\"s88\"><Data ss:Type=\"String\">" + SecurityElement.Escape(drow["tenthucan"].ToString()) + "</Data></Cell>\n";

                    // Each of the six day queries filters a single date. The cell shows the sum of
                    // the returned rows, so a food on several invoices that day shows its total.
                    // An empty result writes a blank string cell, which keeps the column count
                    // fixed.
                    dtChitiethoadon = T_Pro.getData("SELECT ((soluong + soluong_kho)* tylequydoi) as soluongtinh, (soluong + soluong_kho) as soluong from (D_hoadonbuaan_chitiet inner join D_hoadonbuaan on D_hoadonbuaan_chitiet.sohoadon = D_hoadonbuaan.id) inner join D_thanhphanhoahoc on D_thanhphanhoahoc.mathucan = D_hoadonbuaan_chitiet.mathucan  where D_hoadonbuaan_chitiet.mathucan=" + drow["mathucan"] + " and Format(ngayxuat, 'Short Date') in ('" + t2.Date.ToShortDateString() + "') and loaitre ='" + cboLoaihinh.SelectedItem.ToString() + "'");
                    if (dtChitiethoadon.Rows.Count > 0)
                        body += "<Cell ss:StyleID=\"s89\"><Data ss:Type=\"Number\">" + double.Parse(dtChitiethoadon.Compute("Sum(soluong)", "").ToString()) + "</Data></Cell>\n";
                    else
                        body += "<Cell ss:StyleID=\"s89\"><Data ss:Type=\"String\"></Data></Cell>\n";

                    dtChitiethoadon = T_Pro.getData("SELECT ((soluong + soluong_kho)* tylequydoi) as soluongtinh, (soluong + soluong_kho) as soluong from (D_hoadonbuaan_chitiet inner join D_hoadonbuaan on D_hoadonbuaan_chitiet.sohoadon = D_hoadonbuaan.id) inner join D_thanhphanhoahoc on D_thanhphanhoahoc.mathucan = D_hoadonbuaan_chitiet.mathucan  where D_hoadonbuaan_chitiet.mathucan=" + drow["mathucan"] + " and Format(ngayxuat, 'Short Date') in ('" + t3.Date.ToShortDateString() + "') and loaitre ='" + cboLoaihinh.SelectedItem.ToString() + "'");
                    if (dtChitiethoadon.Rows.Count > 0)
                        body += "<Cell ss:StyleID=\"s89\"><Data ss:Type=\"Number\">" + double.Parse(dtChitiethoadon.Compute("Sum(soluong)", "").ToString()) + "</Data></Cell>\n";
                    else
                        body += "<Cell ss:StyleID=\"s89\"><Data ss:Type=\"String\"></Data></Cell>\n";

                    dtChitiethoadon = T_Pro.getData("SELECT ((soluong + soluong_kho)* tylequydoi) as soluongtinh, (soluong + soluong_kho) as soluong from (D_hoadonbuaan_chitiet inner join D_hoadonbuaan on D_hoadonbuaan_chitiet.sohoadon = D_hoadonbuaan.id) inner join D_thanhphanhoahoc on D_thanhphanhoahoc.mathucan = D_hoadonbuaan_chitiet.mathucan  where D_hoadonbuaan_chitiet.mathucan=" + drow["mathucan"] + " and Format(ngayxuat, 'Short Date') in ('" + t4.Date.ToShortDateString() + "') and loaitre ='" + cboLoaihinh.SelectedItem.ToString() + "'");
                    if (dtChitiethoadon.Rows.Count > 0)
                        body += "<Cell ss:StyleID=\"s89\"><Data ss:Type=\"Number\">" + double.Parse(dtChitiethoadon.Compute("Sum(soluong)", "").ToString()) + "</Data></Cell>\n";
                    else
                        body += "<Cell ss:StyleID=\"s89\"><Data ss:Type=\"String\"></Data></Cell>\n";

                    dtChitiethoadon = T_Pro.getData("SELECT ((soluong + soluong_kho)* tylequydoi) as soluongtinh, (soluong + soluong_kho) as soluong from (D_hoadonbuaan_chitiet inner join D_hoadonbuaan on D_hoadonbuaan_chitiet.sohoadon = D_hoadonbuaan.id) inner join D_thanhphanhoahoc on D_thanhphanhoahoc.mathucan = D_hoadonbuaan_chitiet.mathucan  where D_hoadonbuaan_chitiet.mathucan=" + drow["mathucan"] + " and Format(ngayxuat, 'Short Date') in ('" + t5.Date.ToShortDateString() + "') and loaitre ='" + cboLoaihinh.SelectedItem.ToString() + "'");
                    if (dtChitiethoadon.Rows.Count > 0)
                        body += "<Cell ss:StyleID=\"s89\"><Data ss:Type=\"Number\">" + double.Parse(dtChitiethoadon.Compute("Sum(soluong)", "").ToString()) + "</Data></Cell>\n";
                    else
                        body += "<Cell ss:StyleID=\"s89\"><Data ss:Type=\"String\"></Data></Cell>\n";

                    dtChitiethoadon = T_Pro.getData("SELECT ((soluong + soluong_kho) * tylequydoi) as soluongtinh, (soluong + soluong_kho) as soluong from (D_hoadonbuaan_chitiet inner join D_hoadonbuaan on D_hoadonbuaan_chitiet.sohoadon = D_hoadonbuaan.id) inner join D_thanhphanhoahoc on D_thanhphanhoahoc.mathucan = D_hoadonbuaan_chitiet.mathucan  where D_hoadonbuaan_chitiet.mathucan=" + drow["mathucan"] + " and Format(ngayxuat, 'Short Date') in ('" + t6.Date.ToShortDateString() + "') and loaitre ='" + cboLoaihinh.SelectedItem.ToString() + "'");
                    if (dtChitiethoadon.Rows.Count > 0)
                        body += "<Cell ss:StyleID=\"s89\"><Data ss:Type=\"Number\">" + double.Parse(dtChitiethoadon.Compute("Sum(soluong)", "").ToString()) + "</Data></Cell>\n";
                    else
                        body += "<Cell ss:StyleID=\"s89\"><Data ss:Type=\"String\"></Data></Cell>\n";

                    dtChitiethoadon = T_Pro.getData("SELECT ((soluong + soluong_kho) * tylequydoi ) as soluongtinh, (soluong + soluong_kho) as soluong from (D_hoadonbuaan_chitiet inner join D_hoadonbuaan on D_hoadonbuaan_chitiet.sohoadon = D_hoadonbuaan.id) inner join D_thanhphanhoahoc on D_thanhphanhoahoc.mathucan = D_hoadonbuaan_chitiet.mathucan  where D_hoadonbuaan_chitiet.mathucan=" + drow["mathucan"] + " and Format(ngayxuat, 'Short Date') in ('" + t7.Date.ToShortDateString() + "') and loaitre ='" + cboLoaihinh.SelectedItem.ToString() + "'");
                    if (dtChitiethoadon.Rows.Count > 0)
                        body += "<Cell ss:StyleID=\"s89\"><Data ss:Type=\"Number\">" + double.Parse(dtChitiethoadon.Compute("Sum(soluong)", "").ToString()) + "</Data></Cell>\n";
                    else
                        body += "<Cell ss:StyleID=\"s89\"><Data ss:Type=\"String\"></Data></Cell>\n";

                    // R1C1 formula summing the six day cells to its left. Excel recalculates it,
                    // so the displayed value comes from the formula, not from the stored number.
                    body += "<Cell ss:StyleID=\"s89\" ss:Formula=\"=SUM(RC[-6]:RC[-1])\"><Data ss:Type=\"Number\">21</Data></Cell>\n";

                    // Sums quantity × nutrient × tylequydoi × 10 for this food over the whole
                    // week, grouped by dongvat, and only the first row is read. Example: amount
                    // 0.5, calo 100 and tylequydoi 1 give qdcalo = 0.5 × 100 × 1 × 10 = 500.
                    dtChitiethoadon = T_Pro.getData("SELECT dongvat, sum((soluong + soluong_kho) *calo* tylequydoi* 10) as qdcalo, sum((soluong + soluong_kho)*protid* tylequydoi* 10) as qdprotid,sum((soluong + soluong_kho)*lipid* tylequydoi* 10) as qdlipid, sum((soluong + soluong_kho)*glucid* tylequydoi* 10) as qdglucid FROM (D_thanhphanhoahoc INNER JOIN D_hoadonbuaan_chitiet ON D_thanhphanhoahoc.mathucan=D_hoadonbuaan_chitiet.mathucan) INNER JOIN D_hoadonbuaan ON D_hoadonbuaan.id=D_hoadonbuaan_chitiet.sohoadon where Format(ngayxuat, 'Short Date') in (" + ngaytrongtuan + ") AND D_hoadonbuaan_chitiet.mathucan = " + drow["mathucan"] + " and loaitre ='" + cboLoaihinh.SelectedItem.ToString() + "' group by dongvat");
                    body += "<Cell ss:StyleID=\"s89\"><Data ss:Type=\"Number\">" + Math.Round(double.Parse(dtChitiethoadon.Rows[0]["qdcalo"].ToString()), 1) + "</Data></Cell>\n";
                    tongcalo = tongcalo + Math.Round(double.Parse(dtChitiethoadon.Rows[0]["qdcalo"].ToString()), 1);

                    // A boolean dongvat converts to the text "True". The four protein and lipid
                    // cells run in the order protein, protein, lipid, lipid. Animal values fill
                    // the first and third cells and the others go in the second and fourth, with
                    // blank string cells keeping each value in its column.
                    if (dtChitiethoadon.Rows[0]["dongvat"].ToString() == "True")
                    {
                        body += "<Cell ss:StyleID=\"s89\"><Data ss:Type=\"Number\">" + Math.Round(double.Parse(dtChitiethoadon.Rows[0]["qdprotid"].ToString()), 1) + "</Data></Cell>\n<Cell ss:StyleID=\"s89\"><Data ss:Type=\"String\"></Data></Cell>\n<Cell ss:StyleID=\"s89\"><Data ss:Type=\"Number\">" + Math.Round(double.Parse(dtChitiethoadon.Rows[0]["qdlipid"].ToString()), 1) + "</Data></Cell>\n<Cell ss:StyleID=\"s89\"><Data ss:Type=\"String\"></Data></Cell>\n";
                        tongprotiddv = tongprotiddv + Math.Round(double.Parse(dtChitiethoadon.Rows[0]["qdprotid"].ToString()), 1);
                        tonglipiddv = tonglipiddv + Math.Round(double.Parse(dtChitiethoadon.Rows[0]["qdlipid"].ToString()), 1);
                    }
                    else
                    {
                        body += "<Cell ss:StyleID=\"s89\"><Data ss:Type=\"String\"></Data></Cell>\n<Cell ss:StyleID=\"s89\"><Data ss:Type=\"Number\">" + Math.Round(double.Parse(dtChitiethoadon.Rows[0]["qdprotid"].ToString()), 1) + "</Data></Cell>\n<Cell ss:StyleID=\"s89\"><Data ss:Type=\"String\"></Data></Cell>\n<Cell ss:StyleID=\"s89\"><Data ss:Type=\"Number\">" + Math.Round(double.Parse(dtChitiethoadon.Rows[0]["qdlipid"].ToString()), 1) + "</Data></Cell>\n";
                        tongprotidtv = tongprotidtv + Math.Round(double.Parse(dtChitiethoadon.Rows[0]["qdprotid"].ToString()), 1);
                        tonglipidtv = tonglipidtv + Math.Round(double.Parse(dtChitiethoadon.Rows[0]["qdlipid"].ToString()), 1);
                    }

                    // The overall protein and lipid totals take every food from both branches.
                    // They are the denominators for the footer's percentages.
                    tongprotid = tongprotid + Math.Round(double.Parse(dtChitiethoadon.Rows[0]["qdprotid"].ToString()), 1);

                    tonglipid = tonglipid + Math.Round(double.Parse(dtChitiethoadon.Rows[0]["qdlipid"].ToString()), 1);


                    // The glucid cell is the last in the row, and it closes the row element.
                    body += "<Cell ss:StyleID=\"s89\"><Data ss:Type=\"Number\">" + Math.Round(double.Parse(dtChitiethoadon.Rows[0]["qdglucid"].ToString()), 1) + "</Data></Cell>\n</Row>\n";
                    tongglucid = tongglucid + Math.Round(double.Parse(dtChitiethoadon.Rows[0]["qdglucid"].ToString()), 1);
                }

                // Appends every food row in one write, after the header already on disk.
                file_append("excel/baocaodinhduongtuan.xml", body);
                //--------Footer-----------
                string footer = file_read("excel/baocaodinhduongtuan_footer.xml");
                // Totals are written with double.ToString, so the decimal separator follows the
                // current culture.
                footer = footer.Replace("{tongcalo}", tongcalo.ToString());
                footer = footer.Replace("{tongprotid}", tongprotid.ToString());
                footer = footer.Replace("{tonglipid}", tonglipid.ToString());
                footer = footer.Replace("{tongglucid}", tongglucid.ToString());

                // Share of animal protein in percent. Example: 30 of 50 gives Math.Round(30 * 100
                // / 50, 1) = 60.0. Every food counts toward exactly one branch, so the animal and
                // other shares add up to about 100, give or take the rounding.
                double protiddv = Math.Round(tongprotiddv * 100 / tongprotid, 1);
                footer = footer.Replace("{protiddv}", protiddv.ToString());

                double protidtv = Math.Round(tongprotidtv * 100 / tongprotid, 1);
                footer = footer.Replace("{protidtv}", protidtv.ToString());

                double lipiddv = Math.Round(tonglipiddv * 100 / tonglipid, 1);
                footer = footer.Replace("{lipiddv}", lipiddv.ToString());

                double lipidtv = Math.Round(tonglipidtv * 100 / tonglipid, 1);
                footer = footer.Replace("{lipidtv}", lipidtv.ToString());

                // Per-child averages divide the week totals by sotre, parsed with int.Parse, so
                // the summed sosuat must be whole-number text. Example: tongcalo 12000 with sotre
                // 40 gives 300.0.
                double calo_tb = Math.Round(tongcalo / int.Parse(dtHoadon.Rows[0]["sotre"].ToString()),1);
                footer = footer.Replace("{calo_tb}", calo_tb.ToString());

                double protid_tb = Math.Round(tongprotid / int.Parse(dtHoadon.Rows[0]["sotre"].ToString()),1);
                footer = footer.Replace("{protid_tb}", protid_tb.ToString());

                double glucid_tb = Math.Round(tongglucid / int.Parse(dtHoadon.Rows[0]["sotre"].ToString()),1);
                footer = footer.Replace("{glucid_tb}", glucid_tb.ToString());

                double lipid_tb = Math.Round(tonglipid / int.Parse(dtHoadon.Rows[0]["sotre"].ToString()),1);
                footer = footer.Replace("{lipid_tb}", lipid_tb.ToString());

                DataTable dt_thucdon = new DataTable();

                // Fetches the day's menu fields once per invoice detail line. Repeated rows are
                // harmless, because genthucdon reads only the first row for each meal type.
                dt_thucdon = T_Pro.getData("SELECT buachinh,buachinh1,buaphu,D_hoadonbuaan.loai FROM (D_thanhphanhoahoc INNER JOIN D_hoadonbuaan_chitiet ON D_thanhphanhoahoc.mathucan=D_hoadonbuaan_chitiet.mathucan) INNER JOIN D_hoadonbuaan ON D_hoadonbuaan.id=D_hoadonbuaan_chitiet.sohoadon where Format(ngayxuat, 'Short Date') in ('" + t2.ToShortDateString() + "') and loaitre ='" + cboLoaihinh.SelectedItem.ToString() + "'");
                if (dt_thucdon.Rows.Count > 0)
                    footer = footer.Replace("{thu2}", genthucdon(dt_thucdon));
                else
                    footer = footer.Replace("{thu2}", "");

                dt_thucdon = T_Pro.getData("SELECT buachinh,buachinh1,buaphu,D_hoadonbuaan.loai FROM (D_thanhphanhoahoc INNER JOIN D_hoadonbuaan_chitiet ON D_thanhphanhoahoc.mathucan=D_hoadonbuaan_chitiet.mathucan) INNER JOIN D_hoadonbuaan ON D_hoadonbuaan.id=D_hoadonbuaan_chitiet.sohoadon where Format(ngayxuat, 'Short Date') in ('" + t3.ToShortDateString() + "') and loaitre ='" + cboLoaihinh.SelectedItem.ToString() + "'");
                if (dt_thucdon.Rows.Count > 0)
                    footer = footer.Replace("{thu3}", genthucdon(dt_thucdon));
                else
                    footer = footer.Replace("{thu3}", "");

                dt_thucdon = T_Pro.getData("SELECT buachinh,buachinh1,buaphu,D_hoadonbuaan.loai FROM (D_thanhphanhoahoc INNER JOIN D_hoadonbuaan_chitiet ON D_thanhphanhoahoc.mathucan=D_hoadonbuaan_chitiet.mathucan) INNER JOIN D_hoadonbuaan ON D_hoadonbuaan.id=D_hoadonbuaan_chitiet.sohoadon where Format(ngayxuat, 'Short Date') in ('" + t4.ToShortDateString() + "') and loaitre ='" + cboLoaihinh.SelectedItem.ToString() + "'");
                if (dt_thucdon.Rows.Count > 0)
                    footer = footer.Replace("{thu4}", genthucdon(dt_thucdon));
                else
                    footer = footer.Replace("{thu4}", "");

                dt_thucdon = T_Pro.getData("SELECT buachinh,buachinh1,buaphu,D_hoadonbuaan.loai FROM (D_thanhphanhoahoc INNER JOIN D_hoadonbuaan_chitiet ON D_thanhphanhoahoc.mathucan=D_hoadonbuaan_chitiet.mathucan) INNER JOIN D_hoadonbuaan ON D_hoadonbuaan.id=D_hoadonbuaan_chitiet.sohoadon where Format(ngayxuat, 'Short Date') in ('" + t5.ToShortDateString() + "') and loaitre ='" + cboLoaihinh.SelectedItem.ToString() + "'");
                if (dt_thucdon.Rows.Count > 0)
                    footer = footer.Replace("{thu5}", genthucdon(dt_thucdon));
                else
                    footer = footer.Replace("{thu5}", "");

                dt_thucdon = T_Pro.getData("SELECT buachinh,buachinh1,buaphu,D_hoadonbuaan.loai FROM (D_thanhphanhoahoc INNER JOIN D_hoadonbuaan_chitiet ON D_thanhphanhoahoc.mathucan=D_hoadonbuaan_chitiet.mathucan) INNER JOIN D_hoadonbuaan ON D_hoadonbuaan.id=D_hoadonbuaan_chitiet.sohoadon where Format(ngayxuat, 'Short Date') in ('" + t6.ToShortDateString() + "') and loaitre ='" + cboLoaihinh.SelectedItem.ToString() + "'");
                if (dt_thucdon.Rows.Count > 0)
                    footer = footer.Replace("{thu6}", genthucdon(dt_thucdon));
                else
                    footer = footer.Replace("{thu6}", "");

                dt_thucdon = T_Pro.getData("SELECT buachinh,buachinh1,buaphu,D_hoadonbuaan.loai FROM (D_thanhphanhoahoc INNER JOIN D_hoadonbuaan_chitiet ON D_thanhphanhoahoc.mathucan=D_hoadonbuaan_chitiet.mathucan) INNER JOIN D_hoadonbuaan ON D_hoadonbuaan.id=D_hoadonbuaan_chitiet.sohoadon where Format(ngayxuat, 'Short Date') in ('" + t7.ToShortDateString() + "') and loaitre ='" + cboLoaihinh.SelectedItem.ToString() + "'");
                if (dt_thucdon.Rows.Count > 0)
                    footer = footer.Replace("{thu7}", genthucdon(dt_thucdon));
                else
                    footer = footer.Replace("{thu7}", "");

                //----footer2

                DataTable dt_dinhduong = new DataTable();
                // Returns one row per invoice in the week, so dem_ngay counts invoices, not
                // distinct days. Two invoices on one date count twice.
                dt_dinhduong = T_Pro.getData("SELECT id, plg_cungcap FROM D_hoadonbuaan where Format(ngayxuat, 'Short Date') in (" + ngaytrongtuan + ") and loaitre ='" + cboLoaihinh.SelectedItem.ToString() + "'");
                int dem_ngay = dt_dinhduong.Rows.Count;

                double tb_ptcungcap = 0, tb_lcungcap = 0, tb_gcungcap = 0;
                for (int i = 0; i < dem_ngay; i++)
                {
                    string[] cungcap;
                    // plg_cungcap must have at least three ':'-separated parts, each optionally in
                    // brackets. Example: "[15]:[20]:[65]" gives 15, 20 and 65 for protein, lipid
                    // and glucid. With fewer parts the index lookup throws.
                    cungcap = dt_dinhduong.Rows[i]["plg_cungcap"].ToString().Split(':');
                    string p_cungcap, l_cungcap, g_cungcap;
                    p_cungcap = cungcap[0].Replace("[","");
                    p_cungcap = p_cungcap.Replace("]","");

                    l_cungcap = cungcap[1].Replace("[","");
                    l_cungcap = l_cungcap.Replace("]","");

                    g_cungcap = cungcap[2].Replace("[","");
                    g_cungcap = g_cungcap.Replace("]","");
                    tb_ptcungcap = tb_ptcungcap + double.Parse(p_cungcap);
                    tb_lcungcap = tb_lcungcap + double.Parse(l_cungcap);
                    tb_gcungcap = tb_gcungcap + double.Parse(g_cungcap);
                }
                // Averages each supply figure over the invoices. Example: two invoices with
                // protein 15 and 17 give 16.0.
                double ptcungcap = Math.Round(tb_ptcungcap / dem_ngay, 1);
                double lcungcap = Math.Round(tb_lcungcap / dem_ngay, 1);
                double gcungcap = Math.Round(tb_gcungcap / dem_ngay, 1);

                footer = footer.Replace("{p_cungcap}", ptcungcap.ToString());
                footer = footer.Replace("{l_cungcap}", lcungcap.ToString());
                footer = footer.Replace("{g_cungcap}", gcungcap.ToString());

                file_append("excel/baocaodinhduongtuan.xml", footer);

                // Registers the report under a name built from "DinhDuongTuan_", MG or NT for the
                // group, and the picked date as yyyy-MM-dd. That is the selected day, not Monday,
                // and the file path is based on Application.StartupPath.
                MyProcess.SendReport.CreateAndFixReport(Path.Combine(Application.StartupPath + "\\excel\\baocaodinhduongtuan.xml"), "DinhDuongTuan_" + (cboLoaihinh.SelectedItem.ToString() == "Mẫu giáo" ? "MG" : "NT") + "_" + String.Format("{0:yyyy-MM-dd}", dateEdit1.DateTime));
                // Opens the report with a relative path, which resolves against the process's
                // current working directory, not the startup folder used just above.
                Process.Start("excel.exe", "excel/baocaodinhduongtuan.xml");
            }
            else
                DevExpress.XtraEditors.XtraMessageBox.Show("Không có thực đơn nào để tổng hợp", "Thông báo");
        }

        /// <summary>
        /// Builds one text block with morning, noon and evening menus. Each block is picked by loai
        /// = 'sang', 'trua' or 'toi', and a missing meal type is left out. Each block starts with
        /// an apostrophe, and the runs of spaces come from the template. buachinh1 is selected but
        /// not used here. The text is escaped for the sheet's XML.
        /// </summary>
        private string genthucdon(DataTable dt)
        {
            string thucdon = "";
            if (dt.Rows.Count > 0)
            {
                // DataTable.Select filters in memory by meal type. Only the first matching row is
                // used, so later rows of the same type are ignored.
                DataRow[] dr =dt.Select("loai='sang'");
                if (dr.Length!=0)
                {
                    thucdon = thucdon +"'- Sáng:                                    " +"+ Bữa chính:" + dr[0]["buachinh"]  + "                           + Bữa phụ:"  + dr[0]["buaphu"]  ;
                }

                // Noon goes after morning, so the blocks always appear in morning, noon, evening
                // order whatever the row order.
                dr = dt.Select("loai = 'trua'");
                if (dr.Length != 0)
                {
                    thucdon = thucdon + "'- Trưa:                                    " + "+ Bữa chính:" + dr[0]["buachinh"] + "                          + Bữa phụ:" + dr[0]["buaphu"] ; 
                }

                dr = dt.Select("loai = 'toi'");
                if (dr.Length != 0)
                {
                    thucdon = thucdon + "'- Tối:                                    " + "+ Bữa chính:" + dr[0]["buachinh"] + "                           + Bữa phụ:" + dr[0]["buaphu"]   ;
                }
            }
            // Escaping is applied to the joined text, so any &, < or > in menu fields becomes an
            // entity before it goes into the footer XML.
            return SecurityElement.Escape(thucdon);
        }        
    }
}
