/*
 * Drives the frmHoaDonBuaAn form with no window shown, against a database that TestDb.Fresh resets
 * and TestDb.AddMeal fills, and checks the form's grid data, its visible columns and what a delete
 * leaves behind. Each test seeds its meals before OpenJournal, because the form reads the database
 * when its load handler runs. Ui reaches the form's controls and handlers by name, and Dialogs
 * supplies the answer to message boxes and collects their texts. One test replaces Config.xml and
 * restores it in a finally block, so the tests that follow read the saved settings.
 */
using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.BandedGrid;
using qlmamnon.MyProcess;
using Xunit;

namespace qlmamnon.Tests
{
    public class JournalTests
    {
        /// <summary>
        /// The form is never shown, so its Load event never fires; calling the handler directly is
        /// what fills the grids.
        /// </summary>
        static frmHoaDonBuaAn OpenJournal()
        {
            var journal = new frmHoaDonBuaAn();
            journal.frmHoaDonBuaAn_Load(journal, EventArgs.Empty);
            return journal;
        }

        /// <summary>
        /// The GridControl's visible columns are read from the single DataGridView it contains;
        /// Single throws if there is none or more than one.
        /// </summary>
        static string[] ShownColumns(frmHoaDonBuaAn journal, string grid)
        {
            var shown = Ui.Get<GridControl>(journal, grid).Controls.OfType<DataGridView>().Single();
            return shown.Columns.Cast<DataGridViewColumn>().Select(c => c.Name).ToArray();
        }

        /// <summary>
        /// All stock rows are read and then filtered with DataTable.Select; the [0] throws if the
        /// food has no row in D_kho.
        /// </summary>
        static double Stock(T_Process t, int mathucan)
        {
            return Convert.ToDouble(t.getData("select mathucan, soluong from D_kho").Select("mathucan = " + mathucan)[0]["soluong"]);
        }

        [Fact]
        public void JournalListsTheGroupsMealsNewestFirstWithTheFocusedMealsLines()
        {
            // Each array after the meal figures is read from the assertions as food id, quantity,
            // price, stock quantity and stock price.
            TestDb.Fresh();
            int old = TestDb.AddMeal(new DateTime(2026, 12, 7), "trua", "Mẫu giáo", 40, 15000, new[] { 1, 2.0, 18000, 0, 0 });
            int young = TestDb.AddMeal(new DateTime(2026, 12, 8), "trua", "Nhà trẻ", 20, 14000, new[] { 1, 1.0, 18000, 0, 0 });
            int last = TestDb.AddMeal(new DateTime(2026, 12, 9), "sang", "Mẫu giáo", 40, 15000, new[] { 2, 2.0, 30000, 0.5, 28000 }, new[] { 5, 1.0, 15000, 0, 0 });
            using (var journal = OpenJournal())
            {
                var meals = (DataTable)Ui.Get<GridControl>(journal, "gridControl1").DataSource;
                // Only the Mẫu giáo meals are listed, newest first, so the Nhà trẻ meal (young) is
                // missing.
                Assert.Equal(new[] { last, old }, meals.Rows.Cast<DataRow>().Select(r => Convert.ToInt32(r["id"])));
                var lines = (DataTable)Ui.Get<GridControl>(journal, "gridControl2").DataSource;
                // Line total for food 2 = 2.0 × 30000 + 0.5 × 28000 = 60000 + 14000 = 74000.
                Assert.Equal(74000.0, Convert.ToDouble(lines.Select("mathucan = 2")[0]["thanhtien"]));
                Assert.Contains("soluong_kho", ShownColumns(journal, "gridControl2"));

                var view = Ui.Get<AdvBandedGridView>(journal, "advBandedGridView1");
                // Row handle 1 is the second listed meal, old; the lines grid is given a new
                // table, so its DataSource is read again.
                view.FocusedRowHandle = 1;
                lines = (DataTable)Ui.Get<GridControl>(journal, "gridControl2").DataSource;
                Assert.Equal(old, Convert.ToInt32(lines.Rows.Cast<DataRow>().Single()["sohoadon"]));

                // Index 1 switches the list to the other group, where young is the only meal.
                Ui.Get<ToolStripComboBox>(journal, "cboLoaihinh").SelectedIndex = 1;
                meals = (DataTable)Ui.Get<GridControl>(journal, "gridControl1").DataSource;
                Assert.Equal(young, Convert.ToInt32(meals.Rows.Cast<DataRow>().Single()["id"]));
            }
        }

        [Fact]
        public void DeletingAMealRemovesItsLinesAndReturnsItsStock()
        {
            T_Process t = TestDb.Fresh();
            int kept = TestDb.AddMeal(new DateTime(2026, 12, 7), "trua", "Mẫu giáo", 40, 15000, new[] { 1, 2.0, 18000, 1.0, 18000 });
            int meal = TestDb.AddMeal(new DateTime(2026, 12, 9), "sang", "Mẫu giáo", 40, 15000, new[] { 1, 1.0, 18000, 2.5, 18000 }, new[] { 7, 0, 0, 0.5, 45000 });
            // Both meals took stock of food 1: 50 − 1.0 − 2.5 = 46.5.
            Assert.Equal(50 - 1.0 - 2.5, Stock(t, 1));
            using (var journal = OpenJournal())
            using (var dialogs = new Dialogs(DialogResult.Yes))
            {
                // The focused row is the newest meal, so the delete removes meal and leaves kept;
                // the one message is the confirmation, answered Yes.
                Ui.Call(journal, "btnXoa_Click", journal, EventArgs.Empty);
                Assert.Single(dialogs.Messages);
            }
            Assert.Equal(new[] { kept }, t.getData("select id from D_hoadonbuaan").Rows.Cast<DataRow>().Select(r => Convert.ToInt32(r["id"])));
            Assert.Empty(t.getData("select sohoadon from D_hoadonbuaan_chitiet").Select("sohoadon = " + meal));
            // Only the deleted meal's 2.5 comes back, giving 49; the 1.0 taken by kept stays out.
            Assert.Equal(50 - 1.0, Stock(t, 1));
            // Food 7 gets back the 0.5 that the deleted meal took from stock.
            Assert.Equal(5.0, Stock(t, 7));
            // The rows in D_Danhsachhoadon and D_chitiethoadon that belong to the deleted meal go
            // with it, and kept's rows remain.
            Assert.Equal(new[] { kept }, t.getData("select sohoadonbuaan from D_Danhsachhoadon").Rows.Cast<DataRow>().Select(r => Convert.ToInt32(r["sohoadonbuaan"])));
            Assert.Single(t.getData("select sohoadon from D_chitiethoadon").Rows.Cast<DataRow>());
        }

        [Fact]
        public void WithoutTheStockSettingTheStockColumnsHideAndADeleteKeepsTheStock()
        {
            T_Process t = TestDb.Fresh();
            TestDb.AddMeal(new DateTime(2026, 12, 9), "sang", "Mẫu giáo", 40, 15000, new[] { 1, 1.0, 18000, 2.5, 18000 });
            // The file is replaced before the form opens, and finally restores it even when an
            // assertion fails.
            string config = Path.Combine(Application.StartupPath, "Config.xml"), saved = File.ReadAllText(config);
            File.WriteAllText(config, "<Config><P_kho>true</P_kho></Config>");
            try
            {
                using (var journal = OpenJournal())
                using (var dialogs = new Dialogs(DialogResult.Yes))
                {
                    Assert.DoesNotContain("soluong_kho", ShownColumns(journal, "gridControl2"));
                    Assert.DoesNotContain("dongia_kho", ShownColumns(journal, "gridControl2"));
                    Assert.Contains("soluong", ShownColumns(journal, "gridControl2"));
                    Ui.Call(journal, "btnXoa_Click", journal, EventArgs.Empty);
                }
            }
            finally { File.WriteAllText(config, saved); }
            Assert.Empty(t.getData("select id from D_hoadonbuaan").Rows);
            // Under this setting the deleted meal's 2.5 is not returned, so the stock stays at 50
            // − 2.5.
            Assert.Equal(50 - 2.5, Stock(t, 1));
            // The meal's D_Danhsachhoadon row is kept, unlike the delete in the test above.
            Assert.Single(t.getData("select id from D_Danhsachhoadon").Rows);
        }
    }
}
