/*
 * Exports frmSoCho's market book as an XML spreadsheet in the
 * urn:schemas-microsoft-com:office:spreadsheet namespace, and reads it back with LINQ to XML.
 * Export deletes the old file and runs the form's load and click handlers directly. It then pumps
 * the message loop until the day or month BackgroundWorker finishes, or for at most 30 seconds,
 * and returns null if no file was written. Rows maps each row's cells to absolute column numbers,
 * so Text, Food and Footer can name fixed columns. The dialog texts gathered in messages belong to
 * the current test only, because xUnit makes a new instance for each test.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Linq;
using DevExpress.XtraEditors;
using Xunit;

namespace qlmamnon.Tests
{
    public class MarketBookTests
    {
        static readonly XNamespace ss = "urn:schemas-microsoft-com:office:spreadsheet";
        /// <summary>
        /// This is the path the form writes to. Export deletes it first, so a stale file can't pass
        /// for a new export.
        /// </summary>
        static readonly string Book = Path.Combine(Application.StartupPath, "excel", "sochongay.xml");
        readonly List<string> messages = new List<string>();

        /// <summary>Opens the market book, chooses the day (or, with month, that month), clicks Xuất Excel (clicks times at once) and waits for the worker.</summary>
        XDocument Export(DateTime day, bool month = false, int clicks = 1)
        {
            File.Delete(Book);
            using (var form = new frmSoCho())
            using (var dialogs = new Dialogs())
            {
                Ui.Call(form, "frmSoCho_Load", form, EventArgs.Empty);
                // The date is typed as text in the current culture's short date form, just as a
                // user would enter it.
                Ui.Get<DateEdit>(form, "date").Text = day.ToShortDateString();
                if (month)
                {
                    Ui.Get<RadioButton>(form, "thang").Checked = true;
                    // For a day in September 2026 this gives "1/9/2026".
                    Ui.Get<ComboBox>(form, "cbo").SelectedValue = "1/" + day.Month + "/" + day.Year;
                }
                // With clicks = 2, both clicks arrive before the worker has run, which is the case
                // the busy test checks.
                for (int click = 0; click < clicks; click++) Ui.Call(form, "simpleButton1_Click", form, EventArgs.Empty);
                var worker = Ui.Get<BackgroundWorker>(form, month ? "bgWK_thang" : "bgWK_ngay");
                // Application.DoEvents lets the worker's completion be handled on this thread. The
                // extra pump after IsBusy turns false processes anything the finished export
                // posted before the messages are collected.
                for (var clock = Stopwatch.StartNew(); worker.IsBusy && clock.ElapsedMilliseconds < 30000; ) Application.DoEvents();
                Application.DoEvents();
                messages.AddRange(dialogs.Messages);
            }
            // A null result means the form wrote nothing, for example on a day without meals.
            if (!File.Exists(Book)) return null;
            Assert.DoesNotContain("{", File.ReadAllText(Book));
            return XDocument.Load(Book);
        }

        /// <summary>A sheet's rows, each as its cells by column number (ss:Index and ss:MergeAcross counted).</summary>
        static List<Dictionary<int, XElement>> Rows(XElement sheet)
        {
            var rows = new List<Dictionary<int, XElement>>();
            foreach (XElement row in sheet.Descendants(ss + "Row"))
            {
                var cells = new Dictionary<int, XElement>();
                int col = 0;
                foreach (XElement cell in row.Elements(ss + "Cell"))
                {
                    // ss:Index sets the 1-based column directly; otherwise the cell takes the next
                    // column. A merge then moves past the columns it covers. Example: <Cell/>,
                    // <Cell ss:MergeAcross="2"/>, <Cell/> land in columns 1, 2 and 5.
                    col = (int?)cell.Attribute(ss + "Index") ?? col + 1;
                    cells[col] = cell;
                    col += (int?)cell.Attribute(ss + "MergeAcross") ?? 0;
                }
                rows.Add(cells);
            }
            return rows;
        }

        static string Text(Dictionary<int, XElement> row, int col)
        {
            // A column with no cell gives null, so an empty cell is told apart from a written "0".
            return row.ContainsKey(col) ? row[col].Value.Trim() : null;
        }

        /// <summary>Nhà trẻ, Mẫu giáo and Đơn giá of each row naming that food.</summary>
        static string[][] Food(List<Dictionary<int, XElement>> rows, string name)
        {
            // The food name is in column 2; columns 4, 5 and 7 are returned, in that order.
            return rows.Where(r => Text(r, 2) == name).Select(r => new[] { Text(r, 4), Text(r, 5), Text(r, 7) }).ToArray();
        }

        static XElement Footer(List<Dictionary<int, XElement>> rows, string label)
        {
            // The label is in column 2 and its figure in column 3; Single throws if the label is
            // missing or appears twice.
            return rows.Single(r => Text(r, 2) == label)[3];
        }

        [Fact]
        public void TheDayBookListsEachMealsFoodsByGroupAndClosesWithTheDaysMoney()
        {
            TestDb.Fresh();
            var day = new DateTime(2026, 12, 9);
            TestDb.AddMeal(day, "sang", "Mẫu giáo", 40, 15000, 100000, 36000, new[] { 1, 2.0, 18000, 0, 0 }, new[] { 7, 0, 0, 1.0, 45000 });
            TestDb.AddMeal(day, "trua", "Nhà trẻ", 20, 14000, 100000, 18000, new[] { 1, 1.0, 18000, 0, 0 }, new[] { 8, 0, 0, 1.0, 22000 });
            TestDb.AddMeal(day, "trua", "Mẫu giáo", 40, 15000, 100000, 54000, new[] { 1, 3.0, 18000, 0, 0 }, new[] { 5, 1.5, 15000, 0, 0 }, new[] { 8, 0, 0, 2.0, 22000 });
            XElement sheet = Export(day).Root.Element(ss + "Worksheet");
            // The sheet is named day-month.
            Assert.Equal("9-12", (string)sheet.Attribute(ss + "Name"));
            var rows = Rows(sheet);
            Assert.Contains(rows, r => Text(r, 1) == "Ngày 9 tháng 12 năm 2026");
            // Gạo tẻ at breakfast (Mẫu giáo only) and at lunch (both groups, one row).
            Assert.Equal(new[] { new[] { "0", "2", "18000" }, new[] { "1", "3", "18000" } }, Food(rows, "Gạo tẻ"));
            // The two lunch meals used food 8 only from stock, so its 1 and 2 are their stock
            // quantities and 22000 is the stock price.
            Assert.Equal(new[] { "1", "2", "22000" }, Food(rows, "Đường kính").Single());
            // A food in one group's lines only: the other group's cell is 0, not empty.
            Assert.Equal(new[] { "0", "1.5", "15000" }, Food(rows, "Rau muống").Single());
            Assert.Equal("100000", Footer(rows, "Mang sang").Value);
            // 40 × 15000 + 20 × 14000 + 40 × 15000 = 600000 + 280000 + 600000 = 1480000.
            Assert.Equal((40 * 15000 + 20 * 14000 + 40 * 15000).ToString(), Footer(rows, "Được chi").Value);
            // Đã chi is written as a formula holding the sum of the meals' spending: 36000 + 18000
            // + 54000 = 108000.
            Assert.Equal("=" + (36000 + 18000 + 54000), (string)Footer(rows, "Đã chi").Attribute(ss + "Formula"));
            // The export also leaves a copy with identical text under BaoCao, named SoCho_
            // followed by the date in yyyy-MM-dd form.
            Assert.Equal(File.ReadAllText(Book), File.ReadAllText(Path.Combine(Application.StartupPath, "BaoCao", "SoCho_2026-12-09.xml")));
        }

        [Fact]
        public void ADayWithoutBreakfastCarriesItsOpeningBalance()
        {
            TestDb.Fresh();
            var day = new DateTime(2026, 12, 10);
            TestDb.AddMeal(day, "trua", "Mẫu giáo", 40, 15000, 250000, 36000, new[] { 1, 2.0, 18000, 0, 0 });
            // With no breakfast, the lunch meal's 250000 fills Mang sang.
            Assert.Equal("250000", Footer(Rows(Export(day).Root.Element(ss + "Worksheet")), "Mang sang").Value);
        }

        [Fact]
        public void ASecondClickWhileTheBookIsMadeStartsNoOtherExport()
        {
            TestDb.Fresh();
            var day = new DateTime(2026, 12, 9);
            TestDb.AddMeal(day, "trua", "Mẫu giáo", 40, 15000, 100000, 36000, new[] { 1, 2.0, 18000, 0, 0 });
            // Two clicks still give one sheet for the day and show no message.
            Assert.Equal("9-12", (string)Export(day, clicks: 2).Root.Element(ss + "Worksheet").Attribute(ss + "Name"));
            Assert.Empty(messages);
        }

        [Fact]
        public void ADayWithoutMealsAnswersAndWritesNothing()
        {
            TestDb.Fresh();
            // No meals on the day means no workbook, one message naming the date and no copy under
            // BaoCao.
            Assert.Null(Export(new DateTime(2026, 12, 11)));
            Assert.Equal(new[] { "Ngày:11/12/2026 Chưa thiết lập suất ăn!" }, messages);
            Assert.False(File.Exists(Path.Combine(Application.StartupPath, "BaoCao", "SoCho_2026-12-11.xml")));
        }

        [Fact]
        public void TheMonthBookHasASheetForTheDayWithMealsAndItsSpendingPointsAtThePurchasedTotal()
        {
            // Fresh returns the test data's namhoc, and the day falls in September of that year.
            var day = new DateTime(TestDb.Fresh().namhoc, 9, 2);
            TestDb.AddMeal(day, "sang", "Nhà trẻ", 20, 14000, 100000, 18000, new[] { 1, 1.0, 18000, 0, 0 }, new[] { 7, 0, 0, 1.0, 45000 }, new[] { 8, 0, 0, 1.0, 22000 });
            TestDb.AddMeal(day, "trua", "Mẫu giáo", 40, 15000, 100000, 54000, new[] { 1, 3.0, 18000, 0, 0 }, new[] { 7, 0, 0, 2.0, 45000 }, new[] { 8, 0, 0, 1.0, 22000 });
            // Only 2 September has meals, so the month book holds exactly one sheet.
            XElement sheet = Export(day, true).Root.Elements(ss + "Worksheet").Single();
            Assert.Equal("2-9", (string)sheet.Attribute(ss + "Name"));
            var rows = Rows(sheet);
            Assert.Equal(new[] { "1", "3", "18000" }, Food(rows, "Gạo tẻ").Single());
            // Food 7 appears only as stock lines: 1.0 for Nhà trẻ and 2.0 for Mẫu giáo, at 45000.
            Assert.Equal(new[] { "1", "2", "45000" }, Food(rows, "Dầu ăn").Single());
            // Shifted up by the two stock rows, the spending cell's reference lands on the first (purchased) Tổng tiền figure.
            int at = rows.FindIndex(r => Text(r, 2) == "Đã chi");
            Assert.Equal("=R[-12]C[5]", (string)rows[at][3].Attribute(ss + "Formula"));
            // Read from column 3 of the Đã chi row, R[-12]C[5] points 12 rows up and at column 3 +
            // 5 = 8. That row must be Tổng tiền, and its column 8 sums the single cell two rows
            // above it.
            Assert.Equal(rows.FindIndex(r => Text(r, 1) == "Tổng tiền"), at - 12);
            Assert.Equal("=SUM(R[-2]C:R[-2]C)", (string)rows[at - 12][3 + 5].Attribute(ss + "Formula"));
        }

        [Fact]
        public void EachSheetOfTheMonthBookShowsThatDaysAllowance()
        {
            var day = new DateTime(TestDb.Fresh().namhoc, 9, 3);
            TestDb.AddMeal(day, "trua", "Nhà trẻ", 20, 14000, 100000, 18000, new[] { 1, 1.0, 18000, 0, 0 });
            TestDb.AddMeal(day.AddDays(1), "trua", "Mẫu giáo", 40, 15000, 100000, 54000, new[] { 1, 3.0, 18000, 0, 0 });
            var sheets = Export(day, true).Root.Elements(ss + "Worksheet");
            // Each day with meals gets its own sheet; the day without meals between them in the
            // month gets none.
            Assert.Equal(new[] { "3-9", "4-9" }, sheets.Select(w => (string)w.Attribute(ss + "Name")));
            // Each sheet counts only its own day's meals: 20 × 14000 = 280000 and 40 × 15000 =
            // 600000.
            Assert.Equal(new[] { "280000", "600000" }, sheets.Select(w => Footer(Rows(w), "Được chi").Value));
        }
    }
}
