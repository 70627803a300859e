/*
 * Builds a SpreadsheetML workbook of food purchases for one day or for every day of a chosen
 * month, writes it to excel/sochongay.xml and opens it in Excel. The radio buttons decide which
 * editor is enabled and which of two BackgroundWorkers the export button starts; the month mode
 * reads the combo value stored in txtDate. Each worker loads the day's meal invoices from
 * D_hoadonbuaan through T_pro, wraps generated rows in header and footer templates read from the
 * excel folder, and hides the progress bar through disablePB on both success and failure.
 * Datatable_Merge collapses item rows that share a mathucan when several invoices fall on the same
 * day or meal.
 */
using AT.Base.Validation;
using DevExpress.XtraEditors;
using qlmamnon.MyProcess;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Diagnostics;
using System.IO;
using System.Security;
using System.Linq;
using System.Windows.Forms;

namespace qlmamnon
{
    public partial class frmSoCho : DevExpress.XtraEditors.XtraForm
    {

        /// <summary>
        /// Data-access helper shared by both workers and the load handler; getData runs the SQL
        /// strings built below and addCombo fills the month list.
        /// </summary>
        qlmamnon.MyProcess.T_Process T_pro = new MyProcess.T_Process();
       /// <summary>
       /// Holds the combo's selected value, a "1/month/year" string, which the month worker parses;
       /// it is set only by cbo_SelectedValueChanged.
       /// </summary>
       String txtDate = "";
        public frmSoCho()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Enables the date editor (disabled in the designer) because the day option starts
        /// checked, and fills it with today's date in the current culture's short format.
        /// </summary>
        private void frmSoCho_Load(object sender, EventArgs e)
        {
            date.Enabled = true;
            date.Text = DateTime.Now.Date.ToShortDateString();
            // The query uses Access/Jet syntax, where & concatenates; each combo item shows "Tháng
            // 9 Năm 2023" style text and carries "1/9/2023" style value, for the months of the
            // current school year in month order.
            T_pro.addCombo(cbo, "select '1/'&thang & '/' & nam as thang, 'Tháng ' & thang &' Năm '&nam  as hienthi from T_namhoc_thang where namhoc=" + T_pro.namhoc + " order by namhoc, thang asc", "hienthi", "thang");
        }

        /// <summary>
        /// Returns a new table holding the rows of both inputs, with rows of equal mathucan folded
        /// into one by adding their quantity columns. Example: rows for item A with soluong 3 (Nhà
        /// trẻ) and soluong_Maugiao 5 (Mẫu giáo) become one row holding 3 and 5.
        /// </summary>
        private System.Data.DataTable Datatable_Merge(System.Data.DataTable Data_1, System.Data.DataTable Data_2, string Maugiao)
        {

            System.Data.DataTable Data_3 = new System.Data.DataTable();
            int doublecount = 0;

            // Copy leaves Data_1 untouched, so the callers' accumulating table is replaced by the
            // returned one rather than changed in place.
            Data_3 = Data_1.Copy();
            // DataTable.Merge appends Data_2's rows and, by default, adds any columns Data_1
            // lacks, so a first call on an empty table takes the whole schema from Data_2.
            Data_3.Merge(Data_2);
            for (int i = 0; i < Data_3.Rows.Count; i++)
            {

                doublecount = i;
                for (int k = 0; k < Data_3.Rows.Count; k++)
                {
                    // A row is never compared with itself.
                    if (!(doublecount == k))
                    {
                        // Matching is by the text form of mathucan, so numeric and string keys
                        // that print alike are treated as equal.
                        if (Data_3.Rows[i]["mathucan"].ToString().Equals(Data_3.Rows[k]["mathucan"].ToString()))
                        {
                            // Prefixing "0" lets an empty or null cell parse as 0: "0" + "" gives
                            // "0", and "0" + "2.5" gives "02.5", which parses as 2.5. Each column
                            // is summed only if the merged schema has it.
                            if (Data_3.Columns.Contains("soluong")) Data_3.Rows[i]["soluong"] = double.Parse("0" + Data_3.Rows[i]["soluong"].ToString()) + double.Parse("0" + Data_3.Rows[k]["soluong"].ToString());
                            if (Data_3.Columns.Contains("soluong_kho")) Data_3.Rows[i]["soluong_kho"] = double.Parse("0" + Data_3.Rows[i]["soluong_kho"].ToString()) + double.Parse("0" + Data_3.Rows[k]["soluong_kho"].ToString());
                            // Callers pass "soluong_Maugiao", so this line and the next sum the
                            // Mẫu giáo quantity and its stock quantity.
                            if (Data_3.Columns.Contains(Maugiao)) Data_3.Rows[i][Maugiao] = double.Parse("0" + Data_3.Rows[i][Maugiao].ToString()) + double.Parse("0" + Data_3.Rows[k][Maugiao].ToString());
                            if (Data_3.Columns.Contains(Maugiao + "_kho")) Data_3.Rows[i][Maugiao + "_kho"] = double.Parse("0" + Data_3.Rows[i][Maugiao + "_kho"].ToString()) + double.Parse("0" + Data_3.Rows[k][Maugiao + "_kho"].ToString());
                            // Removing row k shifts later rows down and lowers Rows.Count, which
                            // both loop conditions read again on every pass.
                            Data_3.Rows.Remove(Data_3.Rows[k]);
                        }
                    }
                }
            }
            return Data_3;
        }
        /// <summary>
        /// The two radio buttons share a container, so checking one unchecks the other and both
        /// handlers run; the date editor is usable only while the day option is checked.
        /// </summary>
        private void ngay_CheckedChanged(object sender, EventArgs e)
        {
            if (!ngay.Checked)
            {

                date.Enabled = false;
            }
            else
            {

                date.Enabled = true;
            }

        }

        /// <summary>
        /// Mirrors ngay_CheckedChanged: the month combo is usable only while the month option is
        /// checked.
        /// </summary>
        private void thang_CheckedChanged(object sender, EventArgs e)
        {
            if (!thang.Checked)
            {
                cbo.Enabled = false;
            }
            else
            {
                cbo.Enabled = true;
            }
        }

        /// <summary>
        /// Each button press starts one of two BackgroundWorkers, chosen by the radio button. The
        /// progress bar is hidden again through disablePB when the work finishes or fails. A press
        /// while either worker still runs starts nothing, since both write excel/sochongay.xml.
        /// </summary>
        private void simpleButton1_Click(object sender, EventArgs e)
        {
            if (bgWK_ngay.IsBusy || bgWK_thang.IsBusy) return;
            if (ngay.Checked)
            {
                // The marquee bar is shown before the worker starts so it runs for the whole
                // export; disablePB hides it later.
                pb.Visible = true;
                bgWK_ngay.RunWorkerAsync();
            }
            else
            {
                pb.Visible = true;
                bgWK_thang.RunWorkerAsync();
            }
        }

        /// <summary>
        /// Reads a whole template file; relative paths such as "excel/..." resolve against the
        /// process's current directory.
        /// </summary>
        string file_read(string path)
        {
            StreamReader read = new StreamReader(path);
            string rsTxt = read.ReadToEnd();
            read.Close();
            return rsTxt;
        }

        /// <summary>
        /// FileInfo.CreateText creates the file or overwrites an existing one, so each export
        /// starts from a fresh file; WriteLine adds a trailing newline.
        /// </summary>
        void file_write(string path, string content)
        {
            FileInfo file = new FileInfo(path);

            StreamWriter sw = file.CreateText();
            sw.WriteLine(content);
            sw.Close();
        }
        /// <summary>
        /// File.AppendText creates the file if missing and adds to its end; the day export relies
        /// on file_write having already written the header.
        /// </summary>
        void file_append(string path, string content)
        {
            StreamWriter sw = File.AppendText(path);
            sw.WriteLine(content);

            sw.Close();
        }

        /// <summary>
        /// Called from worker threads; when off the UI thread it posts a call to itself through
        /// BeginInvoke without waiting, and that second call, now on the UI thread, hides the bar.
        /// </summary>
        void disablePB()
        {
            if (pb.InvokeRequired)
            {
                pb.BeginInvoke((MethodInvoker)(() =>
                {
                    this.disablePB();
                }));
            }
            else
            {
                pb.Visible = false;
            }
        }
        /// <summary>
        /// Day export: loads the chosen date's invoices, emits one section per meal (sang, trua,
        /// toi) that has invoices, then a footer with the opening balance, the allowance total and
        /// the money total, and opens the result in Excel.
        /// </summary>
        private void bgWK_ngay_DoWork(object sender, DoWorkEventArgs e)
        {
            int rowcount = 0;
           
            try
            {
                System.Data.DataTable data_hoadonbuaan = new System.Data.DataTable();
                System.Data.DataTable data_chitiet = new System.Data.DataTable();
                float song_tronhom = 0, song_antronhom = 0;
              
                // Access/Jet SQL uses # to delimit date literals; ORDER BY ID DESC puts the newest
                // invoice in Rows[0].
                data_hoadonbuaan = T_pro.getData("SELECT * FROM D_hoadonbuaan WHERE ngayxuat=#" + Validation.stdDate(date.Text) + "# ORDER BY ID DESC");

                // With no invoices for the date, a message is shown and no file is written.
                if (data_hoadonbuaan.Rows.Count == 0)
                {
                    XtraMessageBox.Show("Ngày:" + date.Text + " Chưa thiết lập suất ăn!");
                    this.disablePB();
                    return;
                }
                bgWK_ngay.ReportProgress(20, "Đang tổng hợp...");
                // The month header template comes first and the day header second; the workbook's
                // closing tag is appended only after the footer, so together they leave the
                // Workbook element open.
                string ct = file_read("excel/Header_Sochongay_thang.xml");
                ct += file_read("excel/Header_Sochongay.xml");

                DateTime ngay = DateTime.Parse(Validation.stdDate(date.Text));

               // Only the first row of T_truonghoc supplies the department and school names placed
               // in the header.
               System.Data.DataTable mau_giao = T_pro.getData("Select tentruong,phonggiaoduc from T_truonghoc");
               // Fills the placeholders in the concatenated header; the sheet name is day-month,
               // e.g. "5-3".
               ct = ct.Replace("{Name_sheet}", ngay.Day.ToString() + "-" + ngay.Month.ToString());
                ct = ct.Replace("{Phong}", mau_giao.Rows[0]["phonggiaoduc"].ToString());
                ct = ct.Replace("{Truong}", mau_giao.Rows[0]["tentruong"].ToString());
                ct = ct.Replace("{Ngay}", "Ngày " + ngay.Day.ToString() + " tháng " + ngay.Month.ToString() + " năm " + ngay.Year.ToString());
                // Writes the header first; the meal sections and footer are then appended to the
                // same file.
                file_write("excel/sochongay.xml", ct);
                // Template opening each meal section: a spacer row, a title row whose {loai} is
                // replaced by the meal name, and a two-row column header where "Số lượng" spans
                // the Nhà trẻ and Mẫu giáo quantity columns.
                string Row = @"<Row>    <Cell ss:MergeAcross=""7"" ss:StyleID=""s109""><Data ss:Type=""String""></Data></Cell>    <Cell ss:StyleID=""s65""/>    <Cell ss:StyleID=""s65""/>   </Row><Row>    <Cell ss:StyleID=""s65""/>    <Cell ss:StyleID=""m31193300""><Data ss:Type=""String"">{loai}</Data></Cell>    <Cell ss:StyleID=""s65""/></Row><Row><Cell ss:MergeDown=""1"" ss:StyleID=""m31193280""><Data ss:Type=""String"">STT</Data></Cell><Cell ss:MergeDown=""1"" ss:StyleID=""m31193300""><Data ss:Type=""String"">Tên thực phẩm</Data></Cell><Cell ss:MergeDown=""1"" ss:StyleID=""m31193320""><Data ss:Type=""String"">Đơn vị</Data></Cell><Cell ss:MergeAcross=""1"" ss:StyleID=""s110""><Data ss:Type=""String"">Số lượng</Data></Cell><Cell ss:MergeDown=""1"" ss:StyleID=""m31193360""><Data ss:Type=""String"">Tổng</Data></Cell><Cell ss:MergeDown=""1"" ss:StyleID=""m31193056""><Data ss:Type=""String"">Đơn giá</Data></Cell><Cell ss:MergeDown=""1"" ss:StyleID=""m31193076""><Data ss:Type=""String"">Thành tiền</Data></Cell></Row><Row><Cell ss:Index=""4"" ss:StyleID=""s72""><Data ss:Type=""String"">Nhà trẻ</Data></Cell><Cell ss:StyleID=""s72""><Data ss:Type=""String"">Mẫu giáo</Data></Cell></Row>";
                string content = "";
                // The opening balance comes from the newest invoice of the day, as in the month export.
                song_tronhom = float.Parse(data_hoadonbuaan.Rows[0]["sodudaungay"].ToString());
                // DataTable.Select filters the already loaded invoices, so no extra query runs per
                // meal.
                System.Data.DataRow[] data_rows = data_hoadonbuaan.Select("loai='sang'");
                if (data_rows.Length != 0)
                {
                    content += Row.Replace("{loai}", "BỮA SÁNG");
                    // rowcount is passed by reference and grows by the number of stock rows each
                    // meal emits.
                    content += genContent(data_rows, ref rowcount);
                }
                data_rows = data_hoadonbuaan.Select("loai='trua'");
                if (data_rows.Length != 0)
                {

                    content += Row.Replace("{loai}", "BỮA TRƯA");
                    content += genContent(data_rows, ref rowcount);
                }
                data_rows = data_hoadonbuaan.Select("loai='toi'");
                if (data_rows.Length != 0)
                {

                    content += Row.Replace("{loai}", "BỮA TỐI");
                    content += genContent(data_rows, ref rowcount);
                }
                // All meal sections go to the file in one append.
                file_append("excel/sochongay.xml", content);
                string ft = file_read("excel/Footer_Sochongay.xml");
                double tongtien = 0;
                foreach (DataRow _rows in data_hoadonbuaan.Rows)
                {
                    // The allowance total is the sum of portions times norm per invoice. Example:
                    // 30 × 15000 + 25 × 18000 = 900000.
                    song_antronhom = song_antronhom + float.Parse(_rows["sosuat"].ToString()) * float.Parse(_rows["dinhmuc"].ToString());
                    // tongtien sums every invoice of the day, across all meals.
                    tongtien = tongtien + float.Parse(_rows["tongtien"].ToString());
                }
                // {Mangsang} receives the opening balance and {DuocChi} the allowance total
                // computed above.
                ft = ft.Replace("{Mangsang}", song_tronhom.ToString());
                ft = ft.Replace("{DuocChi}", song_antronhom.ToString());
                // The footer's relative reference to the total cell is replaced by the literal
                // total. Because a fixed offset would not match a sheet whose row count varies,
                // the figure is written as a constant formula instead.
                ft = ft.Replace("=R[-10]C[5]", "=" + tongtien.ToString());
                // Closes the Workbook element left open by the header templates.
                ft += "\n</Workbook>";

                file_append("excel/sochongay.xml", ft);
                // Path.Combine with one argument returns that string unchanged; the report name
                // has the form "SoCho_yyyy-MM-dd" built from the chosen date.
                SendReport.CreateAndFixReport(System.IO.Path.Combine(Application.StartupPath + @"\excel\sochongay.xml"), "SoCho_" + String.Format("{0:yyyy-MM-dd}", Convert.ToDateTime(date.Text)));
                // Starts Excel with the relative path, resolved against the current directory.
                Process.Start("excel.exe", @"excel/sochongay.xml");
                this.disablePB();
            }
            catch (Exception _ex)
            {
                 XtraMessageBox.Show("Lỗi:" + _ex.Message + _ex.Source.ToString() + _ex.Data.ToString());
                this.disablePB();
            }
        }
       /// <summary>
       /// Blank row of eight styled cells placed between a section's purchase total and its "LẤY TỪ
       /// KHO" (from stock) block.
       /// </summary>
       private string Empty = "<Row><Cell ss:StyleID=\"s75\"/><Cell ss:StyleID=\"s75\"/><Cell ss:StyleID=\"s76\"/><Cell ss:StyleID=\"s76\"/><Cell ss:StyleID=\"s76\"/><Cell ss:StyleID=\"s76\"/><Cell ss:StyleID=\"s76\"/><Cell ss:StyleID=\"s76\"/></Row>";
        /// <summary>
        /// Builds the XML rows for one meal: purchased items, a blank row and their total, then the
        /// stock items and their total. A single invoice puts its quantities in one column chosen
        /// by its loaitre; several invoices are merged so Nhà trẻ and Mẫu giáo quantities of the
        /// same item share a row.
        /// </summary>
        private string genContent(System.Data.DataRow[] rows, ref int rowcount)
        {
          
            string content = "", sql = "";
            int row = 0;
            System.Data.DataTable data = new System.Data.DataTable();
           
            // With exactly one invoice no merging is needed, and the child group decides which
            // quantity column gets the value.
            if (rows.Length == 1)
            {
                // laytukho=false selects the items bought for this invoice; the unit comes from
                // D_thanhphanhoahoc through a correlated subquery.
                sql = "select laytukho,sohoadon,mathucan,soluong,dongia,tonhomtruoc, tenthucan, (select dovitinh from D_thanhphanhoahoc where D_thanhphanhoahoc.mathucan=D_hoadonbuaan_chitiet.mathucan) as dovitinh  from D_hoadonbuaan_chitiet where sohoadon=" + rows[0]["id"].ToString() + " AND laytukho=false";

                data = T_pro.getData(sql);
                foreach (DataRow datarow in data.Rows)
                {
                    // row numbers the items from 1 and also sizes the total formula below.
                    row++;
                   
                   
                    content += "<Row>\n";
                    content += "<Cell ss:StyleID=\"s68\"><Data ss:Type=\"Number\">" + row + "</Data></Cell>\n";
                    // SecurityElement.Escape replaces &, <, >, quotes and apostrophes so food
                    // names cannot break the XML.
                    content += "<Cell ss:StyleID=\"s66\"><Data ss:Type=\"String\">" + SecurityElement.Escape(datarow["tenthucan"].ToString()) + "</Data></Cell>\n";
                    content += "<Cell ss:StyleID=\"s68\"><Data ss:Type=\"String\">" + SecurityElement.Escape(datarow["dovitinh"].ToString()) + "</Data></Cell>\n";
                    String col1 = "0", col2 = "0";
                    // An invoice for Nhà trẻ fills the first quantity column; any other loaitre
                    // fills the second, and the unused column shows 0.
                    if (rows[0]["loaitre"].ToString().Equals("Nhà trẻ")) col1 = datarow["soluong"].ToString();

                    else col2 = datarow["soluong"].ToString();
                   
                    content += "<Cell ss:StyleID=\"s67\"><Data ss:Type=\"Number\">" + col1 + "</Data></Cell>\n";
                    content += "<Cell ss:StyleID=\"s67\"><Data ss:Type=\"Number\">" + col2 + "</Data></Cell>\n";
                    // Total quantity is the sum of the two cells to its left; Excel recalculates
                    // it, so the stored 0 is only a placeholder.
                    content += "<Cell ss:StyleID=\"s68\" ss:Formula=\"=SUM(RC[-2]:RC[-1])\"><Data ss:Type=\"Number\">0</Data></Cell>\n";
                    content += "<Cell ss:StyleID=\"s73\"><Data ss:Type=\"Number\">" + datarow["dongia"].ToString() + "</Data></Cell>\n";
                    // Amount is total quantity (two columns left) times unit price (one column
                    // left). Example: 3 + 5 = 8 at 20000 gives 160000.
                    content += "<Cell ss:StyleID=\"s74\" ss:Formula=\"=RC[-2]*RC[-1]\"><Data ss:Type=\"Number\">0</Data></Cell>\n";
                    content += "</Row>";
                }
                // After a blank row, the total row sums the amount column from the first item row
                // to the row just above the blank one. Example: row = 3 gives R[-4]C:R[-2]C.
                content += " <Row><Cell ss:StyleID=\"s68\"/>\n<Cell ss:StyleID=\"s66\"/>\n<Cell ss:StyleID=\"s68\"/>\n<Cell ss:StyleID=\"s67\"/>\n<Cell ss:StyleID=\"s67\"/>\n<Cell ss:StyleID=\"s68\"/>\n<Cell ss:StyleID=\"s73\"/>\n<Cell ss:StyleID=\"s74\"/>\n</Row>\n<Row ss:AutoFitHeight=\"0\" ss:Height=\"18\">\n<Cell ss:MergeAcross=\"6\" ss:StyleID=\"m37353928\">\n<Data ss:Type=\"String\">Tổng tiền  </Data></Cell>\n<Cell ss:StyleID=\"s77\" ss:Formula=\"=SUM(R[-" + (row + 1) + "]C:R[-2]C)\">\n<Data ss:Type=\"Number\">0</Data></Cell>\n</Row>";
              
              

               // Kho
                content += Empty;
                content += @"<Row ss:Height=""18.75"">     <Cell ss:MergeAcross=""7"" ss:StyleID=""s108""><Data ss:Type=""String"">LẤY TỪ KHO</Data></Cell>     <Cell ss:StyleID=""s69""/>     <Cell ss:StyleID=""s69""/>    </Row>";
                // Stock items are numbered again from 1 so the closing total formula at the end
                // covers only them.
                row = 0;
             // laytukho=true selects items taken from stock, which carry their own quantity and
             // price columns.
             sql = "select laytukho,sohoadon,mathucan,soluong,soluong_kho,dongia,dongia_kho,tonhomtruoc,  tenthucan, (select dovitinh from D_thanhphanhoahoc where D_thanhphanhoahoc.mathucan=D_hoadonbuaan_chitiet.mathucan) as dovitinh  from D_hoadonbuaan_chitiet where sohoadon=" + rows[0]["id"].ToString() + " AND laytukho=true";
          
                data = T_pro.getData(sql);
                foreach (DataRow datarow in data.Rows)
                {
                    row++;


                    content += "<Row>\n";
                    content += "<Cell ss:StyleID=\"s68\"><Data ss:Type=\"Number\">" + row + "</Data></Cell>\n";
                    content += "<Cell ss:StyleID=\"s66\"><Data ss:Type=\"String\">" + SecurityElement.Escape(datarow["tenthucan"].ToString()) + "</Data></Cell>\n";
                    content += "<Cell ss:StyleID=\"s68\"><Data ss:Type=\"String\">" + SecurityElement.Escape(datarow["dovitinh"].ToString()) + "</Data></Cell>\n";
                    String col1 = "0", col2 = "0";
                    // Stock rows use soluong_kho and dongia_kho instead of the purchase columns.
                    if (rows[0]["loaitre"].ToString().Equals("Nhà trẻ")) col1 = datarow["soluong_kho"].ToString();

                    else col2 = datarow["soluong_kho"].ToString();

                    content += "<Cell ss:StyleID=\"s67\"><Data ss:Type=\"Number\">" + col1 + "</Data></Cell>\n";
                    content += "<Cell ss:StyleID=\"s67\"><Data ss:Type=\"Number\">" + col2 + "</Data></Cell>\n";
                    content += "<Cell ss:StyleID=\"s68\" ss:Formula=\"=SUM(RC[-2]:RC[-1])\"><Data ss:Type=\"Number\">0</Data></Cell>\n";
                    content += "<Cell ss:StyleID=\"s73\"><Data ss:Type=\"Number\">" + datarow["dongia_kho"].ToString() + "</Data></Cell>\n";
                    content += "<Cell ss:StyleID=\"s74\" ss:Formula=\"=RC[-2]*RC[-1]\"><Data ss:Type=\"Number\">0</Data></Cell>\n";
                    content += "</Row>";
                }
                // Only stock rows are added to rowcount.
                rowcount = rowcount + data.Rows.Count;           

               
                
            }
            else
            {

                // data_Merge starts with no columns; the first Datatable_Merge call gives it the
                // schema of the first query.
                System.Data.DataTable data_Merge = new System.Data.DataTable();
                System.Data.DataTable data_temp = new System.Data.DataTable();
                for (int i = 0; i < rows.Length; i++)
                {
                    // Nhà trẻ invoices keep the column name soluong, while other groups alias it
                    // to soluong_Maugiao, so after merging the two groups' quantities sit in
                    // separate columns of the same item row.
                    if (rows[i]["loaitre"].ToString() == "Nhà trẻ") sql = "select laytukho,sohoadon,mathucan,soluong,soluong_kho,dongia,dongia_kho,tonhomtruoc, tenthucan, (select dovitinh from D_thanhphanhoahoc where D_thanhphanhoahoc.mathucan=D_hoadonbuaan_chitiet.mathucan) as dovitinh  from D_hoadonbuaan_chitiet where sohoadon=" + rows[i]["id"].ToString() + " AND laytukho=false";

                    else sql = "select laytukho,sohoadon,mathucan,soluong as soluong_Maugiao,soluong_kho as soluong_Maugiao_kho,dongia,dongia_kho,tonhomtruoc, tenthucan, (select dovitinh from D_thanhphanhoahoc where D_thanhphanhoahoc.mathucan=D_hoadonbuaan_chitiet.mathucan) as dovitinh  from D_hoadonbuaan_chitiet where sohoadon=" + rows[i]["id"].ToString() + " AND laytukho=false";
               
                    data_temp = T_pro.getData(sql);
                    data_Merge = Datatable_Merge(data_Merge, data_temp, "soluong_Maugiao");

                }

                // Clone copies only the schema, so this Datatable_Merge call adds no rows and runs
                // the duplicate-folding pass once more over the combined rows.
                data_temp    = data_Merge.Clone();
                data_Merge = Datatable_Merge(data_Merge, data_temp, "soluong_Maugiao");
                foreach (DataRow datarow in data_Merge.Rows)
                {
                    row++;

                    content += "<Row>\n";
                    content += "<Cell ss:StyleID=\"s68\"><Data ss:Type=\"Number\">" + row + "</Data></Cell>\n";
                    content += "<Cell ss:StyleID=\"s66\"><Data ss:Type=\"String\">" + SecurityElement.Escape(datarow["tenthucan"].ToString()) + "</Data></Cell>\n";
                    content += "<Cell ss:StyleID=\"s68\"><Data ss:Type=\"String\">" + SecurityElement.Escape(datarow["dovitinh"].ToString()) + "</Data></Cell>\n";

                    // If no invoice of one group was merged, its column does not exist and 0 is
                    // written; a null cell from the other group's rows also becomes 0 through the
                    // "0" prefix.
                    content += "<Cell ss:StyleID=\"s67\"><Data ss:Type=\"Number\">" + (data_Merge.Columns.Contains("soluong") ? Convert.ToDouble("0" + datarow["soluong"].ToString()) : 0) + "</Data></Cell>\n";
                    content += "<Cell ss:StyleID=\"s67\"><Data ss:Type=\"Number\">" + (data_Merge.Columns.Contains("soluong_Maugiao") ? Convert.ToDouble("0" + datarow["soluong_Maugiao"].ToString()) : 0) + "</Data></Cell>\n";
                    content += "<Cell ss:StyleID=\"s68\" ss:Formula=\"=SUM(RC[-2]:RC[-1])\"><Data ss:Type=\"Number\">0</Data></Cell>\n";
                    content += "<Cell ss:StyleID=\"s73\"><Data ss:Type=\"Number\">" + datarow["dongia"].ToString() + "</Data></Cell>\n";
                    content += "<Cell ss:StyleID=\"s74\" ss:Formula=\"=RC[-2]*RC[-1]\"><Data ss:Type=\"Number\">0</Data></Cell>\n";
                    content += "</Row>";

                }
                // Clear removes rows but keeps columns, so the stock pass below merges into a
                // table that already has both groups' columns.
                data_Merge.Clear();
                data_temp.Clear();
                content += " <Row><Cell ss:StyleID=\"s68\"/>\n<Cell ss:StyleID=\"s66\"/>\n<Cell ss:StyleID=\"s68\"/>\n<Cell ss:StyleID=\"s67\"/>\n<Cell ss:StyleID=\"s67\"/>\n<Cell ss:StyleID=\"s68\"/>\n<Cell ss:StyleID=\"s73\"/>\n<Cell ss:StyleID=\"s74\"/>\n</Row>\n<Row ss:AutoFitHeight=\"0\" ss:Height=\"18\">\n<Cell ss:MergeAcross=\"6\" ss:StyleID=\"m37353928\">\n<Data ss:Type=\"String\">Tổng tiền  </Data></Cell>\n<Cell ss:StyleID=\"s77\" ss:Formula=\"=SUM(R[-" + (row + 1) + "]C:R[-2]C)\">\n<Data ss:Type=\"Number\">0</Data></Cell>\n</Row>";
              

                // Kho
                content += Empty;
                content += @"<Row ss:Height=""18.75"">     <Cell ss:MergeAcross=""7"" ss:StyleID=""s108""><Data ss:Type=""String"">LẤY TỪ KHO</Data></Cell>     <Cell ss:StyleID=""s69""/>     <Cell ss:StyleID=""s69""/>    </Row>";
                // Restarts numbering for the stock block, as in the single-invoice branch.
                row = 0;
                for (int i = 0; i < rows.Length; i++)
                {
                    // Same aliasing as the purchase queries, applied to the stock quantity as
                    // soluong_Maugiao_kho.
                    if (rows[i]["loaitre"].ToString() == "Nhà trẻ") sql = "select laytukho,sohoadon,mathucan,soluong,soluong_kho,dongia,dongia_kho,tonhomtruoc,  tenthucan, (select dovitinh from D_thanhphanhoahoc where D_thanhphanhoahoc.mathucan=D_hoadonbuaan_chitiet.mathucan) as dovitinh  from D_hoadonbuaan_chitiet where sohoadon=" + rows[i]["id"].ToString() + " AND laytukho=true";

                    else sql = "select laytukho,sohoadon,mathucan,soluong as soluong_Maugiao,soluong_kho as soluong_Maugiao_kho,dongia,dongia_kho,tonhomtruoc,  tenthucan, (select dovitinh from D_thanhphanhoahoc where D_thanhphanhoahoc.mathucan=D_hoadonbuaan_chitiet.mathucan) as dovitinh  from D_hoadonbuaan_chitiet where sohoadon=" + rows[i]["id"].ToString() + " AND laytukho=true";
               
              
                    data_temp = T_pro.getData(sql);
                    data_Merge = Datatable_Merge(data_Merge, data_temp, "soluong_Maugiao");

                }

                data_temp = data_Merge.Clone();
           
                data_Merge = Datatable_Merge(data_Merge, data_temp, "soluong_Maugiao");
                foreach (DataRow datarow in data_Merge.Rows)
                {
                    row++;

                    content += "<Row>\n";
                    content += "<Cell ss:StyleID=\"s68\"><Data ss:Type=\"Number\">" + row + "</Data></Cell>\n";
                    content += "<Cell ss:StyleID=\"s66\"><Data ss:Type=\"String\">" + SecurityElement.Escape(datarow["tenthucan"].ToString()) + "</Data></Cell>\n";
                    content += "<Cell ss:StyleID=\"s68\"><Data ss:Type=\"String\">" + SecurityElement.Escape(datarow["dovitinh"].ToString()) + "</Data></Cell>\n";

                    // Stock quantities per group come from soluong_kho and soluong_Maugiao_kho,
                    // each falling back to 0 when absent.
                    content += "<Cell ss:StyleID=\"s67\"><Data ss:Type=\"Number\">" + (data_Merge.Columns.Contains("soluong_kho") ? Convert.ToDouble("0" + datarow["soluong_kho"].ToString()) : 0) + "</Data></Cell>\n";
                    content += "<Cell ss:StyleID=\"s67\"><Data ss:Type=\"Number\">" + (data_Merge.Columns.Contains("soluong_Maugiao_kho") ? Convert.ToDouble("0" + datarow["soluong_Maugiao_kho"].ToString()) : 0) + "</Data></Cell>\n";
                    content += "<Cell ss:StyleID=\"s68\" ss:Formula=\"=SUM(RC[-2]:RC[-1])\"><Data ss:Type=\"Number\">0</Data></Cell>\n";
                    content += "<Cell ss:StyleID=\"s73\"><Data ss:Type=\"Number\">" + datarow["dongia_kho"].ToString() + "</Data></Cell>\n";
                    content += "<Cell ss:StyleID=\"s74\" ss:Formula=\"=RC[-2]*RC[-1]\"><Data ss:Type=\"Number\">0</Data></Cell>\n";
                    content += "</Row>";

                }
                // rowcount grows by the number of merged stock rows, not by the number of detail
                // rows fetched.
                rowcount = rowcount + data_Merge.Rows.Count;

            }
             // Closes the stock block of both branches with a blank row and a total over the stock
             // amounts, sized by the stock row count left in row.
             content += " <Row><Cell ss:StyleID=\"s68\"/>\n<Cell ss:StyleID=\"s66\"/>\n<Cell ss:StyleID=\"s68\"/>\n<Cell ss:StyleID=\"s67\"/>\n<Cell ss:StyleID=\"s67\"/>\n<Cell ss:StyleID=\"s68\"/>\n<Cell ss:StyleID=\"s73\"/>\n<Cell ss:StyleID=\"s74\"/>\n</Row>\n<Row ss:AutoFitHeight=\"0\" ss:Height=\"18\">\n<Cell ss:MergeAcross=\"6\" ss:StyleID=\"m37353928\">\n<Data ss:Type=\"String\">Tổng tiền  </Data></Cell>\n<Cell ss:StyleID=\"s77\" ss:Formula=\"=SUM(R[-" + (row + 1) + "]C:R[-2]C)\">\n<Data ss:Type=\"Number\">0</Data></Cell>\n</Row>";
           

            return content;
        }

        /// <summary>
        /// Handles progress from both workers (the designer wires bgWK_thang here too); only the
        /// message text is shown as the marquee title, the percentage is ignored.
        /// </summary>
        private void bgWK_ngay_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            pb.Text = e.UserState.ToString();
        }

        /// <summary>
        /// Month export: walks every day of the month in txtDate, adds a sheet for each day that
        /// has invoices, and writes the whole workbook once at the end. Unlike the day export, a
        /// day's invoices are not split by meal.
        /// </summary>
        private void bgWK_thang_DoWork(object sender, DoWorkEventArgs e)
        {
            int rowcount = 0;
            try
            {
                System.Data.DataTable data_hoadonbuaan = new System.Data.DataTable();
                System.Data.DataTable data_chitiet = new System.Data.DataTable();
                float song_tronhom = 0, song_antronhom = 0;
                int row_number_ngay = 0, row_number_thang = 0;
                // txtDate is parsed with the current culture; until a month is chosen it is still
                // empty, the parse throws and the catch below reports it.
                DateTime ngay = DateTime.Parse(txtDate);

                string sql = "";

                string ct = file_read("excel/Header_Sochongay_thang.xml");
                // Number of days to scan, e.g. 30 for September.
                int num_day = DateTime.DaysInMonth(ngay.Year, ngay.Month);
                for (int day = 1; day <= num_day; day++)
                {
                    // Per-day counters and the allowance total restart so each sheet's figures
                    // cover only its own day.
                    rowcount = 0;
                    row_number_ngay = 0;
                    song_antronhom = 0;
                    // Builds the day as day/month/year text and normalises it through
                    // DateTime.Parse and ToShortDateString before it goes into the SQL.
                    string curday = DateTime.Parse(day + "/" + ngay.Month.ToString() + "/" + ngay.Year).ToShortDateString();
                    data_hoadonbuaan = T_pro.getData("SELECT * FROM D_hoadonbuaan WHERE ngayxuat=#" + Validation.stdDate(curday) + "# ORDER BY ID DESC");
                   
                  
                    // Days without invoices add nothing, so the workbook has one sheet per day
                    // that has invoices.
                    if (data_hoadonbuaan.Rows.Count != 0)
                    {
                        bgWK_thang.ReportProgress(20, "Đang tổng hợp...");
                       
                        // Each day appends a fresh copy of the day header, whose placeholders are
                        // still unfilled.
                        ct += file_read("excel/Header_Sochongay.xml");

                        DateTime ngay_temp = DateTime.Parse(Validation.stdDate(curday));
                        System.Data.DataTable mau_giao = T_pro.getData("Select tentruong,phonggiaoduc from T_truonghoc");
                        // Replace runs over the whole accumulated ct; earlier days' placeholders
                        // were already filled, so only the newly appended header changes.
                        ct = ct.Replace("{Name_sheet}", ngay_temp.Day.ToString() + "-" + ngay_temp.Month.ToString());
                        ct = ct.Replace("{Phong}", mau_giao.Rows[0]["phonggiaoduc"].ToString());
                        ct = ct.Replace("{Truong}", mau_giao.Rows[0]["tentruong"].ToString());
                        ct = ct.Replace("{Ngay}", "Ngày " + ngay_temp.Day.ToString() + " tháng " + ngay_temp.Month.ToString() + " năm " + ngay_temp.Year.ToString());
                        string content = "";
                        if (data_hoadonbuaan.Rows.Count == 1)
                        {
                            // One invoice on the day: same layout as the single-invoice branch of
                            // genContent, with the quantity column chosen by that invoice's
                            // loaitre.
                            sql = "select laytukho,sohoadon,mathucan,soluong,dongia,tonhomtruoc,  tenthucan, (select dovitinh from D_thanhphanhoahoc where D_thanhphanhoahoc.mathucan=D_hoadonbuaan_chitiet.mathucan) as dovitinh  from D_hoadonbuaan_chitiet where sohoadon=" + data_hoadonbuaan.Rows[0]["id"].ToString() + " AND laytukho=false";
                            data_chitiet = T_pro.getData(sql);

                            foreach (DataRow datarow in data_chitiet.Rows)
                            {
                                row_number_ngay++;

                                content += "<Row>\n";
                                content += "<Cell ss:StyleID=\"s68\"><Data ss:Type=\"Number\">" + row_number_ngay + "</Data></Cell>\n";
                                content += "<Cell ss:StyleID=\"s66\"><Data ss:Type=\"String\">" + SecurityElement.Escape(datarow["tenthucan"].ToString()) + "</Data></Cell>\n";
                                content += "<Cell ss:StyleID=\"s68\"><Data ss:Type=\"String\">" + SecurityElement.Escape(datarow["dovitinh"].ToString()) + "</Data></Cell>\n";
                                String col1 = "0", col2 = "0";
                                if (data_hoadonbuaan.Rows[0]["loaitre"].ToString().Equals("Nhà trẻ")) col1 = datarow["soluong"].ToString();
                                else col2 = datarow["soluong"].ToString();
                                content += "<Cell ss:StyleID=\"s67\"><Data ss:Type=\"Number\">" + col1 + "</Data></Cell>\n";
                                content += "<Cell ss:StyleID=\"s67\"><Data ss:Type=\"Number\">" + col2 + "</Data></Cell>\n";
                                content += "<Cell ss:StyleID=\"s68\" ss:Formula=\"=SUM(RC[-2]:RC[-1])\"><Data ss:Type=\"Number\">0</Data></Cell>\n";
                                content += "<Cell ss:StyleID=\"s73\"><Data ss:Type=\"Number\">" + datarow["dongia"].ToString() + "</Data></Cell>\n";
                                content += "<Cell ss:StyleID=\"s74\" ss:Formula=\"=RC[-2]*RC[-1]\"><Data ss:Type=\"Number\">0</Data></Cell>\n";
                                content += "</Row>";
                            }
                            content += " <Row><Cell ss:StyleID=\"s68\"/>\n<Cell ss:StyleID=\"s66\"/>\n<Cell ss:StyleID=\"s68\"/>\n<Cell ss:StyleID=\"s67\"/>\n<Cell ss:StyleID=\"s67\"/>\n<Cell ss:StyleID=\"s68\"/>\n<Cell ss:StyleID=\"s73\"/>\n<Cell ss:StyleID=\"s74\"/>\n</Row>\n<Row ss:AutoFitHeight=\"0\" ss:Height=\"18\">\n<Cell ss:MergeAcross=\"6\" ss:StyleID=\"m37353928\">\n<Data ss:Type=\"String\">Tổng tiền  </Data></Cell>\n<Cell ss:StyleID=\"s77\" ss:Formula=\"=SUM(R[-" + (row_number_ngay + 1) + "]C:R[-2]C)\">\n<Data ss:Type=\"Number\">0</Data></Cell>\n</Row>";


                            // Starts the stock block after the purchase total.
                            content += Empty;
                            content += @"<Row ss:Height=""18.75"">     <Cell ss:MergeAcross=""7"" ss:StyleID=""s108""><Data ss:Type=""String"">LẤY TỪ KHO</Data></Cell>     <Cell ss:StyleID=""s69""/>     <Cell ss:StyleID=""s69""/>    </Row>";
                            row_number_ngay = 0;
                            sql = "select laytukho,sohoadon,mathucan,soluong,soluong_kho,dongia,dongia_kho,tonhomtruoc, tenthucan, (select dovitinh from D_thanhphanhoahoc where D_thanhphanhoahoc.mathucan=D_hoadonbuaan_chitiet.mathucan) as dovitinh  from D_hoadonbuaan_chitiet where sohoadon=" + data_hoadonbuaan.Rows[0]["id"].ToString() + " AND laytukho=true";
                
                            data_chitiet = T_pro.getData(sql);

                            foreach (DataRow datarow in data_chitiet.Rows)
                            {
                                row_number_ngay++;

                                content += "<Row>\n";
                                content += "<Cell ss:StyleID=\"s68\"><Data ss:Type=\"Number\">" + row_number_ngay + "</Data></Cell>\n";
                                content += "<Cell ss:StyleID=\"s66\"><Data ss:Type=\"String\">" + SecurityElement.Escape(datarow["tenthucan"].ToString()) + "</Data></Cell>\n";
                                content += "<Cell ss:StyleID=\"s68\"><Data ss:Type=\"String\">" + SecurityElement.Escape(datarow["dovitinh"].ToString()) + "</Data></Cell>\n";
                                String col1 = "0", col2 = "0";
                                if (data_hoadonbuaan.Rows[0]["loaitre"].ToString().Equals("Nhà trẻ")) col1 = datarow["soluong_kho"].ToString();
                                else col2 = datarow["soluong_kho"].ToString();
                                content += "<Cell ss:StyleID=\"s67\"><Data ss:Type=\"Number\">" + col1 + "</Data></Cell>\n";
                                content += "<Cell ss:StyleID=\"s67\"><Data ss:Type=\"Number\">" + col2 + "</Data></Cell>\n";
                                content += "<Cell ss:StyleID=\"s68\" ss:Formula=\"=SUM(RC[-2]:RC[-1])\"><Data ss:Type=\"Number\">0</Data></Cell>\n";
                                content += "<Cell ss:StyleID=\"s73\"><Data ss:Type=\"Number\">" + datarow["dongia_kho"].ToString() + "</Data></Cell>\n";
                                content += "<Cell ss:StyleID=\"s74\" ss:Formula=\"=RC[-2]*RC[-1]\"><Data ss:Type=\"Number\">0</Data></Cell>\n";
                                content += "</Row>";
                            }
                           
                            // rowcount ends as the day's stock row count and is used to shift the
                            // footer reference below.
                            rowcount = rowcount + data_chitiet.Rows.Count;


                        }
                        else
                        {

                            System.Data.DataTable data_Merge = new System.Data.DataTable();
                            System.Data.DataTable data_temp = new System.Data.DataTable();
                            for (int i = 0; i < data_hoadonbuaan.Rows.Count; i++)
                            {
                                // Several invoices: Nhà trẻ keeps soluong and other groups alias
                                // it to soluong_Maugiao, then rows of the same item are folded
                                // together by Datatable_Merge.
                                if (data_hoadonbuaan.Rows[i]["loaitre"].ToString() == "Nhà trẻ") sql = "select laytukho,sohoadon,mathucan,soluong,soluong_kho,dongia,dongia_kho,tonhomtruoc, tenthucan, (select dovitinh from D_thanhphanhoahoc where D_thanhphanhoahoc.mathucan=D_hoadonbuaan_chitiet.mathucan) as dovitinh  from D_hoadonbuaan_chitiet where sohoadon=" + data_hoadonbuaan.Rows[i]["id"].ToString() + " AND laytukho=false";

                                else sql = "select laytukho,sohoadon,mathucan,soluong as soluong_Maugiao,soluong_kho as soluong_Maugiao_kho,dongia,dongia_kho,tonhomtruoc, tenthucan, (select dovitinh from D_thanhphanhoahoc where D_thanhphanhoahoc.mathucan=D_hoadonbuaan_chitiet.mathucan) as dovitinh  from D_hoadonbuaan_chitiet where sohoadon=" + data_hoadonbuaan.Rows[i]["id"].ToString() + " AND laytukho=false";
                                data_temp = T_pro.getData(sql);
                                data_Merge = Datatable_Merge(data_Merge, data_temp, "soluong_Maugiao");

                            }

                            // Schema-only Clone, so this call just runs the folding pass again on
                            // the merged rows.
                            data_temp = data_Merge.Clone();
                            data_Merge = Datatable_Merge(data_Merge, data_temp, "soluong_Maugiao");
                            foreach (DataRow datarow in data_Merge.Rows)
                            {
                                row_number_ngay++;

                                content += "<Row>\n";
                                content += "<Cell ss:StyleID=\"s68\"><Data ss:Type=\"Number\">" + row_number_ngay + "</Data></Cell>\n";
                                content += "<Cell ss:StyleID=\"s66\"><Data ss:Type=\"String\">" + SecurityElement.Escape(datarow["tenthucan"].ToString()) + "</Data></Cell>\n";
                                content += "<Cell ss:StyleID=\"s68\"><Data ss:Type=\"String\">" + SecurityElement.Escape(datarow["dovitinh"].ToString()) + "</Data></Cell>\n";

                                // A group with no merged invoices has no column here and prints 0.
                                content += "<Cell ss:StyleID=\"s67\"><Data ss:Type=\"Number\">" + (data_Merge.Columns.Contains("soluong") ? Convert.ToDouble("0" + datarow["soluong"].ToString()) : 0) + "</Data></Cell>\n";
                                content += "<Cell ss:StyleID=\"s67\"><Data ss:Type=\"Number\">" + (data_Merge.Columns.Contains("soluong_Maugiao") ? Convert.ToDouble("0" + datarow["soluong_Maugiao"].ToString()) : 0) + "</Data></Cell>\n";
                                content += "<Cell ss:StyleID=\"s68\" ss:Formula=\"=SUM(RC[-2]:RC[-1])\"><Data ss:Type=\"Number\">0</Data></Cell>\n";
                                content += "<Cell ss:StyleID=\"s73\"><Data ss:Type=\"Number\">" + datarow["dongia"].ToString() + "</Data></Cell>\n";
                                content += "<Cell ss:StyleID=\"s74\" ss:Formula=\"=RC[-2]*RC[-1]\"><Data ss:Type=\"Number\">0</Data></Cell>\n";
                                content += "</Row>";

                            }
                            
                            // Empties the rows but keeps the columns for the stock pass that
                            // merges into the same table.
                            data_Merge.Clear();
                            data_temp.Clear();
                            content += " <Row><Cell ss:StyleID=\"s68\"/>\n<Cell ss:StyleID=\"s66\"/>\n<Cell ss:StyleID=\"s68\"/>\n<Cell ss:StyleID=\"s67\"/>\n<Cell ss:StyleID=\"s67\"/>\n<Cell ss:StyleID=\"s68\"/>\n<Cell ss:StyleID=\"s73\"/>\n<Cell ss:StyleID=\"s74\"/>\n</Row>\n<Row ss:AutoFitHeight=\"0\" ss:Height=\"18\">\n<Cell ss:MergeAcross=\"6\" ss:StyleID=\"m37353928\">\n<Data ss:Type=\"String\">Tổng tiền  </Data></Cell>\n<Cell ss:StyleID=\"s77\" ss:Formula=\"=SUM(R[-" + (row_number_ngay + 1) + "]C:R[-2]C)\">\n<Data ss:Type=\"Number\">0</Data></Cell>\n</Row>";
                            content += Empty;
                            content += @"<Row ss:Height=""18.75"">     <Cell ss:MergeAcross=""7"" ss:StyleID=""s108""><Data ss:Type=""String"">LẤY TỪ KHO</Data></Cell>     <Cell ss:StyleID=""s69""/>     <Cell ss:StyleID=""s69""/>    </Row>";
                            row_number_ngay = 0;
                        
                            for (int i = 0; i < data_hoadonbuaan.Rows.Count; i++)
                            {
                                // Here the food name is taken from D_thanhphanhoahoc through a
                                // subquery, while the other queries read tenthucan from the detail
                                // table.
                                if (data_hoadonbuaan.Rows[i]["loaitre"].ToString() == "Nhà trẻ") sql = "select laytukho,sohoadon,mathucan,soluong,soluong_kho,dongia,dongia_kho,tonhomtruoc, (select tenthucan from D_thanhphanhoahoc where D_thanhphanhoahoc.mathucan=D_hoadonbuaan_chitiet.mathucan) as tenthucan, (select dovitinh from D_thanhphanhoahoc where D_thanhphanhoahoc.mathucan=D_hoadonbuaan_chitiet.mathucan) as dovitinh  from D_hoadonbuaan_chitiet where sohoadon=" + data_hoadonbuaan.Rows[i]["id"].ToString() + " AND laytukho=true";

                                else sql = "select laytukho,sohoadon,mathucan,soluong as soluong_Maugiao,soluong_kho as soluong_Maugiao_kho,dongia,dongia_kho,tonhomtruoc, (select tenthucan from D_thanhphanhoahoc where D_thanhphanhoahoc.mathucan=D_hoadonbuaan_chitiet.mathucan) as tenthucan, (select dovitinh from D_thanhphanhoahoc where D_thanhphanhoahoc.mathucan=D_hoadonbuaan_chitiet.mathucan) as dovitinh  from D_hoadonbuaan_chitiet where sohoadon=" + data_hoadonbuaan.Rows[i]["id"].ToString() + " AND laytukho=true";
                                
                                data_temp = T_pro.getData(sql);
                                data_Merge = Datatable_Merge(data_Merge, data_temp, "soluong_Maugiao");

                            }

                            data_temp = data_Merge.Clone();
                            // Second folding pass over the merged stock rows.
                            data_Merge = Datatable_Merge(data_Merge, data_temp, "soluong_Maugiao");
                            foreach (DataRow datarow in data_Merge.Rows)
                            {
                                row_number_ngay++;

                                content += "<Row>\n";
                                content += "<Cell ss:StyleID=\"s68\"><Data ss:Type=\"Number\">" + row_number_ngay + "</Data></Cell>\n";
                                content += "<Cell ss:StyleID=\"s66\"><Data ss:Type=\"String\">" + SecurityElement.Escape(datarow["tenthucan"].ToString()) + "</Data></Cell>\n";
                                content += "<Cell ss:StyleID=\"s68\"><Data ss:Type=\"String\">" + SecurityElement.Escape(datarow["dovitinh"].ToString()) + "</Data></Cell>\n";
                                // Stock quantities per group, each defaulting to 0 when its column
                                // is absent.
                                content += "<Cell ss:StyleID=\"s67\"><Data ss:Type=\"Number\">" + (data_Merge.Columns.Contains("soluong_kho") ? Convert.ToDouble("0" + datarow["soluong_kho"].ToString()) : 0) + "</Data></Cell>\n";
                                content += "<Cell ss:StyleID=\"s67\"><Data ss:Type=\"Number\">" + (data_Merge.Columns.Contains("soluong_Maugiao_kho") ? Convert.ToDouble("0" + datarow["soluong_Maugiao_kho"].ToString()) : 0) + "</Data></Cell>\n";
                                content += "<Cell ss:StyleID=\"s68\" ss:Formula=\"=SUM(RC[-2]:RC[-1])\"><Data ss:Type=\"Number\">0</Data></Cell>\n";
                                content += "<Cell ss:StyleID=\"s73\"><Data ss:Type=\"Number\">" + datarow["dongia_kho"].ToString() + "</Data></Cell>\n";
                                content += "<Cell ss:StyleID=\"s74\" ss:Formula=\"=RC[-2]*RC[-1]\"><Data ss:Type=\"Number\">0</Data></Cell>\n";
                                content += "</Row>";

                            }
                          
                            // rowcount equals the number of merged stock rows for this day.
                            rowcount = rowcount + data_Merge.Rows.Count;



                        }
                        // Stock total for whichever branch ran, sized by the stock row count left
                        // in row_number_ngay.
                        content += " <Row><Cell ss:StyleID=\"s68\"/>\n<Cell ss:StyleID=\"s66\"/>\n<Cell ss:StyleID=\"s68\"/>\n<Cell ss:StyleID=\"s67\"/>\n<Cell ss:StyleID=\"s67\"/>\n<Cell ss:StyleID=\"s68\"/>\n<Cell ss:StyleID=\"s73\"/>\n<Cell ss:StyleID=\"s74\"/>\n</Row>\n<Row ss:AutoFitHeight=\"0\" ss:Height=\"18\">\n<Cell ss:MergeAcross=\"6\" ss:StyleID=\"m37353928\">\n<Data ss:Type=\"String\">Tổng tiền  </Data></Cell>\n<Cell ss:StyleID=\"s77\" ss:Formula=\"=SUM(R[-" + (row_number_ngay + 1) + "]C:R[-2]C)\">\n<Data ss:Type=\"Number\">0</Data></Cell>\n</Row>";
                        ct += content;
                        string ft = file_read("excel/Footer_Sochongay.xml");
                        // Allowance total of the day: portions times norm summed over its
                        // invoices, reset at the start of each day.
                        foreach (DataRow _rows in data_hoadonbuaan.Rows)
                        {
                            song_antronhom = song_antronhom + float.Parse(_rows["sosuat"].ToString()) * float.Parse(_rows["dinhmuc"].ToString());

                        }
                        // Opening balance is taken from the newest invoice of the day, since the
                        // query orders by ID descending.
                        song_tronhom = float.Parse(data_hoadonbuaan.Rows[0]["sodudaungay"].ToString());
                        ft = ft.Replace("{Mangsang}", song_tronhom.ToString());
                        ft = ft.Replace("{DuocChi}", song_antronhom.ToString());

                        // The footer's relative reference is moved up by the day's stock row
                        // count. Example: rowcount = 4 turns R[-10]C[5] into R[-14]C[5].
                        ft = ft.Replace("=R[-10]C[5]", "=R[" + (-10 - rowcount) + "]C[5]");
                        ct += ft;

                    }

                }
                // Closes the Workbook after the last day's sheet.
                ct += "\n</Workbook>";
             
                    // The whole workbook is written at once, overwriting any earlier export.
                    file_write("excel/sochongay.xml", ct);
                
                Process.Start("excel.exe", @"excel/sochongay.xml");   
                
                this.disablePB();
            }
            catch (Exception _ex)
            {
                 XtraMessageBox.Show("Lỗi:" + _ex.Message + _ex.Source.ToString());
                this.disablePB();
            }
        }

        /// <summary>
        /// Stores the chosen month as its "1/month/year" value for the month worker to read.
        /// </summary>
        private void cbo_SelectedValueChanged(object sender, EventArgs e)
        {
            txtDate = cbo.SelectedValue.ToString();
        }


    }
}
