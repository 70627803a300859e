/*
 * These tests build the weekly nutrition summary through frmTonghopdinhduongTuan. Report loads the
 * form, sets its date, deletes the previous output file and presses the summary button. Row
 * reloads the written file and returns the cells of the row whose second cell is the food name.
 * Because the file is deleted first, a missing file shows that this click wrote nothing. The tests
 * cover per-day amounts with nutrient totals, a week without meals, two meals on one day, names
 * with markup characters, and which days fall into the week.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Linq;
using Xunit;

namespace qlmamnon.Tests
{
    public class WeeklyReportTests
    {
        /// <summary>
        /// The spreadsheet namespace is needed to find Row and Cell elements in the written file.
        /// </summary>
        static readonly XNamespace ss = "urn:schemas-microsoft-com:office:spreadsheet";
        /// <summary>
        /// Relative to the current directory; Report deletes this file before each run.
        /// </summary>
        const string File_ = "excel/baocaodinhduongtuan.xml";

        /// <summary>The week summary of the group "Mẫu giáo" for the week of day, as a user makes it.</summary>
        static frmTonghopdinhduongTuan Report(DateTime day)
        {
            // The form is returned undisposed, so callers wrap it in using.
            var form = new frmTonghopdinhduongTuan();
            Ui.Call(form, "frmTonghopdinhduongTuan_Load", form, EventArgs.Empty);
            Ui.Get<DevExpress.XtraEditors.DateEdit>(form, "dateEdit1").DateTime = day;
            // Deleting the file first stops a file from an earlier test passing for this one.
            File.Delete(File_);
            Ui.Call(form, "button1_Click", form, EventArgs.Empty);
            return form;
        }

        /// <summary>The cells of the food's row in the written report.</summary>
        static string[] Row(string food)
        {
            // c.Value joins the cell's text, so a blank cell gives "" and the columns stay
            // aligned. Single fails if a food appears in two rows.
            return XDocument.Load(File_).Descendants(ss + "Row").Select(r => r.Elements(ss + "Cell").Select(c => c.Value).ToArray())
                .Single(c => c.Length > 1 && c[1] == food);
        }

        [Fact]
        public void WeeklyReportListsEachFoodByDayWithItsNutrients()
        {
            TestDb.Fresh();
            // Monday 7 December: 1 kg of pork and 2 kg of rice.
            TestDb.AddMeal(new DateTime(2026, 12, 7), "trua", "Mẫu giáo", 40, 15000, new[] { 2, 1.0, 120000, 0, 0 }, new[] { 1, 2.0, 18000, 0, 0 });
            // Thursday 10 December: 0.5 kg of pork, plus 0.2 kg of oil taken only from stock.
            TestDb.AddMeal(new DateTime(2026, 12, 10), "trua", "Mẫu giáo", 35, 15000, new[] { 2, 0.5, 120000, 0, 0 }, new[] { 7, 0, 0, 0.2, 45000 });
            // This meal belongs to "Nhà trẻ", so it stays out of the "Mẫu giáo" summary.
            TestDb.AddMeal(new DateTime(2026, 12, 8), "trua", "Nhà trẻ", 20, 14000, new[] { 2, 3.0, 120000, 0, 0 });
            // This meal falls in the next week and is left out.
            TestDb.AddMeal(new DateTime(2026, 12, 14), "trua", "Mẫu giáo", 40, 15000, new[] { 2, 4.0, 120000, 0, 0 });
            // 9 December selects the week of 7 to 12 December.
            using (Report(new DateTime(2026, 12, 9)))
            {
                // Pork: 1 kg on Monday, 0.5 kg on Thursday; 1.5 x 139 kcal x 0.98 x 10 = 2043.3,
                // protein 1.5 x 19 x 0.98 x 10 = 279.3 and fat 102.9 in the animal (ĐV) columns.
                Assert.Equal(new[] { "3", "Thịt lợn nạc", "1", "", "", "0.5", "", "", "21", "2043.3", "279.3", "", "102.9", "", "0" }, Row("Thịt lợn nạc"));
                // Cell 5 is Thursday; oil taken only from stock is still counted.
                Assert.Equal("0.2", Row("Dầu ăn")[5]);
                string text = File.ReadAllText(File_);
                Assert.DoesNotContain("{", text);
                // 40 + 35 portions from the two "Mẫu giáo" meals in the week.
                Assert.Contains("Tổng số suất: 75", text);
                // The printed span is Monday to Saturday.
                Assert.Contains("Từ ngày 07/12/2026 đến ngày 12/12/2026", text);
                // The output is archived under the group and the chosen date, not the week's
                // Monday.
                Assert.Equal(text, File.ReadAllText(Path.Combine(Application.StartupPath, "BaoCao", "DinhDuongTuan_MG_2026-12-09.xml")));
            }
        }

        [Fact]
        public void WeekWithoutMealsAnswersAndWritesNothing()
        {
            TestDb.Fresh();
            // The only meal is for "Nhà trẻ", so the "Mẫu giáo" week has nothing to summarize.
            TestDb.AddMeal(new DateTime(2026, 12, 8), "trua", "Nhà trẻ", 20, 14000, new[] { 2, 3.0, 120000, 0, 0 });
            using (var dialogs = new Dialogs())
            using (Report(new DateTime(2026, 12, 9)))
            {
                Assert.Equal(new[] { "Không có thực đơn nào để tổng hợp" }, dialogs.Messages);
                // The file was deleted in Report, so its absence shows that nothing was written.
                Assert.False(File.Exists(File_));
            }
        }

        [Fact]
        public void FoodInTwoMealsOfOneDayShowsTheirSum()
        {
            TestDb.Fresh();
            TestDb.AddMeal(new DateTime(2026, 12, 7), "sang", "Mẫu giáo", 40, 15000, new[] { 1, 2.0, 18000, 0, 0 });
            // The lunch adds 3 kg bought plus 0.5 kg from stock to the breakfast's 2 kg.
            TestDb.AddMeal(new DateTime(2026, 12, 7), "trua", "Mẫu giáo", 40, 15000, new[] { 1, 3.0, 18000, 0.5, 18000 });
            using (Report(new DateTime(2026, 12, 7)))
            {
                // Cell 2 is Monday and cell 9 is the energy total.
                string[] rice = Row("Gạo tẻ");
                // 5.5 kg x 344 kcal x 0.99 x 10 = 18730.8: the day cell agrees with the energy.
                Assert.Equal(new[] { "5.5", "18730.8" }, new[] { rice[2], rice[9] });
            }
        }

        [Fact]
        public void NamesWithAmpersandOrBracketKeepTheReportWellFormed()
        {
            var t = TestDb.Fresh();
            // The name contains & and <, which must be escaped in the XML.
            t.Execute("update D_thanhphanhoahoc set tenthucan = 'Bí đỏ & <cà rốt>' where mathucan = 6");
            int meal = TestDb.AddMeal(new DateTime(2026, 12, 8), "trua", "Mẫu giáo", 40, 15000, new[] { 6, 2.0, 15000, 0, 0 });
            // The main dish also contains &.
            t.Execute("update D_hoadonbuaan set buachinh = 'Cơm & canh' where id = " + meal);
            using (Report(new DateTime(2026, 12, 8)))
            {
                // Cell 3 is Tuesday, 8 December; Row itself fails if the file does not parse.
                Assert.Equal("2", Row("Bí đỏ & <cà rốt>")[3]);
                // Root.Value holds the decoded text, so the & comes back as written when it was
                // escaped correctly.
                Assert.Contains("+ Bữa chính:Cơm & canh", XDocument.Load(File_).Root.Value);
            }
        }

        [Fact]
        public void SundayBelongsToTheWeekEndingOnIt()
        {
            TestDb.Fresh();
            // Saturday 12 December, the last day of the week of the 7th.
            TestDb.AddMeal(new DateTime(2026, 12, 12), "trua", "Mẫu giáo", 40, 15000, new[] { 1, 2.0, 18000, 0, 0 });
            // Monday 14 December begins the next week.
            TestDb.AddMeal(new DateTime(2026, 12, 14), "trua", "Mẫu giáo", 40, 15000, new[] { 2, 1.0, 120000, 0, 0 });
            using (var form = Report(new DateTime(2026, 12, 13)))
            {
                // A Sunday date gives the week that begins on the Monday before it.
                Assert.Equal("Từ ngày: Thứ hai, Ngày 07/12/2026", Ui.Get<Label>(form, "lblTungay").Text);
                // Cell 7 is Saturday, where the rice of the 12th appears.
                Assert.Equal("2", Row("Gạo tẻ")[7]);
                // The pork meal of the 14th lies outside the week.
                Assert.DoesNotContain("Thịt lợn nạc", File.ReadAllText(File_));
            }
        }
    }
}
