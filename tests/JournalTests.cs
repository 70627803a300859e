using System;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraGrid.Views.BandedGrid;
using qlmamnon.MyProcess;
using Xunit;

namespace qlmamnon.Tests
{
    public class JournalTests
    {
        [Fact]
        public void JournalListsTheGroupsMealsNewestFirst()
        {
            T_Process t = TestDb.Fresh();
            int old = TestDb.AddMeal(new DateTime(2026, 12, 7), "trua", "Mẫu giáo", 40, 15000, new[] { 1, 2.0, 18000, 0, 0 });
            int young = TestDb.AddMeal(new DateTime(2026, 12, 7), "trua", "Nhà trẻ", 20, 14000, new[] { 1, 1.0, 18000, 0, 0 });
            int last = TestDb.AddMeal(new DateTime(2026, 12, 9), "sang", "Mẫu giáo", 40, 15000, new[] { 2, 2.0, 30000, 0.5, 28000 }, new[] { 5, 1.0, 15000, 0, 0 });
            using (var journal = new frmHoaDonBuaAn())
            {
                journal.frmHoaDonBuaAn_Load(journal, EventArgs.Empty);
                var meals = (DataTable)Ui.Get<DevExpress.XtraGrid.GridControl>(journal, "gridControl1").DataSource;
                Assert.Equal(new[] { last, old }, new[] { Convert.ToInt32(meals.Rows[0]["id"]), Convert.ToInt32(meals.Rows[1]["id"]) });
                Assert.Equal(2, meals.Rows.Count);
                var lines = (DataTable)Ui.Get<DevExpress.XtraGrid.GridControl>(journal, "gridControl2").DataSource;
                Assert.Equal(74000.0, Convert.ToDouble(lines.Select("mathucan = 2")[0]["thanhtien"]));
            }
        }
    }
}
