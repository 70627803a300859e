/*
 * Each test seeds a new database with meals, opens the meal journal form without showing it, picks
 * a group and a focused meal, and clicks one report menu item. Report then reads the spreadsheet
 * XML that the click wrote under "excel" and turns it into rows of cell texts. Row picks out the
 * row whose first cell matches a label. The tests check foods, nutrients, demand, headings and the
 * weekday of the meal date. They also check that the same text was archived under BaoCao, next to
 * the application, with a name made of report kind, group and date.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Linq;
using DevExpress.XtraGrid.Views.BandedGrid;
using Xunit;

namespace qlmamnon.Tests
{
    public class NutritionReportTests
    {
        /// <summary>
        /// Row, Cell and Data elements all live in this spreadsheet namespace, so every element
        /// lookup in Report must be qualified with it or it matches nothing.
        /// </summary>
        static readonly XNamespace ss = "urn:schemas-microsoft-com:office:spreadsheet";

        /// <summary>
        /// Opens the journal on the group, focuses the meal row, clicks the report's menu item and
        /// reads the file it wrote, which must be well formed with every placeholder filled.
        /// </summary>
        static string[][] Report(int group, int meal, string item, string file)
        {
            // The form is disposed before the file is read, so the report must already be on disk
            // when PerformClick returns.
            using (var journal = new frmHoaDonBuaAn())
            {
                // The load handler is called by hand because the form is never shown; it fills the
                // combo box and the grid that the next lines set.
                journal.frmHoaDonBuaAn_Load(journal, EventArgs.Empty);
                // In these tests index 0 is used with "Mẫu giáo" meals and index 1 with "Nhà trẻ"
                // meals.
                Ui.Get<ToolStripComboBox>(journal, "cboLoaihinh").SelectedIndex = group;
                // Handle 0 is the first grid row. ReportsGiveTheMealDatesWeekdayNotTodays shows
                // that the newest date sits at handle 0.
                Ui.Get<AdvBandedGridView>(journal, "advBandedGridView1").FocusedRowHandle = meal;
                Ui.Get<ToolStripMenuItem>(journal, item).PerformClick();
            }
            // The path is relative to the current directory, and the tests that compare the
            // archived copy read the same relative path.
            string text = File.ReadAllText(Path.Combine("excel", file));
            // The check runs on the raw text before parsing, so a leftover placeholder fails the
            // test even when the XML still parses.
            Assert.DoesNotContain("{", text);
            // A Cell without Data gives "" rather than being dropped. Blank cells keep their
            // places, which is why the expected arrays contain "".
            return XDocument.Parse(text).Descendants(ss + "Row")
                .Select(r => r.Elements(ss + "Cell").Select(c => (string)c.Element(ss + "Data") ?? "").ToArray()).ToArray();
        }

        /// <summary>
        /// Single throws when no row or more than one row starts with first, so a duplicated label
        /// fails the test as well.
        /// </summary>
        static string[] Row(string[][] rows, string first) => rows.Single(r => r.Length > 0 && r[0] == first);

        /// <summary>
        /// name comes without extension, e.g. "DuongChatTongHop_MG_2026-12-09" reads
        /// BaoCao/DuongChatTongHop_MG_2026-12-09.xml.
        /// </summary>
        static string Copy(string name) => File.ReadAllText(Path.Combine(Application.StartupPath, "BaoCao", name + ".xml"));

        [Fact]
        public void TotalReportListsTheMealsFoodsWithTheirNutrientsAndTheGroupsDemand()
        {
            // Each test starts from its own database, so meals from earlier tests cannot show up
            // in the report.
            TestDb.Fresh();
            // oil: 0.5 kg bought + 0.5 kg from stock = 1 kg; 897 kcal × 1 × 1 × 10 = 8970, fat 99.7 × 10 = 997 (plant)
            TestDb.AddMeal(new DateTime(2026, 12, 9), "trua", "Mẫu giáo", 40, 15000, new[] { 7, 0.5, 45000, 0.5, 45000 }, new[] { 2, 5.0, 120000, 0, 0 });
            // The menu item writes bcdc_tonghop.xml; group 0 and handle 0 select this test's only
            // meal.
            string[][] rows = Report(0, 0, "báoCáoDưỡngChấtTổngHợpToolStripMenuItem", "bcdc_tonghop.xml");
            // The oil row is found by its name in cell 1, because cell 0 holds the running number
            // "1".
            Assert.Equal(new[] { "1", "Dầu ăn", "8970", "", "0", "", "997", "0", "1", "1", "45000", "45000" }, rows.Single(r => r.Length > 1 && r[1] == "Dầu ăn"));
            // pork is animal food: protein 19 × 0.98 × 5 × 10 = 931 and fat 343 go in the ĐV cells
            Assert.Equal(new[] { "6811", "931", "", "343", "" }, rows.Single(r => r.Length > 1 && r[1] == "Thịt lợn nạc").Skip(2).Take(5));
            // 9 December 2026 is a Wednesday, so the heading must read "Thứ tư" followed by that
            // date.
            Assert.Contains(rows, r => r.Contains("Thứ tư, ngày 09/12/2026"));
            // Both facts must sit in one row, here 40 children at 15000 each.
            Assert.Contains(rows, r => r.Contains("Số trẻ: 40") && r.Contains("Số tiền mỗi trẻ: 15000 đ"));
            // 40 × 15000 = 600000. The text is looked for among all cells of all rows, so its row
            // position does not matter.
            Assert.Contains("Tổng tiền được chi: 600000", rows.SelectMany(r => r));
            // demand of 40 children: 670 kcal, 25 g protein, 20 g fat, 97.5 g carbohydrate each
            Assert.Equal(new[] { "Nhu cầu", "26800", "1000", "800", "3900" }, Row(rows, "Nhu cầu").Take(5));
            // The output file and its archived copy must match character for character.
            Assert.Equal(File.ReadAllText("excel/bcdc_tonghop.xml"), Copy("DuongChatTongHop_MG_2026-12-09"));
        }

        [Fact]
        public void PerChildReportDividesEveryFigureByTheChildren()
        {
            TestDb.Fresh();
            // Sugar (food 8) is 0.5 kg bought plus 0.5 kg from stock, which makes 1 kg for 10
            // children.
            TestDb.AddMeal(new DateTime(2026, 12, 10), "sang", "Nhà trẻ", 10, 12000, new[] { 8, 0.5, 22000, 0.5, 22000 });
            // Group index 1 selects the "Nhà trẻ" meal.
            string[][] rows = Report(1, 0, "báoCáoDưỡngChấtMộtTrẻToolStripMenuItem", "bcdc_mottre.xml");
            // sugar 1 kg for 10 children: 397 × 10 / 10 = 397 kcal, 99.3 g carbohydrate, 0.1 kg, 22000 × 1 / 10 = 2200 đ
            Assert.Equal(new[] { "1", "Đường kính", "397", "", "0", "", "0", "99.3", "0.1", "0.1", "22000", "2200" }, Row(rows, "1"));
            Assert.Contains(rows, r => r.Contains("Thứ năm, ngày 10/12/2026"));
            // The group name and the per-child money must appear in the same row.
            Assert.Contains(rows, r => r.Contains("Loại hình: Nhà trẻ") && r.Contains("Số tiền mỗi trẻ: 12000 đ"));
            // The per-child report shows the demand of one child, not multiplied by the 10
            // children.
            Assert.Equal(new[] { "Nhu cầu", "600", "22", "19", "85" }, Row(rows, "Nhu cầu").Take(5));
            // The archive name carries NT for this group where the other tests have MG.
            Assert.Equal(File.ReadAllText("excel/bcdc_mottre.xml"), Copy("DuongChatMotTre_NT_2026-12-10"));
        }

        [Fact]
        public void DayReportHasABlockForEachMealInOrder()
        {
            TestDb.Fresh();
            // The lunch is entered before the breakfast, so the block order below cannot come from
            // insertion order.
            TestDb.AddMeal(new DateTime(2026, 12, 13), "trua", "Mẫu giáo", 38, 15000, new[] { 7, 0.5, 45000, 0.5, 45000 });
            TestDb.AddMeal(new DateTime(2026, 12, 13), "sang", "Mẫu giáo", 40, 8000, new[] { 7, 0.2, 45000, 0, 0 }, new[] { 1, 2.0, 18000, 0, 0 });
            TestDb.AddMeal(new DateTime(2026, 12, 13), "trua", "Nhà trẻ", 20, 14000, new[] { 2, 1.0, 120000, 0, 0 });
            // The day report writes the same file name as the total report.
            string[][] rows = Report(0, 0, "báoCáoDinhDưỡngCácBữaTrongNgàyToolStripMenuItem", "bcdc_tonghop.xml");
            Assert.Contains(rows, r => r.Contains("BÁO CÁO DINH DƯỠNG TRONG NGÀY - MẪU GIÁO"));
            Assert.Contains(rows, r => r.Contains("Thứ chủ nhật, ngày 13/12/2026"));
            // Only the rows whose first cell starts with "BỮA" are taken, and breakfast must come
            // before lunch.
            Assert.Equal(new[] { "BỮA SÁNG:", "BỮA TRƯA:" }, rows.Where(r => r.Length > 0 && r[0].StartsWith("BỮA")).Select(r => r[0]));
            // the Nhà trẻ lunch, entered last, is not in the Mẫu giáo report
            Assert.Equal(new[] { "Số trẻ: 40", "Số trẻ: 38" }, rows.SelectMany(r => r).Where(c => c.StartsWith("Số trẻ")));
            // Pork is used only in the "Nhà trẻ" lunch, so it must not appear in the "Mẫu giáo"
            // report.
            Assert.DoesNotContain(rows, r => r.Contains("Thịt lợn nạc"));
            // oil 0.2 kg at breakfast, 1 kg at lunch; demand of 40 and 38 children
            Assert.Equal(new[] { "1794", "8970" }, rows.Where(r => r.Length > 1 && r[1] == "Dầu ăn").Select(r => r[2]));
            // 670 × 40 = 26800 for breakfast and 670 × 38 = 25460 for lunch.
            Assert.Equal(new[] { "26800", "25460" }, rows.Where(r => r.Length > 1 && r[0] == "Nhu cầu").Select(r => r[1]));
            // The day report is archived under the same name pattern as the total report for that
            // date.
            Assert.Equal(File.ReadAllText("excel/bcdc_tonghop.xml"), Copy("DuongChatTongHop_MG_2026-12-13"));
        }

        [Fact]
        public void ReportsGiveTheMealDatesWeekdayNotTodays()
        {
            TestDb.Fresh();
            TestDb.AddMeal(new DateTime(2026, 12, 13), "trua", "Mẫu giáo", 40, 15000, new[] { 8, 1.0, 22000, 0, 0 });
            // Both meals are identical except for the date, so only the date can change the
            // heading.
            TestDb.AddMeal(new DateTime(2026, 12, 14), "trua", "Mẫu giáo", 40, 15000, new[] { 8, 1.0, 22000, 0, 0 });
            // newest first: row 0 is Monday 14th, row 1 Sunday 13th; today can be only one of them
            Assert.Contains(Report(0, 0, "báoCáoDưỡngChấtTổngHợpToolStripMenuItem", "bcdc_tonghop.xml"), r => r.Contains("Thứ hai, ngày 14/12/2026"));
            // Handle 1 is the older meal, so its heading must show Sunday the 13th.
            Assert.Contains(Report(0, 1, "báoCáoDưỡngChấtTổngHợpToolStripMenuItem", "bcdc_tonghop.xml"), r => r.Contains("Thứ chủ nhật, ngày 13/12/2026"));
        }
    }
}
