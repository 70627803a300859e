/*
 * Shows the meal invoices stored in D_hoadonbuaan for the child group picked in the combo box, and
 * shows the detail lines of the focused invoice in the lower grid. Load creates T_Pro, fills the
 * combo and reads Config.xml to decide whether stock columns and stock handling are active, then
 * fills the upper grid; each focus change reloads the lower grid through LoadPermis. Editing and
 * deleting go through xoaSuatan, which relies on the lower grid and sdkho. Each report kills
 * Excel, fills header placeholders, writes the file, appends item rows and a footer, then opens it
 * in Excel.
 */
using System;
using System.Data;
using System.Diagnostics;
using System.IO;
using System.Security;
using System.Windows.Forms;
using System.Xml;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.BandedGrid;
using DevExpress.XtraGrid.Views.Grid;
using qlmamnon.MyProcess;
using AT.Base.Validation;
using Excel = Microsoft.Office.Interop.Excel;
using System.Runtime.InteropServices;

namespace qlmamnon
{
    public partial class frmHoaDonBuaAn : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Query helper shared by every handler here; it is only assigned in frmHoaDonBuaAn_Load,
        /// so nothing that queries may run before the form has loaded.
        /// </summary>
        T_Process T_Pro;
        /// <summary>
        /// Table name used only by LoadGird; the other queries name D_hoadonbuaan directly.
        /// </summary>
        string table = "D_hoadonbuaan";
        public frmHoaDonBuaAn()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Text of the P_kho element from Config.xml, or "" when ReadConfigFile found no such
        /// element. xoaSuatan returns stock quantities only when it is exactly "True".
        /// </summary>
        internal string sdkho = "";
        /// <summary>
        /// Set-up order matters: T_Pro must exist before LoadcboLoaihinh, because binding the combo
        /// can run cboLoaihinh_SelectedValueChanged, which queries through LoadGird.
        /// </summary>
        public void frmHoaDonBuaAn_Load(object sender, EventArgs e)
        {
            T_Pro = new T_Process();
            // Fills the combo with the two fixed group names before the first grid load, which
            // filters by the selected one.
            LoadcboLoaihinh();
            // Also stores the value in sdkho, so delete and edit know whether stock was used.
            String value=ReadConfigFile();
            // The comparison is exact and case-sensitive. "true", an empty element, or a missing
            // element (which returns "False") all hide both stock bands.
            if (!value.Equals("True"))
            {
                slkho.Visible = false; // hiẻn thị cột 
                giakho.Visible = false;
            }
            
            // Loads invoices for the current combo selection; this may repeat a load already done
            // by the combo's change event.
            LoadGird();
            // Runs after LoadGird so that DataRowCount counts the rows just bound.
            ExpandAllRows(this.advBandedGridView1);
        }

        /// <summary>
        /// Marks each data row of the view as expanded between BeginUpdate and EndUpdate, so the
        /// grid redraws once. The finally block resumes drawing even if an expand call throws.
        /// AdvBandedGridView is passed in here, since it derives from GridView.
        /// </summary>
        public void ExpandAllRows(GridView view)
        {
            view.BeginUpdate();
            try
            {
                // DataRowCount covers data rows only, not group rows, so indexes run from 0 to
                // count-1.
                int count = view.DataRowCount;
                for (int i = 0; i < count; i++)
                    view.SetMasterRowExpanded(i, true);
            }
            finally
            {
                view.EndUpdate();
            }
        }
        /// <summary>
        /// Scans Config.xml in the application folder and returns the text of the first element
        /// whose local name is P_kho, also storing it in sdkho. Returns "False" when the document
        /// has no such element, leaving sdkho unchanged.
        /// </summary>
        private string ReadConfigFile()
        {
            string FilePath = Path.Combine(Application.StartupPath, "Config.xml");
            XmlTextReader reader = new XmlTextReader(FilePath);
            // DTDs are skipped and, with no resolver, no external entities or schemas are fetched
            // while reading.
            reader.DtdProcessing = DtdProcessing.Ignore;
            reader.XmlResolver = null;
            while (reader.Read())
            {
                if (reader.NodeType == XmlNodeType.Element)
                {
                    // Only the first P_kho element counts; the reader is closed and the method
                    // returns as soon as one is found.
                    if (reader.LocalName.Equals("P_kho"))
                    {
                        // ReadElementString reads the text content and moves past the element; an
                        // element with child elements raises an exception here.
                        sdkho = reader.ReadElementString();
                        reader.Close();
                        return sdkho;
                    }
                }
            }
            reader.Close();
            // Reached only when no P_kho element exists; the caller treats this like any value
            // other than "True".
            return "False"; 
           
        }
        /// <summary>
        /// Ends every running process named EXCEL, including workbooks the user opened elsewhere,
        /// whose unsaved work is lost. The report handlers call it before rewriting the XML files
        /// under excel/, which an Excel window from a previous report may still hold open.
        /// </summary>
        private void endPro()
        {
            foreach (Process pro in Process.GetProcessesByName("EXCEL"))
            {
                if (pro.ProcessName.StartsWith("EXCEL"))
                {
                    pro.Kill();
                }
            }

        }
        /// <summary>
        /// Builds an in-memory two-row table in which both columns hold the same text. The
        /// displayed text and the selected value are therefore identical, which matters because
        /// LoadGird filters by SelectedValue while the reports look up needs and meals by
        /// cboLoaihinh.Text.
        /// </summary>
        private void LoadcboLoaihinh()
        {
            DataTable dtColorsNoGrid = new DataTable();
            DataColumn colmaloaihinh = new DataColumn();
            DataColumn coltenloaihinh = new DataColumn();
            colmaloaihinh.ColumnName = "maloaihinh";
            coltenloaihinh.ColumnName = "tenloaihinh";
            dtColorsNoGrid.Columns.Add(colmaloaihinh);
            dtColorsNoGrid.Columns.Add(coltenloaihinh);

            //add row data into datatable
            DataRow rowValue = dtColorsNoGrid.NewRow();
            DataRow rowValue2 = dtColorsNoGrid.NewRow();
            // These strings must match the loaitre values stored with invoices and the tendotuoi
            // values in D_nhucautaitruong, or the grid stays empty and the reports find no row.
            rowValue[0] = "Mẫu giáo";
            rowValue[1] = "Mẫu giáo";
            rowValue2[0] = "Nhà trẻ";
            rowValue2[1] = "Nhà trẻ";
            dtColorsNoGrid.Rows.Add(rowValue);
            dtColorsNoGrid.Rows.Add(rowValue2);
            // Assigning DataSource selects the first row and may raise the selection event before
            // ValueMember is set below.
            cboLoaihinh.ComboBox.DataSource = dtColorsNoGrid;
            // The names are crossed (display uses maloaihinh, value uses tenloaihinh), but since
            // both columns hold the same text the result is the same.
            cboLoaihinh.ComboBox.DisplayMember = "maloaihinh";
            cboLoaihinh.ComboBox.ValueMember = "tenloaihinh";
        }
        /// <summary>
        /// Runs on every selection change, including the one caused by binding in LoadcboLoaihinh.
        /// </summary>
        private void cboLoaihinh_SelectedValueChanged(object sender, EventArgs e)
        {
            // Clears the detail lines first, so a group with no invoices does not keep showing
            // lines from the other group.
            gridControl2.DataSource = null;
            LoadGird();
        }
        /// <summary>
        /// Loads all invoices of the selected group, newest ngayxuat first, into the upper grid,
        /// then shows the detail lines of the newest one.
        /// </summary>
        protected void LoadGird()
        {
            // If this runs while SelectedValue is still a DataRowView, as it can between setting
            // DataSource and ValueMember, ToString gives the type name and nothing is loaded.
            if (cboLoaihinh.ComboBox.SelectedValue.ToString().Trim().ToLower() != "system.data.datarowview")
            {
                DataTable dt = new DataTable();
                // Single quotes in the value are doubled so the value stays inside the SQL string
                // literal.
                dt = T_Pro.getData("Select * from  " + table + " where loaitre='" + cboLoaihinh.ComboBox.SelectedValue.ToString().Replace("'", "''") + "' order by ngayxuat desc");
                gridControl1.DataSource = dt;
                if (dt.Rows.Count > 0)
                {
                    // Uses the first row of the query result, which is the newest by ngayxuat
                    // because of ORDER BY. It is not necessarily the row the grid focuses after
                    // its own grouping and sorting. The id text must parse as int.
                    LoadPermis(int.Parse(dt.Rows[0]["id"].ToString()));
                }
            }
        }
        /// <summary>
        /// Loads the detail lines of invoice sohoadon into the lower grid. The query adds the group
        /// name and unit of measure through correlated subqueries, and computes thanhtien from both
        /// sources.
        /// </summary>
        protected void LoadPermis(int sohoadon)
        {
            // thanhtien = soluong·dongia + soluong_kho·dongia_kho; for example 2 × 50000 + 1 ×
            // 40000 = 140000. In SQL, a null quantity or price makes the whole sum null.
            DataTable dt = T_Pro.getData("select D_hoadonbuaan_chitiet.*, ((soluong*dongia)+(soluong_kho*dongia_kho)) as thanhtien, (select tennhom from D_nhomthucan where D_nhomthucan.manhom=D_hoadonbuaan_chitiet.manhom) as tennhom, (select dovitinh from D_thanhphanhoahoc where D_thanhphanhoahoc.mathucan=D_hoadonbuaan_chitiet.mathucan) as dovitinh  from D_hoadonbuaan_chitiet where sohoadon=" + sohoadon);
            gridControl2.DataSource = dt;

        }
        /// <summary>
        /// Keeps the lower grid in step with the focused invoice, which xoaSuatan relies on when it
        /// returns stock.
        /// </summary>
        private void advBandedGridView1_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
        {
            // Reloads only when the focused row gives back an id value; the value is read twice
            // and must parse as int.
            if (advBandedGridView1.GetFocusedRowCellValue("id") != null)
                LoadPermis(int.Parse(advBandedGridView1.GetFocusedRowCellValue("id").ToString()));
        }
        /// <summary>
        /// Reads a whole text file. Relative paths such as "excel/…" resolve against the current
        /// working directory, not Application.StartupPath.
        /// </summary>
        private string file_read(string path)
        {
            StreamReader sr = new StreamReader(path);
            string content = sr.ReadToEnd();
            sr.Close();
            return content;
        }

        /// <summary>
        /// Creates or overwrites the file. WriteLine adds a line break after the content.
        /// </summary>
        private void file_write(string path, string content)
        {
            FileInfo fi = new FileInfo(path);
            StreamWriter sw = fi.CreateText();
            sw.WriteLine(content);
            sw.Close();
        }

        /// <summary>
        /// Appends content plus a line break, creating the file if it does not exist. The reports
        /// build each file as header, item rows, then footer, by calling file_write once and then
        /// this twice.
        /// </summary>
        private void file_append(string path, string content)
        {
            StreamWriter sw = System.IO.File.AppendText(path);
            sw.WriteLine(content);
            sw.Close();
        }
        /// <summary>
        /// Maps an English DayOfWeek name to the Vietnamese weekday word. DayOfWeek.ToString always
        /// yields these English names whatever the culture, so all seven cases are covered.
        /// </summary>
        private string ThuTV(string thu)
        {
            switch (thu)
            {
                case "Monday": return "hai";
                case "Tuesday": return "ba";
                case "Wednesday": return "tư";
                case "Thursday": return "năm";
                case "Friday": return "sáu";
                case "Saturday": return "bảy";
                case "Sunday": return "chủ nhật";
            }
            // Any other text gives an empty weekday in the report.
            return "";
        }
        /// <summary>
        /// Builds the overall nutrient report for the focused invoice: all quantities are for the
        /// whole group, and needs are scaled by sosuat. The output file is excel/bcdc_tonghop.xml,
        /// the same file the daily report writes.
        /// </summary>
        private void btnBaocaotong_Click(object sender, EventArgs e)
        {
            // Nothing happens unless a data row, not a group row or nothing, is focused.
            if (advBandedGridView1.GetFocusedDataRow() != null)
            {
                // Excel is closed first, so the output file can be overwritten.
                endPro();
                String data = file_read("excel/bcdc_tonghop_header.xml");
                DataTable dtTruonghoc = new DataTable();
                // Only the first row of T_truonghoc is used below; an empty table makes Rows[0]
                // throw.
                dtTruonghoc = T_Pro.getData("Select tentruong,phonggiaoduc from T_truonghoc");
                
                
                
                DataRow drHD = this.advBandedGridView1.GetFocusedDataRow();
                // Placeholders are replaced as plain text; each Replace swaps every occurrence in
                // the header template.
                data = data.Replace("{tenphonggiaoduc}", dtTruonghoc.Rows[0]["phonggiaoduc"].ToString());
                data = data.Replace("{tentruong}",dtTruonghoc.Rows[0]["tentruong"].ToString());
                // ngayxuat goes through its string form and back to DateTime, so it must parse in
                // the current culture.
                data = data.Replace("{day}", ThuTV(Convert.ToDateTime(drHD["ngayxuat"].ToString()).DayOfWeek.ToString()));
                data = data.Replace("{date}", Convert.ToDateTime(this.advBandedGridView1.GetFocusedDataRow()["ngayxuat"].ToString()).ToShortDateString());
                data = data.Replace("{loaihinh}", cboLoaihinh.Text);
                data = data.Replace("{tongtre}", drHD["sosuat"].ToString());
                // The đ unit is appended to the raw stored value, so dinhmuc appears unformatted.
                data = data.Replace("{dinhmuc}", drHD["dinhmuc"].ToString() + " đ");
                // Menu texts are XML-escaped because they are put inside SpreadsheetML cells; the
                // numeric fields above are inserted without escaping.
                data = data.Replace("{buachinh1}", SecurityElement.Escape(drHD["buachinh"].ToString()));
                data = data.Replace("{buachinh2}", SecurityElement.Escape(drHD["buachinh1"].ToString()));
                data = data.Replace("{buaphu}", SecurityElement.Escape(drHD["buaphu"].ToString()));

                // Prefixing "0" turns empty or DBNull text into "0" and leaves unsigned numbers
                // alone ("12.5" → "012.5" → 12.5). For example, dinhmuc 15000 × sosuat 30 gives
                // tongchi 450000, rounded to one decimal.
                double tongchi = Math.Round(Convert.ToDouble("0" + drHD["dinhmuc"].ToString()) * Convert.ToDouble("0" + drHD["sosuat"].ToString()), 1);
                data = data.Replace("{tongan}", drHD["tongtien"].ToString());
                data = data.Replace("{tongchi}", tongchi.ToString());
                data = data.Replace("{sodudau}", drHD["sodudaungay"].ToString());
                data = data.Replace("{soducuoi}", drHD["soducuoingay"].ToString());


                // Starts the output file with the filled header; the item rows and footer are
                // appended after it.
                file_write("excel/bcdc_tonghop.xml", data);

                DataTable dt = new DataTable();//thanhphanhoahoc
                // The inner join keeps only lines whose mathucan has a row in D_thanhphanhoahoc,
                // so a food without composition data is left out of the report.
                dt = T_Pro.getData("SELECT dongia,D_hoadonbuaan_chitiet.tenthucan,calo,protid,lipid,glucid,tylequydoi,dongvat,D_hoadonbuaan_chitiet.mathucan,soluong,soluong_kho from D_thanhphanhoahoc inner join  D_hoadonbuaan_chitiet on D_thanhphanhoahoc.mathucan = D_hoadonbuaan_chitiet.mathucan where D_hoadonbuaan_chitiet.sohoadon =" + drHD["id"].ToString());
                string content = "";
                int stt = 0;
                double gia = 0;
                foreach (DataRow dr in dt.Rows)
                {
                    stt++;
                    // gia is the total quantity from market and stock, e.g. 1.5 + 0.5 = 2.
                    gia = Convert.ToDouble("0" + dr["soluong"].ToString()) + Convert.ToDouble("0" + dr["soluong_kho"].ToString());
                    // Each row holds a running number, the escaped food name, then energy = calo ×
                    // tylequydoi × gia × 10, rounded to one decimal; for example 100 × 0.9 × 2 ×
                    // 10 = 1800.
                    content += "<Row>\n<Cell ss:StyleID=\"s91\"><Data ss:Type=\"Number\">" + stt + "</Data></Cell>\n<Cell ss:StyleID=\"s92\"><Data ss:Type=\"String\">" + SecurityElement.Escape(dr["tenthucan"].ToString()) + "</Data></Cell>"  
                        +"\n<Cell ss:StyleID=\"s93\"><Data ss:Type=\"Number\">" + Math.Round(Convert.ToDouble("0" + dr["calo"].ToString()) * Convert.ToDouble("0" + dr["tylequydoi"].ToString()) * gia * 10, 1) + "</Data></Cell>\n";
                    // Protein and lipid each take a pair of cells. An item whose dongvat text is
                    // "True" fills the first cell of each pair and leaves the second empty; any
                    // other item does the reverse.
                    if (dr["dongvat"].ToString() == "True")
                    {
                        content += "<Cell ss:StyleID=\"s93\"><Data ss:Type=\"Number\">" + Math.Round(Convert.ToDouble("0" + dr["protid"].ToString()) * Convert.ToDouble("0" + dr["tylequydoi"].ToString()) * gia * 10, 1) + "</Data></Cell>\n<Cell ss:StyleID=\"s93\"><Data ss:Type=\"String\"></Data></Cell>\n<Cell ss:StyleID=\"s93\"><Data ss:Type=\"Number\">" + Math.Round(Convert.ToDouble("0" + dr["lipid"].ToString()) * Convert.ToDouble("0" + dr["tylequydoi"].ToString()) * gia * 10, 1) + "</Data></Cell>\n<Cell ss:StyleID=\"s93\"><Data ss:Type=\"String\"></Data></Cell>\n";
                    }
                    else
                    {
                        content += "<Cell ss:StyleID=\"s93\"><Data ss:Type=\"String\"></Data></Cell>\n<Cell ss:StyleID=\"s93\"><Data ss:Type=\"Number\">" + Math.Round(Convert.ToDouble("0" + dr["protid"].ToString()) * Convert.ToDouble("0" + dr["tylequydoi"].ToString()) * gia * 10, 1) + "</Data></Cell>\n<Cell ss:StyleID=\"s93\"><Data ss:Type=\"String\"></Data></Cell>\n<Cell ss:StyleID=\"s93\"><Data ss:Type=\"Number\">" + Math.Round(Convert.ToDouble("0" + dr["lipid"].ToString()) * Convert.ToDouble("0" + dr["tylequydoi"].ToString()) * gia * 10, 1) + "</Data></Cell>\n";
                    }
                    
                    // Closes the row with glucid (same formula as energy), net weight gia ×
                    // tylequydoi, actual weight gia, unit price dongia, and amount gia × dongia.
                    // The amount uses dongia for the stock part too.
                    content += "<Cell ss:StyleID=\"s93\"><Data ss:Type=\"Number\">" + Math.Round(Convert.ToDouble("0" + dr["glucid"].ToString()) * Convert.ToDouble("0" + dr["tylequydoi"].ToString()) * gia * 10, 1) + "</Data></Cell>\n<Cell ss:StyleID=\"s93\"><Data ss:Type=\"Number\">" + gia * Convert.ToDouble("0" + dr["tylequydoi"].ToString()) + "</Data></Cell>\n<Cell ss:StyleID=\"s93\"><Data ss:Type=\"Number\">" + gia + "</Data></Cell>\n<Cell ss:StyleID=\"s93\"><Data ss:Type=\"Number\">" + Convert.ToDouble("0" + dr["dongia"].ToString()) + "</Data></Cell>\n<Cell ss:StyleID=\"s93\"><Data ss:Type=\"Number\">" + (gia * Convert.ToDouble("0" + dr["dongia"].ToString())) + "</Data></Cell>\n</Row>\n"; 
                }
                // Item rows go after the header; an invoice with no matching lines adds nothing
                // here.
                file_append("excel/bcdc_tonghop.xml", content);
                String data1 = file_read("excel/bcdc_tonghop_footer.xml");

                DataTable dtnhucau = new DataTable();
                // The needs row is chosen by the displayed group name, which must equal tendotuoi;
                // Rows[0] throws when no row matches.
                dtnhucau = T_Pro.getData("SELECT nangluong_ot,chatdam_ot,chatbeo_ot,duongbot_ot from D_nhucautaitruong where tendotuoi='" + cboLoaihinh.Text.Replace("'", "''") + "'");
                // Group need = per-child value × sosuat, rounded to one decimal; e.g. 600 × 30 =
                // 18000. Protein, lipid and glucid below follow the same pattern.
                double tongnhucau = Math.Round(Convert.ToDouble("0" + dtnhucau.Rows[0]["nangluong_ot"].ToString()) * Convert.ToDouble("0" + drHD["sosuat"].ToString()),1);
                data1 = data1.Replace("{knhucau}", tongnhucau.ToString());

                double tongproti = Math.Round(Convert.ToDouble("0" + dtnhucau.Rows[0]["chatdam_ot"].ToString()) * Convert.ToDouble("0" + drHD["sosuat"].ToString()), 1);
                data1 = data1.Replace("{pnhucau}", tongproti.ToString());
                
                double tonglipid = Math.Round(Convert.ToDouble("0" + dtnhucau.Rows[0]["chatbeo_ot"].ToString()) * Convert.ToDouble("0" + drHD["sosuat"].ToString()), 1);
                data1 = data1.Replace("{lnhucau}", tonglipid.ToString());
                
                double tongduong = Math.Round(Convert.ToDouble("0" + dtnhucau.Rows[0]["duongbot_ot"].ToString()) * Convert.ToDouble("0" + drHD["sosuat"].ToString()), 1);
                data1 = data1.Replace("{gnhucau}", tongduong.ToString());

                // Supplied amounts come from the TX columns of the invoice (ktx, ptx, btx, dtx),
                // the group-level figures, whereas the one-child report uses the TB columns.
                data1 = data1.Replace("{kcungcap}", drHD["ktx"].ToString());
                data1 = data1.Replace("{pcungcap}", drHD["ptx"].ToString());
                data1 = data1.Replace("{lcungcap}", drHD["btx"].ToString());
                data1 = data1.Replace("{gcungcap}", drHD["dtx"].ToString());
                

                data1 = data1.Replace("{kdat}", drHD["kdat"].ToString());
                data1 = data1.Replace("{pdat}", drHD["pdat"].ToString());
                data1 = data1.Replace("{ldat}", drHD["ldat"].ToString());
                data1 = data1.Replace("{gdat}", drHD["gdat"].ToString());

                data1 = data1.Replace("{protiddv}", drHD["pdv"].ToString());
                
                data1 = data1.Replace("{protidtv}", drHD["ptv"].ToString());

                data1 = data1.Replace("{lipiddv}", drHD["ldv"].ToString());
                
                data1 = data1.Replace("{lipidtv}", drHD["ltv"].ToString());

                data1 = data1.Replace("{plgcungcap}", drHD["plg_cungcap"].ToString());
                data1 = data1.Replace("{plgnhucau}", drHD["plg_nhucau"].ToString());


                file_append("excel/bcdc_tonghop.xml", data1);
                // The absolute path is built from Application.StartupPath. The second argument
                // names the report: a prefix, MG or NT chosen by comparing the selected value with
                // the kindergarten name, and the invoice date as yyyy-MM-dd.
                SendReport.CreateAndFixReport(Path.Combine(Application.StartupPath + "\\excel\\bcdc_tonghop.xml"), "DuongChatTongHop_" + (cboLoaihinh.ComboBox.SelectedValue == "Mẫu giáo" ? "MG" : "NT") + "_" + String.Format("{0:yyyy-MM-dd}", Convert.ToDateTime(advBandedGridView1.GetFocusedDataRow()["ngayxuat"].ToString())));
                // Opens the relative path in Excel; this resolves to the file just written only
                // when the working directory is the startup folder.
                Process.Start("excel.exe", "excel/bcdc_tonghop.xml");
              
              
            }
        }
        /// <summary>
        /// Builds the one-child nutrient report. It follows btnBaocaotong_Click but divides every
        /// item quantity and amount by sosuat, uses per-child needs without scaling, and reads the
        /// TB supplied columns.
        /// </summary>
        private void button2_Click(object sender, EventArgs e)
        {
            if (advBandedGridView1.GetFocusedDataRow() != null)
            {
                endPro();
                String data = file_read("excel/bcdc_mottre_header.xml");
                
                DataTable dtTruonghoc = new DataTable();
                dtTruonghoc = T_Pro.getData("Select tentruong,phonggiaoduc from T_truonghoc");
                
                DataRow drHD = this.advBandedGridView1.GetFocusedDataRow();

                data = data.Replace("{tenphonggiaoduc}", dtTruonghoc.Rows[0]["phonggiaoduc"].ToString());
                data = data.Replace("{tentruong}", dtTruonghoc.Rows[0]["tentruong"].ToString());
                data = data.Replace("{day}", ThuTV(Convert.ToDateTime(drHD["ngayxuat"].ToString()).DayOfWeek.ToString()));
                data = data.Replace("{date}", Convert.ToDateTime(this.advBandedGridView1.GetFocusedDataRow()["ngayxuat"].ToString()).ToShortDateString());
                data = data.Replace("{loaihinh}", cboLoaihinh.Text);
                
                // This header has no child-count or total-money placeholders, unlike the overall
                // report.
                data = data.Replace("{dinhmuc}", drHD["dinhmuc"].ToString()+" đ");
                data = data.Replace("{buachinh1}", SecurityElement.Escape(drHD["buachinh"].ToString()));
                data = data.Replace("{buachinh2}", SecurityElement.Escape(drHD["buachinh1"].ToString()));
                data = data.Replace("{buaphu}", SecurityElement.Escape(drHD["buaphu"].ToString()));
                // Creates excel/bcdc_mottre.xml from the filled header; rows and footer are
                // appended after it.
                file_write("excel/bcdc_mottre.xml", data);

                DataTable dt = new DataTable();//thanhphanhoahoc
                dt = T_Pro.getData("SELECT dongia,D_hoadonbuaan_chitiet.tenthucan,calo,protid,lipid,glucid,tylequydoi,dongvat,D_hoadonbuaan_chitiet.mathucan,soluong,soluong_kho from D_thanhphanhoahoc inner join  D_hoadonbuaan_chitiet on D_thanhphanhoahoc.mathucan = D_hoadonbuaan_chitiet.mathucan where D_hoadonbuaan_chitiet.sohoadon =" + drHD["id"].ToString());
                string content = "";
                int stt = 0;
                double gia = 0;
                foreach (DataRow dr in dt.Rows)
                {
                    stt++;

                    gia = Convert.ToDouble("0" + dr["soluong"].ToString()) + Convert.ToDouble("0" + dr["soluong_kho"].ToString());
                    // Energy per child = calo × tylequydoi × gia × 10 / sosuat; for example 1800 /
                    // 30 = 60. A zero or empty sosuat gives Infinity or NaN in the cells rather
                    // than an exception, because the division is between doubles.
                    content += "<Row>\n<Cell ss:StyleID=\"s90\"><Data ss:Type=\"Number\">" + stt + "</Data></Cell>\n<Cell ss:StyleID=\"s91\"><Data ss:Type=\"String\">" + SecurityElement.Escape(dr["tenthucan"].ToString()) + "</Data></Cell>"
                        + "\n<Cell ss:StyleID=\"s92\"><Data ss:Type=\"Number\">" + Math.Round(Convert.ToDouble("0" + dr["calo"].ToString()) * Convert.ToDouble("0" + dr["tylequydoi"].ToString()) * gia * 10 / Convert.ToDouble("0" + drHD["sosuat"].ToString()) , 1) + "</Data></Cell>\n";
                    if (dr["dongvat"].ToString() == "True")
                    {
                        content += "<Cell ss:StyleID=\"s92\"><Data ss:Type=\"Number\">" + Math.Round(Convert.ToDouble("0" + dr["protid"].ToString()) * Convert.ToDouble("0" + dr["tylequydoi"].ToString()) * gia * 10 / Convert.ToDouble("0" + drHD["sosuat"].ToString()), 1) + "</Data></Cell>\n<Cell ss:StyleID=\"s92\"><Data ss:Type=\"String\"></Data></Cell>\n<Cell ss:StyleID=\"s92\"><Data ss:Type=\"Number\">" + Math.Round(Convert.ToDouble("0" + dr["lipid"].ToString()) * Convert.ToDouble("0" + dr["tylequydoi"].ToString()) * gia * 10 / Convert.ToDouble("0" + drHD["sosuat"].ToString()), 1) + "</Data></Cell>\n<Cell ss:StyleID=\"s92\"><Data ss:Type=\"String\"></Data></Cell>\n";
                    }
                    else
                    {
                        content += "<Cell ss:StyleID=\"s92\"><Data ss:Type=\"String\"></Data></Cell>\n<Cell ss:StyleID=\"s92\"><Data ss:Type=\"Number\">" + Math.Round(Convert.ToDouble("0" + dr["protid"].ToString()) * Convert.ToDouble("0" + dr["tylequydoi"].ToString()) * gia * 10 / Convert.ToDouble("0" + drHD["sosuat"].ToString()), 1) + "</Data></Cell>\n<Cell ss:StyleID=\"s92\"><Data ss:Type=\"String\"></Data></Cell>\n<Cell ss:StyleID=\"s92\"><Data ss:Type=\"Number\">" + Math.Round(Convert.ToDouble("0" + dr["lipid"].ToString()) * Convert.ToDouble("0" + dr["tylequydoi"].ToString()) * gia * 10 / Convert.ToDouble("0" + drHD["sosuat"].ToString()), 1) + "</Data></Cell>\n";
                    }

                    // Weights and amount are also divided by sosuat but not rounded; the unit
                    // price stays per unit.
                    content += "<Cell ss:StyleID=\"s92\"><Data ss:Type=\"Number\">" + Math.Round(Convert.ToDouble("0" + dr["glucid"].ToString()) * Convert.ToDouble("0" + dr["tylequydoi"].ToString()) * gia * 10 / Convert.ToDouble("0" + drHD["sosuat"].ToString()), 1) + "</Data></Cell>\n<Cell ss:StyleID=\"s92\"><Data ss:Type=\"Number\">" + gia * Convert.ToDouble("0" + dr["tylequydoi"].ToString()) / Convert.ToDouble("0" + drHD["sosuat"].ToString()) + "</Data></Cell>\n<Cell ss:StyleID=\"s92\"><Data ss:Type=\"Number\">" + gia / Convert.ToDouble("0" + drHD["sosuat"].ToString()) + "</Data></Cell>\n<Cell ss:StyleID=\"s92\"><Data ss:Type=\"Number\">" + Convert.ToDouble("0" + dr["dongia"].ToString()) + "</Data></Cell>\n<Cell ss:StyleID=\"s92\"><Data ss:Type=\"Number\">" + (gia * Convert.ToDouble("0" + dr["dongia"].ToString()) / Convert.ToDouble("0" + drHD["sosuat"].ToString())) + "</Data></Cell>\n</Row>\n";
                }
                file_append("excel/bcdc_mottre.xml", content);
                String data1 = file_read("excel/bcdc_mottre_footer.xml");
                DataTable dtnhucau = new DataTable();
                dtnhucau = T_Pro.getData("SELECT nangluong_ot,chatdam_ot,chatbeo_ot,duongbot_ot from D_nhucautaitruong where tendotuoi='" + cboLoaihinh.Text.Replace("'", "''") + "'");
                // Needs are taken as stored, per child, and only rounded to one decimal.
                double tongnhucau = Math.Round(Convert.ToDouble("0" + dtnhucau.Rows[0]["nangluong_ot"].ToString()), 1);
                data1 = data1.Replace("{knhucau}", tongnhucau.ToString());

                double tongproti = Math.Round(Convert.ToDouble("0" + dtnhucau.Rows[0]["chatdam_ot"].ToString()), 1);
                data1 = data1.Replace("{pnhucau}", tongproti.ToString());

                double tonglipid = Math.Round(Convert.ToDouble("0" + dtnhucau.Rows[0]["chatbeo_ot"].ToString()), 1);
                data1 = data1.Replace("{lnhucau}", tonglipid.ToString());

                double tongduong = Math.Round(Convert.ToDouble("0" + dtnhucau.Rows[0]["duongbot_ot"].ToString()), 1);
                data1 = data1.Replace("{gnhucau}", tongduong.ToString());

                // Supplied values come from the TB columns (ktb, ptb, btb, dtb).
                data1 = data1.Replace("{kcungcap}", drHD["ktb"].ToString());
                data1 = data1.Replace("{pcungcap}", drHD["ptb"].ToString());
                data1 = data1.Replace("{lcungcap}", drHD["btb"].ToString());
                data1 = data1.Replace("{gcungcap}", drHD["dtb"].ToString());

                data1 = data1.Replace("{kdat}", drHD["kdat"].ToString());
                data1 = data1.Replace("{pdat}", drHD["pdat"].ToString());
                data1 = data1.Replace("{ldat}", drHD["ldat"].ToString());
                data1 = data1.Replace("{gdat}", drHD["gdat"].ToString());

                data1 = data1.Replace("{protiddv}", drHD["pdv"].ToString());

                data1 = data1.Replace("{protidtv}", drHD["ptv"].ToString());

                data1 = data1.Replace("{lipiddv}", drHD["ldv"].ToString());

                data1 = data1.Replace("{lipidtv}", drHD["ltv"].ToString());

                data1 = data1.Replace("{plgcungcap}", drHD["plg_cungcap"].ToString());
                data1 = data1.Replace("{plgnhucau}", drHD["plg_nhucau"].ToString());



                file_append("excel/bcdc_mottre.xml", data1);
                // Same naming scheme as the overall report, with the DuongChatMotTre prefix and
                // its own file.
                SendReport.CreateAndFixReport(Path.Combine(Application.StartupPath + "\\excel\\bcdc_mottre.xml"), "DuongChatMotTre_" + (cboLoaihinh.ComboBox.SelectedValue == "Mẫu giáo" ? "MG" : "NT") + "_" + String.Format("{0:yyyy-MM-dd}", Convert.ToDateTime(advBandedGridView1.GetFocusedDataRow()["ngayxuat"].ToString())));
                Process.Start("excel.exe", "excel/bcdc_mottre.xml");

            }
        }
        /// <summary>
        /// Edits an invoice by loading its header and lines, deleting it (which returns stock and
        /// removes linked lists), and opening frmSuatAn with the loaded data.
        /// </summary>
        private void btnSua_Click(object sender, EventArgs e)
        {
            if (advBandedGridView1.GetFocusedDataRow() != null)
            {
                // The id is read once here; xoaSuatan reads it again from the focused row, so
                // focus must not move in between.
                int sohoadon = int.Parse(advBandedGridView1.GetFocusedDataRow()["id"].ToString());
                DataTable drHD = T_Pro.getData("select * from D_hoadonbuaan where id = " + sohoadon);
                // The LEFT JOIN keeps lines whose food has no composition row; their composition
                // fields come back as DBNull.
                DataTable drDanhsach = T_Pro.getData("SELECT t1.soluong,t1.soluong_kho, t1.dongia,t1.dongia_kho,t2.mathucan,t2.manhom,t1.tenthucan,dovitinh,tylequydoi,calo,protid,lipid,glucid,quydoivekg,khongan,dongvat,giacho,laytukho   FROM D_hoadonbuaan_chitiet as t1 LEFT JOIN D_thanhphanhoahoc as t2  ON  t2.mathucan = t1.mathucan WHERE t1.sohoadon=" + sohoadon);
                // Must run after both queries above, since it deletes the very rows they read. It
                // uses the lower grid, so that grid must still show this invoice's lines.
                xoaSuatan();
                // The editor gets the old invoice number and the saved data; formcha gives it a
                // reference back to this form.
                frmSuatAn frm = new frmSuatAn(sohoadon, drHD, drDanhsach);
                frm.formcha = this;
                frm.ShowDialog();

            }
        }
        /// <summary>
        /// Deletes the focused invoice. With stock enabled, it first adds each line's soluong_kho
        /// back to D_kho and removes the linked D_Danhsachhoadon entry and its D_chitiethoadon
        /// lines. It then deletes the invoice lines and header and reloads the upper grid.
        /// </summary>
        private void xoaSuatan()
        {
            // sdkho is set only by ReadConfigFile during Load, so stock handling follows
            // Config.xml as it was when the form opened.
            if (sdkho.Equals("True"))
            {
                // Stock is returned from the rows bound to the lower grid, not from a new query.
                // Those rows are the focused invoice's lines only because LoadPermis reloads them
                // on each focus change.
                foreach (DataRow dr in ((DataTable)gridControl2.DataSource).Rows)
                {
                    // Only positive stock quantities are returned; e.g. soluong_kho 2.5 makes
                    // D_kho.soluong grow by 2.5 for that mathucan.
                    if (Convert.ToDecimal("0" + dr["soluong_kho"].ToString()) > 0)
                        T_Pro.Execute("update D_kho set soluong = soluong+" + dr["soluong_kho"].ToString() + " where mathucan=" + dr["mathucan"].ToString());

                }
                // string.Format turns a null result into "", which the next check treats as no
                // linked list.
                string madanhsach = string.Format("{0}", T_Pro.getOneData("SELECT id FROM D_Danhsachhoadon WHERE sohoadonbuaan="+this.advBandedGridView1.GetFocusedDataRow()["id"].ToString()));
                // The list id is captured before its row is deleted, because it is needed
                // afterwards to delete that list's detail lines.
                if (!madanhsach.Equals(""))
                {
                    // Removes the list row by the invoice number; its lines are deleted next using
                    // the id captured above.
                    T_Pro.Execute("delete from D_Danhsachhoadon where sohoadonbuaan=" + advBandedGridView1.GetFocusedRowCellValue("id").ToString());
                    T_Pro.Execute("delete from D_chitiethoadon where sohoadon=" + madanhsach);
                }

            }
            String query; //query xóa chi tiết hóa đơn


            // Detail lines are removed before the invoice header they belong to.
            query = "delete from D_hoadonbuaan_chitiet where sohoadon=" + advBandedGridView1.GetFocusedRowCellValue("id").ToString();
            T_Pro.Execute(query);
            query = "delete from D_hoadonbuaan where id=" + advBandedGridView1.GetFocusedRowCellValue("id").ToString();
            T_Pro.Execute(query);
            // Clearing the lower grid first means it stays empty if the reloaded group has no
            // invoices left.
            gridControl2.DataSource = null;
            LoadGird();
        }
        /// <summary>
        /// Asks for confirmation, then deletes the focused invoice through xoaSuatan, returning
        /// stock when enabled.
        /// </summary>
        private void btnXoa_Click(object sender, EventArgs e)
        {
            if (advBandedGridView1.GetFocusedDataRow() != null)
            {

                // Only an explicit Yes deletes; any other answer leaves the data unchanged.
                if (XtraMessageBox.Show("Bạn có chắc chắn không ?", "Thông báo", MessageBoxButtons.YesNo, MessageBoxIcon.Question)== DialogResult.Yes)
                    xoaSuatan();
            }
        }

        /// <summary>
        /// Opens the market-book form modally; it does not depend on the focused invoice.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            frmSoCho frm = new frmSoCho();
            frm.ShowDialog();
        }
        /// <summary>
        /// Builds one meal's section body for the daily report from invoice row dr: one
        /// SpreadsheetML row per food line, then a summary block. Item rows use the same formulas
        /// as the overall report, and needs are scaled by dr's sosuat.
        /// </summary>
        private String genContent(DataRow dr)
        {
            DataTable dt = new DataTable();//thanhphanhoahoc
            // Same inner join as the overall report, so foods with no composition row are left
            // out.
            dt = T_Pro.getData("SELECT dongia,D_hoadonbuaan_chitiet.tenthucan,calo,protid,lipid,glucid,tylequydoi,dongvat,D_hoadonbuaan_chitiet.mathucan,soluong,soluong_kho from D_thanhphanhoahoc inner join  D_hoadonbuaan_chitiet on D_thanhphanhoahoc.mathucan = D_hoadonbuaan_chitiet.mathucan where D_hoadonbuaan_chitiet.sohoadon =" + dr["id"].ToString());
            string content = "";
            int stt = 0;
            double gia = 0;
            foreach (DataRow dr1 in dt.Rows)
            {
                stt++;
                // Total quantity of the line from market plus stock.
                gia = Convert.ToDouble("0" + dr1["soluong"].ToString()) + Convert.ToDouble("0" + dr1["soluong_kho"].ToString());
                // Energy = calo × tylequydoi × gia × 10, rounded to one decimal, the same as the
                // overall report.
                content += "<Row>\n<Cell ss:StyleID=\"s91\"><Data ss:Type=\"Number\">" + stt + "</Data></Cell>\n<Cell ss:StyleID=\"s92\"><Data ss:Type=\"String\">" + SecurityElement.Escape(dr1["tenthucan"].ToString()) + "</Data></Cell>"
                    + "\n<Cell ss:StyleID=\"s93\"><Data ss:Type=\"Number\">" + Math.Round(Convert.ToDouble("0" + dr1["calo"].ToString()) * Convert.ToDouble("0" + dr1["tylequydoi"].ToString()) * gia * 10, 1) + "</Data></Cell>\n";

                // Animal items fill the first cell of the protein and lipid pairs, and other items
                // the second.
                if (dr1["dongvat"].ToString() == "True")
                {
                    content += "<Cell ss:StyleID=\"s93\"><Data ss:Type=\"Number\">" + Math.Round(Convert.ToDouble("0" + dr1["protid"].ToString()) * Convert.ToDouble("0" + dr1["tylequydoi"].ToString()) * gia * 10, 1) + "</Data></Cell>\n<Cell ss:StyleID=\"s93\"><Data ss:Type=\"String\"></Data></Cell>\n<Cell ss:StyleID=\"s93\"><Data ss:Type=\"Number\">" + Math.Round(Convert.ToDouble("0" + dr1["lipid"].ToString()) * Convert.ToDouble("0" + dr1["tylequydoi"].ToString()) * gia * 10, 1) + "</Data></Cell>\n<Cell ss:StyleID=\"s93\"><Data ss:Type=\"String\"></Data></Cell>\n";
                }
                else
                {
                    content += "<Cell ss:StyleID=\"s93\"><Data ss:Type=\"String\"></Data></Cell>\n<Cell ss:StyleID=\"s93\"><Data ss:Type=\"Number\">" + Math.Round(Convert.ToDouble("0" + dr1["protid"].ToString()) * Convert.ToDouble("0" + dr1["tylequydoi"].ToString()) * gia * 10, 1) + "</Data></Cell>\n<Cell ss:StyleID=\"s93\"><Data ss:Type=\"String\"></Data></Cell>\n<Cell ss:StyleID=\"s93\"><Data ss:Type=\"Number\">" + Math.Round(Convert.ToDouble("0" + dr1["lipid"].ToString()) * Convert.ToDouble("0" + dr1["tylequydoi"].ToString()) * gia * 10, 1) + "</Data></Cell>\n";
                }

                content += "<Cell ss:StyleID=\"s93\"><Data ss:Type=\"Number\">" + Math.Round(Convert.ToDouble("0" + dr1["glucid"].ToString()) * Convert.ToDouble("0" + dr1["tylequydoi"].ToString()) * gia * 10, 1) + "</Data></Cell>\n<Cell ss:StyleID=\"s93\"><Data ss:Type=\"Number\">" + gia * Convert.ToDouble("0" + dr1["tylequydoi"].ToString()) + "</Data></Cell>\n<Cell ss:StyleID=\"s93\"><Data ss:Type=\"Number\">" + gia + "</Data></Cell>\n<Cell ss:StyleID=\"s93\"><Data ss:Type=\"Number\">" + Convert.ToDouble("0" + dr1["dongia"].ToString()) + "</Data></Cell>\n<Cell ss:StyleID=\"s93\"><Data ss:Type=\"Number\">" + (gia * Convert.ToDouble("0" + dr1["dongia"].ToString())) + "</Data></Cell>\n</Row>\n"; 
            }
            // The summary block is kept inline instead of in a template file. Its {…} placeholders
            // are filled below with needs, supplied values, animal/vegetable ratios and reach
            // rates for this meal.
            string data1 = "   <Row>      <Cell ss:Index=\"10\" ss:StyleID=\"s63\"/>      <Cell ss:StyleID=\"s63\"/>     <Cell ss:StyleID=\"s63\"/>     </Row>" +
                "     <Row>      <Cell ss:Index=\"2\" ss:StyleID=\"s91\"/>      <Cell ss:StyleID=\"s94\"><Data ss:Type=\"String\">K</Data></Cell>      <Cell ss:MergeAcross=\"1\" ss:StyleID=\"m31093488\"><Data ss:Type=\"String\">P</Data></Cell>      <Cell ss:MergeAcross=\"1\" ss:StyleID=\"m31093508\"><Data ss:Type=\"String\">L</Data></Cell>      <Cell ss:StyleID=\"s101\"><Data ss:Type=\"String\">G</Data></Cell>     <Cell ss:MergeAcross=\"2\" ss:StyleID=\"m31093528\"><Data ss:Type=\"String\">P:L:G</Data></Cell>    </Row>" +
                "    <Row>     <Cell ss:Index=\"2\" ss:StyleID=\"s103\"><Data ss:Type=\"String\">Nhu cầu</Data></Cell>     <Cell ss:StyleID=\"s104\"><Data ss:Type=\"String\">{knhucau}</Data></Cell>     <Cell ss:MergeAcross=\"1\" ss:StyleID=\"m31093632\"><Data ss:Type=\"String\">{pnhucau}</Data></Cell>     <Cell ss:MergeAcross=\"1\" ss:StyleID=\"m31093652\"><Data ss:Type=\"String\">{lnhucau}</Data></Cell>     <Cell ss:StyleID=\"s111\"><Data ss:Type=\"String\">{gnhucau}</Data></Cell>     <Cell ss:MergeAcross=\"2\" ss:StyleID=\"m31093672\"><Data ss:Type=\"String\">{plgnhucau}</Data></Cell>    </Row>" +
                "    <Row>     <Cell ss:Index=\"2\" ss:StyleID=\"s103\"><Data ss:Type=\"String\">Cung cấp</Data></Cell>     <Cell ss:StyleID=\"s104\"><Data ss:Type=\"String\">{kcungcap}</Data></Cell>     <Cell ss:MergeAcross=\"1\" ss:StyleID=\"m31093692\"><Data ss:Type=\"String\">{pcungcap}</Data></Cell>     <Cell ss:MergeAcross=\"1\" ss:StyleID=\"m31093712\"><Data ss:Type=\"String\">{lcungcap}</Data></Cell>     <Cell ss:StyleID=\"s111\"><Data ss:Type=\"String\">{gcungcap}</Data></Cell>     <Cell ss:MergeAcross=\"2\" ss:StyleID=\"m31093732\"><Data ss:Type=\"String\">{plgcungcap}</Data></Cell>    </Row>" +
                "    <Row>     <Cell ss:Index=\"2\" ss:MergeDown=\"1\" ss:StyleID=\"m31093856\"><Data       ss:Type=\"String\">Tỉ lệ ĐV/TV (%)</Data></Cell>     <Cell ss:MergeDown=\"1\" ss:StyleID=\"m31093876\"/>     <Cell ss:StyleID=\"s91\"><Data ss:Type=\"String\">ĐV</Data></Cell>     <Cell ss:StyleID=\"s91\"><Data ss:Type=\"String\">TV</Data></Cell>     <Cell ss:StyleID=\"s91\"><Data ss:Type=\"String\">ĐV</Data></Cell>     <Cell ss:StyleID=\"s91\"><Data ss:Type=\"String\">TV</Data></Cell>     <Cell ss:MergeDown=\"1\" ss:StyleID=\"m31093896\"/>     <Cell ss:StyleID=\"s129\"/>     <Cell ss:StyleID=\"s130\"/>     <Cell ss:StyleID=\"s131\"/>    </Row>" +
                "    <Row>     <Cell ss:Index=\"4\" ss:StyleID=\"s91\"><Data ss:Type=\"String\">{protiddv}</Data></Cell>     <Cell ss:StyleID=\"s91\"><Data ss:Type=\"String\">{protidtv}</Data></Cell>     <Cell ss:StyleID=\"s91\"><Data ss:Type=\"String\">{lipiddv}</Data></Cell>     <Cell ss:StyleID=\"s91\"><Data ss:Type=\"String\">{lipidtv}</Data></Cell>     <Cell ss:Index=\"9\" ss:StyleID=\"s129\"/>     <Cell ss:StyleID=\"s130\"/>     <Cell ss:StyleID=\"s131\"/>    </Row>" +
                "    <Row>     <Cell ss:Index=\"2\" ss:StyleID=\"s103\"><Data ss:Type=\"String\">Tỉ lệ đạt (%)</Data></Cell>     <Cell ss:StyleID=\"s104\"><Data ss:Type=\"String\">{kdat}</Data></Cell>     <Cell ss:MergeAcross=\"1\" ss:StyleID=\"m31093916\"><Data ss:Type=\"String\">{pdat}</Data></Cell>     <Cell ss:MergeAcross=\"1\" ss:StyleID=\"m31093936\"><Data ss:Type=\"String\">{ldat}</Data></Cell>     <Cell ss:StyleID=\"s111\"><Data ss:Type=\"String\">{gdat}</Data></Cell>     <Cell ss:StyleID=\"s132\"/>     <Cell ss:StyleID=\"s133\"/>     <Cell ss:StyleID=\"s134\"/>     </Row>" +
                "   <Row>    <Cell ss:Index=\"2\" ss:StyleID=\"s69\"/>    <Cell ss:Index=\"5\" ss:StyleID=\"s69\"/>    <Cell ss:StyleID=\"s69\"/>    <Cell ss:Index=\"8\" ss:StyleID=\"s63\"/>    <Cell ss:StyleID=\"s63\"/>    <Cell ss:StyleID=\"s63\"/>    <Cell ss:StyleID=\"s63\"/>    <Cell ss:StyleID=\"s63\"/>   </Row>" +
                "   <Row>    <Cell ss:Index=\"2\" ss:StyleID=\"s69\"/>    <Cell ss:Index=\"5\" ss:StyleID=\"s69\"/>    <Cell ss:StyleID=\"s69\"/>    <Cell ss:Index=\"8\" ss:StyleID=\"s63\"/>    <Cell ss:StyleID=\"s63\"/>    <Cell ss:StyleID=\"s63\"/>    <Cell ss:StyleID=\"s63\"/>    <Cell ss:StyleID=\"s63\"/>   </Row>";






            DataTable dtnhucau = new DataTable();
            // Looked up again for each meal by the displayed group name; Rows[0] throws when none
            // matches.
            dtnhucau = T_Pro.getData("SELECT nangluong_ot,chatdam_ot,chatbeo_ot,duongbot_ot from D_nhucautaitruong where tendotuoi='" + cboLoaihinh.Text.Replace("'", "''") + "'");
            // Meal need = per-child value × this meal's sosuat, rounded to one decimal; e.g. 600 ×
            // 25 = 15000.
            double tongnhucau = Math.Round(Convert.ToDouble("0" + dtnhucau.Rows[0]["nangluong_ot"].ToString()) * Convert.ToDouble("0" + dr["sosuat"].ToString()), 1);
            data1 = data1.Replace("{knhucau}", tongnhucau.ToString());

            double tongproti = Math.Round(Convert.ToDouble("0" + dtnhucau.Rows[0]["chatdam_ot"].ToString()) * Convert.ToDouble("0" + dr["sosuat"].ToString()), 1);
            data1 = data1.Replace("{pnhucau}", tongproti.ToString());

            double tonglipid = Math.Round(Convert.ToDouble("0" + dtnhucau.Rows[0]["chatbeo_ot"].ToString()) * Convert.ToDouble("0" + dr["sosuat"].ToString()), 1);
            data1 = data1.Replace("{lnhucau}", tonglipid.ToString());

            double tongduong = Math.Round(Convert.ToDouble("0" + dtnhucau.Rows[0]["duongbot_ot"].ToString()) * Convert.ToDouble("0" + dr["sosuat"].ToString()), 1);
            data1 = data1.Replace("{gnhucau}", tongduong.ToString());

            // Supplied values come from the TX columns of this meal's invoice row.
            data1 = data1.Replace("{kcungcap}", dr["ktx"].ToString());
            data1 = data1.Replace("{pcungcap}", dr["ptx"].ToString());
            data1 = data1.Replace("{lcungcap}", dr["btx"].ToString());
            data1 = data1.Replace("{gcungcap}", dr["dtx"].ToString());
           

            data1 = data1.Replace("{kdat}", dr["kdat"].ToString());
            data1 = data1.Replace("{pdat}", dr["pdat"].ToString());
            data1 = data1.Replace("{ldat}", dr["ldat"].ToString());
            data1 = data1.Replace("{gdat}", dr["gdat"].ToString());

            data1 = data1.Replace("{protiddv}", dr["pdv"].ToString());

            data1 = data1.Replace("{protidtv}", dr["ptv"].ToString());

            data1 = data1.Replace("{lipiddv}", dr["ldv"].ToString());

            data1 = data1.Replace("{lipidtv}", dr["ltv"].ToString());

            data1 = data1.Replace("{plgcungcap}", dr["plg_cungcap"].ToString());
            data1 = data1.Replace("{plgnhucau}", dr["plg_nhucau"].ToString());
            // Item rows come first, then the summary; the caller puts its own section heading
            // before both.
            return content + data1;
        }


        /// <summary>
        /// Builds the daily report for the focused invoice's date. For each meal kind (sáng, trưa,
        /// tối) of the selected group it adds a heading and a genContent section. It writes
        /// excel/bcdc_tonghop.xml, so it replaces any overall report file and the reverse.
        /// </summary>
        private void báoCáoToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (advBandedGridView1.GetFocusedDataRow() != null)
            {
                // Excel is closed before the shared output file is rewritten.
                endPro();
                String data = file_read("excel/bcdc_tonghop_header2.xml");
                // Retitles the header by replacing its literal title text; if header2 does not
                // contain exactly that text, the title stays unchanged.
                data = data.Replace("BÁO CÁO DƯỠNG CHẤT TỔNG HỢP", "BÁO CÁO DINH DƯỠNG TRONG NGÀY - " + cboLoaihinh.Text.ToUpper());

                DataTable dtTruonghoc = new DataTable();
                dtTruonghoc = T_Pro.getData("Select tentruong,phonggiaoduc from T_truonghoc");



                DataRow drHD = this.advBandedGridView1.GetFocusedDataRow();
                data = data.Replace("{tenphonggiaoduc}", dtTruonghoc.Rows[0]["phonggiaoduc"].ToString());
                data = data.Replace("{tentruong}", dtTruonghoc.Rows[0]["tentruong"].ToString());
                data = data.Replace("{day}", ThuTV(Convert.ToDateTime(drHD["ngayxuat"].ToString()).DayOfWeek.ToString()));
                data = data.Replace("{date}", Convert.ToDateTime(this.advBandedGridView1.GetFocusedDataRow()["ngayxuat"].ToString()).ToShortDateString());
                
                // Writes the filled header; the meal sections and footer are appended after it.
                file_write("excel/bcdc_tonghop.xml", data);


                // #…# is the Access/Jet date literal form. ORDER BY ID DESC makes drRows[0] the
                // meal with the highest id among the chosen group's meals of one kind that day.
                DataTable dtHD = T_Pro.getData("SELECT * FROM D_hoadonbuaan WHERE ngayxuat=#" + Validation.stdDate(Convert.ToDateTime(drHD["ngayxuat"].ToString()).ToShortDateString()) + "# ORDER BY ID DESC");
                string content = "";
                string genData = "";

                // Filters the day's invoices in memory by meal kind and the displayed group name,
                // with quotes doubled for the filter expression.
                DataRow[] drRows = dtHD.Select("loai='sang' and loaitre='" + cboLoaihinh.Text.Replace("'", "''") + "'");
                if (drRows.Length > 0)
                {
                    // Each section heading shows the meal name, child count, per-child amount,
                    // meal total and allowed spend, followed by the table heading with the ĐV/TV
                    // sub-columns that match genContent's cell pairs.
                    genData += @" <Row>    <Cell ss:StyleID=""s68""><Data ss:Type=""String"">{loai}:</Data></Cell>    <Cell ss:StyleID=""s69""/>    <Cell ss:StyleID=""s69""/>    <Cell><Data ss:Type=""String"">Số trẻ: {tongtre}</Data></Cell>    <Cell ss:StyleID=""s69""/>    <Cell ss:StyleID=""s69""/>    <Cell ss:StyleID=""s69""/>    <Cell ss:StyleID=""s68""><Data ss:Type=""String"">Số tiền mỗi trẻ: {dinhmuc}</Data></Cell>    <Cell ss:Index=""10"" ss:StyleID=""s69""/>    <Cell ss:StyleID=""s69""/>    <Cell ss:StyleID=""s69""/>   </Row>   <Row>    <Cell ss:StyleID=""s69""><Data ss:Type=""String"">Tổng tiền bữa ăn: {tongan}</Data></Cell>    <Cell ss:Index=""7"" ss:StyleID=""s69""><Data ss:Type=""String"">Tổng tiền được chi: {tongchi}</Data></Cell>    <Cell ss:Index=""12"" ss:StyleID=""s69""/>   </Row>   <Row>    <Cell ss:Index=""2"" ss:StyleID=""s69""/>    <Cell ss:Index=""5"" ss:StyleID=""s69""/>    <Cell ss:StyleID=""s69""/>    <Cell ss:Index=""8"" ss:StyleID=""s63""/>    <Cell ss:StyleID=""s63""/>    <Cell ss:StyleID=""s63""/>    <Cell ss:StyleID=""s63""/>    <Cell ss:StyleID=""s63""/>   </Row>   <Row ss:AutoFitHeight=""0"" ss:Height=""20.25"">    <Cell ss:MergeDown=""1"" ss:StyleID=""m31093184""><Data ss:Type=""String"">STT</Data></Cell>    <Cell ss:MergeDown=""1"" ss:StyleID=""m31093204""><Data ss:Type=""String"">Tên thực phẩm</Data></Cell>    <Cell ss:MergeDown=""1"" ss:StyleID=""m31093224""><Data ss:Type=""String"">Năng lượng (Kcal)</Data></Cell>    <Cell ss:MergeAcross=""1"" ss:StyleID=""m31093244""><Data ss:Type=""String"">Đạm (g)</Data></Cell>    <Cell ss:MergeAcross=""1"" ss:StyleID=""m31093264""><Data ss:Type=""String"">Béo (g)</Data></Cell>    <Cell ss:MergeDown=""1"" ss:StyleID=""m31093284""><Data ss:Type=""String"">Đường bột (g)</Data></Cell>    <Cell ss:MergeDown=""1"" ss:StyleID=""m31093408""><Data ss:Type=""String"">Trọng lượng tịnh</Data></Cell>    <Cell ss:MergeDown=""1"" ss:StyleID=""m31093428""><Data ss:Type=""String"">Trọng lượng thực tế</Data></Cell>    <Cell ss:MergeDown=""1"" ss:StyleID=""m31093448""><Data ss:Type=""String"">Đơn giá (đ/kg)</Data></Cell>    <Cell ss:MergeDown=""1"" ss:StyleID=""m31093468""><Data ss:Type=""String"">Thành tiền (đ)</Data></Cell>   </Row>   <Row ss:AutoFitHeight=""0"" ss:Height=""18"">    <Cell ss:Index=""4"" ss:StyleID=""s90""><Data ss:Type=""String"">ĐV</Data></Cell>    <Cell ss:StyleID=""s90""><Data ss:Type=""String"">TV</Data></Cell>    <Cell ss:StyleID=""s90""><Data ss:Type=""String"">ĐV</Data></Cell>    <Cell ss:StyleID=""s90""><Data ss:Type=""String"">TV</Data></Cell>   </Row>";
                    genData = genData.Replace("{loai}", "BỮA SÁNG");
                    // Only the first match (the highest id) is reported, so other invoices of the
                    // same kind that day are ignored.
                    genData = genData.Replace("{tongtre}", drRows[0]["sosuat"].ToString());
                    genData = genData.Replace("{dinhmuc}", drRows[0]["dinhmuc"].ToString() + " đ");

                    // Allowed spend = dinhmuc × sosuat for this meal, e.g. 15000 × 30 = 450000.
                    double tongchi = Math.Round(Convert.ToDouble("0" + drRows[0]["dinhmuc"].ToString()) * Convert.ToDouble("0" + drRows[0]["sosuat"].ToString()), 1);
                    genData = genData.Replace("{tongan}", drRows[0]["tongtien"].ToString());
                    genData = genData.Replace("{tongchi}", tongchi.ToString());
                    genData = genData.Replace("{sodudau}", drRows[0]["sodudaungay"].ToString());
                    genData = genData.Replace("{soducuoi}", drRows[0]["soducuoingay"].ToString());

                    // A meal kind with no invoice adds no section, so the report can hold zero to
                    // three sections.
                    content += genData;
                    content += genContent(drRows[0]);
                }
                // The lunch section repeats the morning steps with loai 'trua'.
                drRows = dtHD.Select("loai='trua' and loaitre='" + cboLoaihinh.Text.Replace("'", "''") + "'");
                if (drRows.Length > 0)
                {

                    genData = @" <Row>    <Cell ss:StyleID=""s68""><Data ss:Type=""String"">{loai}:</Data></Cell>    <Cell ss:StyleID=""s69""/>    <Cell ss:StyleID=""s69""/>    <Cell><Data ss:Type=""String"">Số trẻ: {tongtre}</Data></Cell>    <Cell ss:StyleID=""s69""/>    <Cell ss:StyleID=""s69""/>    <Cell ss:StyleID=""s69""/>    <Cell ss:StyleID=""s68""><Data ss:Type=""String"">Số tiền mỗi trẻ: {dinhmuc}</Data></Cell>    <Cell ss:Index=""10"" ss:StyleID=""s69""/>    <Cell ss:StyleID=""s69""/>    <Cell ss:StyleID=""s69""/>   </Row>   <Row>    <Cell ss:StyleID=""s69""><Data ss:Type=""String"">Tổng tiền bữa ăn: {tongan}</Data></Cell>    <Cell ss:Index=""7"" ss:StyleID=""s69""><Data ss:Type=""String"">Tổng tiền được chi: {tongchi}</Data></Cell>    <Cell ss:Index=""12"" ss:StyleID=""s69""/>   </Row>   <Row>    <Cell ss:Index=""2"" ss:StyleID=""s69""/>    <Cell ss:Index=""5"" ss:StyleID=""s69""/>    <Cell ss:StyleID=""s69""/>    <Cell ss:Index=""8"" ss:StyleID=""s63""/>    <Cell ss:StyleID=""s63""/>    <Cell ss:StyleID=""s63""/>    <Cell ss:StyleID=""s63""/>    <Cell ss:StyleID=""s63""/>   </Row>   <Row ss:AutoFitHeight=""0"" ss:Height=""20.25"">    <Cell ss:MergeDown=""1"" ss:StyleID=""m31093184""><Data ss:Type=""String"">STT</Data></Cell>    <Cell ss:MergeDown=""1"" ss:StyleID=""m31093204""><Data ss:Type=""String"">Tên thực phẩm</Data></Cell>    <Cell ss:MergeDown=""1"" ss:StyleID=""m31093224""><Data ss:Type=""String"">Năng lượng (Kcal)</Data></Cell>    <Cell ss:MergeAcross=""1"" ss:StyleID=""m31093244""><Data ss:Type=""String"">Đạm (g)</Data></Cell>    <Cell ss:MergeAcross=""1"" ss:StyleID=""m31093264""><Data ss:Type=""String"">Béo (g)</Data></Cell>    <Cell ss:MergeDown=""1"" ss:StyleID=""m31093284""><Data ss:Type=""String"">Đường bột (g)</Data></Cell>    <Cell ss:MergeDown=""1"" ss:StyleID=""m31093408""><Data ss:Type=""String"">Trọng lượng tịnh</Data></Cell>    <Cell ss:MergeDown=""1"" ss:StyleID=""m31093428""><Data ss:Type=""String"">Trọng lượng thực tế</Data></Cell>    <Cell ss:MergeDown=""1"" ss:StyleID=""m31093448""><Data ss:Type=""String"">Đơn giá (đ/kg)</Data></Cell>    <Cell ss:MergeDown=""1"" ss:StyleID=""m31093468""><Data ss:Type=""String"">Thành tiền (đ)</Data></Cell>   </Row>   <Row ss:AutoFitHeight=""0"" ss:Height=""18"">    <Cell ss:Index=""4"" ss:StyleID=""s90""><Data ss:Type=""String"">ĐV</Data></Cell>    <Cell ss:StyleID=""s90""><Data ss:Type=""String"">TV</Data></Cell>    <Cell ss:StyleID=""s90""><Data ss:Type=""String"">ĐV</Data></Cell>    <Cell ss:StyleID=""s90""><Data ss:Type=""String"">TV</Data></Cell>   </Row>";
                    genData = genData.Replace("{loai}", "BỮA TRƯA");
                    genData = genData.Replace("{tongtre}", drRows[0]["sosuat"].ToString());
                    genData = genData.Replace("{dinhmuc}", drRows[0]["dinhmuc"].ToString() + " đ");

                    double tongchi = Math.Round(Convert.ToDouble("0" + drRows[0]["dinhmuc"].ToString()) * Convert.ToDouble("0" + drRows[0]["sosuat"].ToString()), 1);
                    genData = genData.Replace("{tongan}", drRows[0]["tongtien"].ToString());
                    genData = genData.Replace("{tongchi}", tongchi.ToString());
                    genData = genData.Replace("{sodudau}", drRows[0]["sodudaungay"].ToString());
                    genData = genData.Replace("{soducuoi}", drRows[0]["soducuoingay"].ToString());

                    content += genData;
                    content += genContent(drRows[0]);
                }
                // The evening section repeats the same steps with loai 'toi'.
                drRows = dtHD.Select("loai='toi' and loaitre='" + cboLoaihinh.Text.Replace("'", "''") + "'");
                if (drRows.Length > 0)
                {
                    genData = @" <Row>    <Cell ss:StyleID=""s68""><Data ss:Type=""String"">{loai}:</Data></Cell>    <Cell ss:StyleID=""s69""/>    <Cell ss:StyleID=""s69""/>    <Cell><Data ss:Type=""String"">Số trẻ: {tongtre}</Data></Cell>    <Cell ss:StyleID=""s69""/>    <Cell ss:StyleID=""s69""/>    <Cell ss:StyleID=""s69""/>    <Cell ss:StyleID=""s68""><Data ss:Type=""String"">Số tiền mỗi trẻ: {dinhmuc}</Data></Cell>    <Cell ss:Index=""10"" ss:StyleID=""s69""/>    <Cell ss:StyleID=""s69""/>    <Cell ss:StyleID=""s69""/>   </Row>   <Row>    <Cell ss:StyleID=""s69""><Data ss:Type=""String"">Tổng tiền bữa ăn: {tongan}</Data></Cell>    <Cell ss:Index=""7"" ss:StyleID=""s69""><Data ss:Type=""String"">Tổng tiền được chi: {tongchi}</Data></Cell>    <Cell ss:Index=""12"" ss:StyleID=""s69""/>   </Row>   <Row>    <Cell ss:Index=""2"" ss:StyleID=""s69""/>    <Cell ss:Index=""5"" ss:StyleID=""s69""/>    <Cell ss:StyleID=""s69""/>    <Cell ss:Index=""8"" ss:StyleID=""s63""/>    <Cell ss:StyleID=""s63""/>    <Cell ss:StyleID=""s63""/>    <Cell ss:StyleID=""s63""/>    <Cell ss:StyleID=""s63""/>   </Row>   <Row ss:AutoFitHeight=""0"" ss:Height=""20.25"">    <Cell ss:MergeDown=""1"" ss:StyleID=""m31093184""><Data ss:Type=""String"">STT</Data></Cell>    <Cell ss:MergeDown=""1"" ss:StyleID=""m31093204""><Data ss:Type=""String"">Tên thực phẩm</Data></Cell>    <Cell ss:MergeDown=""1"" ss:StyleID=""m31093224""><Data ss:Type=""String"">Năng lượng (Kcal)</Data></Cell>    <Cell ss:MergeAcross=""1"" ss:StyleID=""m31093244""><Data ss:Type=""String"">Đạm (g)</Data></Cell>    <Cell ss:MergeAcross=""1"" ss:StyleID=""m31093264""><Data ss:Type=""String"">Béo (g)</Data></Cell>    <Cell ss:MergeDown=""1"" ss:StyleID=""m31093284""><Data ss:Type=""String"">Đường bột (g)</Data></Cell>    <Cell ss:MergeDown=""1"" ss:StyleID=""m31093408""><Data ss:Type=""String"">Trọng lượng tịnh</Data></Cell>    <Cell ss:MergeDown=""1"" ss:StyleID=""m31093428""><Data ss:Type=""String"">Trọng lượng thực tế</Data></Cell>    <Cell ss:MergeDown=""1"" ss:StyleID=""m31093448""><Data ss:Type=""String"">Đơn giá (đ/kg)</Data></Cell>    <Cell ss:MergeDown=""1"" ss:StyleID=""m31093468""><Data ss:Type=""String"">Thành tiền (đ)</Data></Cell>   </Row>   <Row ss:AutoFitHeight=""0"" ss:Height=""18"">    <Cell ss:Index=""4"" ss:StyleID=""s90""><Data ss:Type=""String"">ĐV</Data></Cell>    <Cell ss:StyleID=""s90""><Data ss:Type=""String"">TV</Data></Cell>    <Cell ss:StyleID=""s90""><Data ss:Type=""String"">ĐV</Data></Cell>    <Cell ss:StyleID=""s90""><Data ss:Type=""String"">TV</Data></Cell>   </Row>";
                    genData = genData.Replace("{loai}", "BỮA TỐI");
                    genData = genData.Replace("{tongtre}", drRows[0]["sosuat"].ToString());
                    genData = genData.Replace("{dinhmuc}", drRows[0]["dinhmuc"].ToString() + " đ");

                    double tongchi = Math.Round(Convert.ToDouble("0" + drRows[0]["dinhmuc"].ToString()) * Convert.ToDouble("0" + drRows[0]["sosuat"].ToString()), 1);
                    genData = genData.Replace("{tongan}", drRows[0]["tongtien"].ToString());
                    genData = genData.Replace("{tongchi}", tongchi.ToString());
                    genData = genData.Replace("{sodudau}", drRows[0]["sodudaungay"].ToString());
                    genData = genData.Replace("{soducuoi}", drRows[0]["soducuoingay"].ToString());

                    content += genData;
                    content += genContent(drRows[0]);
                }

                // All sections are appended in one write, in the order morning, lunch, evening.
                file_append("excel/bcdc_tonghop.xml", content);
                // The footer template is appended unchanged, with no placeholder replacement.
                String data1 = file_read("excel/bcdc_tonghop_footer2.xml");


                file_append("excel/bcdc_tonghop.xml", data1);
                // The name uses the same DuongChatTongHop prefix as the overall report, followed
                // by MG or NT and the date.
                SendReport.CreateAndFixReport(Path.Combine(Application.StartupPath + "\\excel\\bcdc_tonghop.xml"), "DuongChatTongHop_" + (cboLoaihinh.ComboBox.SelectedValue == "Mẫu giáo" ? "MG" : "NT") + "_" + String.Format("{0:yyyy-MM-dd}", Convert.ToDateTime(advBandedGridView1.GetFocusedDataRow()["ngayxuat"].ToString())));
                Process.Start("excel.exe", "excel/bcdc_tonghop.xml");


            }
        }

    }
}
