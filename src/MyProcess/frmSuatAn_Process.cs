/*
 * Saves a meal and works out its figures, and each of the two public methods uses one open
 * connection that is closed in finally. frmSuatAn calls TinhDinhDuong first, which fills hd's
 * figure columns, and then Save, which inserts hd with every column of its table, so the figures
 * are stored with it. Save sets each line's laytukho flag from soluong_kho, and that flag alone
 * decides which lines reduce D_kho and go onto the stock slip. Insert builds a parameterised
 * INSERT from a row, and So reads loose numbers.
 */
using System;
using System.Data;
using System.Data.OleDb;

namespace qlmamnon.MyProcess
{
    class frmSuatAn_Process : qlmamnon.Common.MyConnection
    {
        public frmSuatAn_Process() { }

        /// <summary>
        /// Writes the meal hd (a D_hoadonbuaan row) under its own id and its lines. With kho the
        /// stock lines are taken from D_kho again and written as the meal's stock slip.
        /// </summary>
        public void Save(DataRow hd, DataTable lines, bool kho)
        {
            try
            {
                OpenCn();
                // Every column of hd's table goes into the INSERT, so D_hoadonbuaan must have each
                // of them; hd["id"] is written as given, so the meal keeps the number it had.
                Insert("D_hoadonbuaan", hd, hd.Table.Columns);
                foreach (DataRow dr in lines.Rows)
                {
                    // The flag is stored in the row first, so that the insert writes it and the
                    // Select below finds it. A DBNull soluong_kho gives "0", which is 0 and so
                    // false; "2.5" gives "02.5", which is 2.5 and so true.
                    dr["laytukho"] = Convert.ToDouble("0" + dr["soluong_kho"]) > 0;
                    Run("INSERT INTO D_hoadonbuaan_chitiet (sohoadon, mathucan, manhom, tenthucan, soluong, dongia, soluong_kho, dongia_kho, laytukho) VALUES (@sohoadon, @mathucan, @manhom, @tenthucan, @soluong, @dongia, @soluong_kho, @dongia_kho, @laytukho)",
                        "@sohoadon", hd["id"], "@mathucan", dr["mathucan"], "@manhom", dr["manhom"], "@tenthucan", dr["tenthucan"], "@soluong", dr["soluong"],
                        "@dongia", dr["dongia"], "@soluong_kho", dr["soluong_kho"], "@dongia_kho", dr["dongia_kho"], "@laytukho", dr["laytukho"]);
                }
                // These are only the lines with a positive stock quantity.
                DataRow[] stock = lines.Select("laytukho = true");
                // Without kho, or with no line drawn from stock, nothing is written after the meal
                // and its lines.
                if (!kho || stock.Length == 0) return;
                Run("INSERT INTO D_Danhsachhoadon (sohoadonbuaan, ngay) VALUES (@sohoadonbuaan, @ngay)", "@sohoadonbuaan", hd["id"], "@ngay", hd["ngayxuat"]);
                // The insert returns no id, so the slip is found again as the one with the largest
                // id among this meal's slips.
                object madanhsach = Scalar("SELECT max(id) FROM D_Danhsachhoadon WHERE sohoadonbuaan=@sohoadonbuaan", "@sohoadonbuaan", hd["id"]);
                foreach (DataRow dr in stock)
                {
                    // D_kho is reduced by soluong_kho on every row for that food. The slip line
                    // records the same quantity at dongia_kho.
                    Run("UPDATE D_kho SET soluong = soluong - @soluong WHERE mathucan=@mathucan", "@soluong", dr["soluong_kho"], "@mathucan", dr["mathucan"]);
                    Run("INSERT INTO D_chitiethoadon (sohoadon, mathucan, soluong, dongia) VALUES (@sohoadon, @mathucan, @soluong, @dongia)",
                        "@sohoadon", madanhsach, "@mathucan", dr["mathucan"], "@soluong", dr["soluong_kho"], "@dongia", dr["dongia_kho"]);
                }
            }
            catch (Exception ex)
            {
                throw new Exception("Lỗi:: Save", ex);
            }
            finally { CloseCn(); }
        }

        /// <summary>
        /// Works out the figures of the meal hd from its lines (with their food composition) by the
        /// reports' rule, each nutrient = (soluong + soluong_kho) x tylequydoi x value x 10, and
        /// the demand per child of hd's group; each figure is rounded to one decimal.
        /// </summary>
        public void TinhDinhDuong(DataRow hd, DataTable lines)
        {
            try
            {
                OpenCn();
                DataTable dtnhucau = new DataTable();
                OleDbDataAdapter Adapter = new OleDbDataAdapter();
                // The demand figures are chosen by hd's loaitre. Command receives the name and
                // value pairs as one object array.
                Adapter.SelectCommand = Command("SELECT nangluong_ot, chatdam_ot, chatbeo_ot, duongbot_ot FROM D_nhucautaitruong WHERE tendotuoi=@tendotuoi", new object[] { "@tendotuoi", hd["loaitre"] });
                Adapter.Fill(dtnhucau);
                double k = 0, pdv = 0, ptv = 0, ldv = 0, ltv = 0, g = 0, tien = 0;
                foreach (DataRow dr in lines.Rows)
                {
                    // If soluong is 0.5, soluong_kho is 0.3 and tylequydoi is 0.9, gia is 0.8 x
                    // 0.9 x 10 = 7.2, so a food with calo 3.5 adds 25.2 to k.
                    double gia = (So(dr["soluong"]) + So(dr["soluong_kho"])) * So(dr["tylequydoi"]) * 10;
                    k += So(dr["calo"]) * gia;
                    g += So(dr["glucid"]) * gia;
                    // dongvat is compared as text, so a boolean true matches as "True". Animal
                    // protein and lipid go to pdv and ldv, and all the rest goes to ptv and ltv.
                    if (dr["dongvat"].ToString() == "True") { pdv += So(dr["protid"]) * gia; ldv += So(dr["lipid"]) * gia; }
                    else { ptv += So(dr["protid"]) * gia; ltv += So(dr["lipid"]) * gia; }
                    // The cost counts the bought quantity at dongia and the stock quantity at
                    // dongia_kho.
                    tien += So(dr["soluong"]) * So(dr["dongia"]) + So(dr["soluong_kho"]) * So(dr["dongia_kho"]);
                }
                double sosuat = Convert.ToDouble(hd["sosuat"]), p = pdv + ptv, l = ldv + ltv;
                // A demand row for loaitre must exist; without one, Rows[0] throws and the wrapper
                // reports TinhDinhDuong.
                DataRow nc = dtnhucau.Rows[0];
                double kyc = So(nc["nangluong_ot"]), pyc = So(nc["chatdam_ot"]), byc = So(nc["chatbeo_ot"]), dyc = So(nc["duongbot_ot"]);
                hd["ktx"] = Math.Round(k, 1); hd["ptx"] = Math.Round(p, 1); hd["btx"] = Math.Round(l, 1); hd["dtx"] = Math.Round(g, 1);
                // These are the per-portion values: with k = 2520 and sosuat = 30, ktb is 84.
                hd["ktb"] = Math.Round(k / sosuat, 1); hd["ptb"] = Math.Round(p / sosuat, 1); hd["btb"] = Math.Round(l / sosuat, 1); hd["dtb"] = Math.Round(g / sosuat, 1);
                hd["kyc"] = Math.Round(kyc, 1); hd["pyc"] = Math.Round(pyc, 1); hd["byc"] = Math.Round(byc, 1); hd["dyc"] = Math.Round(dyc, 1);
                // This is the per-portion value as a percent of demand: 84 against a kyc of 600
                // gives 14.0.
                hd["kdat"] = Math.Round(k / sosuat / kyc * 100, 1); hd["pdat"] = Math.Round(p / sosuat / pyc * 100, 1);
                hd["ldat"] = Math.Round(l / sosuat / byc * 100, 1); hd["gdat"] = Math.Round(g / sosuat / dyc * 100, 1);
                // These are the animal and plant shares of the total protein and lipid, and each
                // pair adds up to about 100.
                hd["pdv"] = Math.Round(pdv / p * 100, 1); hd["ptv"] = Math.Round(ptv / p * 100, 1);
                hd["ldv"] = Math.Round(ldv / l * 100, 1); hd["ltv"] = Math.Round(ltv / l * 100, 1);
                // Shares of the energy from protein (4 kcal/g), fat (9) and carbohydrate (4), "p:l:g".
                hd["plg_cungcap"] = Math.Round(p * 4 / k * 100, 1) + ":" + Math.Round(l * 9 / k * 100, 1) + ":" + Math.Round(g * 4 / k * 100, 1);
                // This is the same p:l:g split, taken from the demand figures.
                hd["plg_nhucau"] = Math.Round(pyc * 4 / kyc * 100, 1) + ":" + Math.Round(byc * 9 / kyc * 100, 1) + ":" + Math.Round(dyc * 4 / kyc * 100, 1);
                hd["tongtien"] = Math.Round(tien, 1);
                // The closing balance is the opening balance plus sosuat x dinhmuc minus the cost:
                // 100000 + 30 x 15000 - 420000 = 130000.
                hd["soducuoingay"] = Math.Round(Convert.ToDouble(hd["sodudaungay"]) + sosuat * Convert.ToDouble(hd["dinhmuc"]) - tien, 1);
            }
            catch (Exception ex)
            {
                throw new Exception("Lỗi:: TinhDinhDuong", ex);
            }
            finally { CloseCn(); }
        }

        /// <summary>The "0" prefix turns an empty or DBNull value into 0, as the reports do.</summary>
        static double So(object value) { return Convert.ToDouble("0" + value); }

        void Insert(string table, DataRow row, DataColumnCollection columns)
        {
            string names = "", values = "";
            object[] args = new object[columns.Count * 2];
            for (int i = 0; i < columns.Count; i++)
            {
                names += (i > 0 ? ", " : "") + columns[i].ColumnName;
                values += (i > 0 ? ", " : "") + "@" + columns[i].ColumnName;
                args[2 * i] = "@" + columns[i].ColumnName;
                args[2 * i + 1] = row[i];
            }
            Run("INSERT INTO " + table + " (" + names + ") VALUES (" + values + ")", args);
        }
    }
}
