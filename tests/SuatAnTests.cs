/*
 * These tests edit a stored meal through the frmSuatAn dialog, which the journal opens from its
 * edit button. Because the dialog runs its own message loop, Sua hands it to act through the
 * Dialogs timer: onForm posts act to that form with BeginInvoke, so act runs inside the dialog's
 * loop. Message boxes raised inside act are answered by the same Dialogs object. The tests check
 * that a saved edit keeps the meal's id, stores recomputed figures, moves stock and writes the
 * slip, and that bad input is answered with messages.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraGrid.Views.BandedGrid;
using qlmamnon.MyProcess;
using Xunit;

namespace qlmamnon.Tests
{
    public class SuatAnTests
    {
        /// <summary>
        /// Loads the journal, focuses the meal at handle and presses "Sửa suất ăn"; act drives the
        /// frmSuatAn dialog from its own message loop. Returns the messages that were shown.
        /// </summary>
        static List<string> Sua(int handle, Action<frmSuatAn> act)
        {
            // Assigned inside the callback when the edit dialog appears, and disposed after the
            // edit button handler returns.
            Form dialog = null;
            using (var journal = new frmHoaDonBuaAn())
            using (var dialogs = new Dialogs(onForm: f => f.BeginInvoke((Action)(() => act((frmSuatAn)(dialog = f))))))
            {
                journal.frmHoaDonBuaAn_Load(journal, EventArgs.Empty);
                Ui.Get<AdvBandedGridView>(journal, "advBandedGridView1").FocusedRowHandle = handle;
                // The call returns only once the edit dialog has closed, either after the save in
                // act or after f.Close().
                Ui.Call(journal, "btnSua_Click", journal, EventArgs.Empty);
                dialog.Dispose(); // with the message boxes it owns
                return dialogs.Messages;
            }
        }

        [Fact]
        public void EditedMealComesBackUnderItsIdWithItsFiguresAndStock()
        {
            T_Process t = TestDb.Fresh();
            int id = TestDb.AddMeal(new DateTime(2026, 12, 7), "trua", "Mẫu giáo", 40, 15000, new[] { 1, 2.0, 18000, 1, 18000 }, new[] { 2, 1.0, 120000, 0, 0 });
            // A later meal exists so the test can check that the edited meal keeps its place in
            // the id order.
            int other = TestDb.AddMeal(new DateTime(2026, 12, 9), "sang", "Mẫu giáo", 40, 15000, new[] { 5, 1.0, 15000, 0, 0 });
            string shown = null;
            // Grid rows are newest first, so handle 1 is the 7 December meal.
            Sua(1, f =>
            {
                // The texts are read before any change, as the dialog loaded them from the stored
                // meal.
                shown = Ui.Get<DevExpress.XtraEditors.DateEdit>(f, "dateNgayxuat").Text + " " + Ui.Get<ComboBox>(f, "cboLoai").Text + " "
                    + Ui.Get<ComboBox>(f, "cboLoaitre").Text + " " + Ui.Get<TextBox>(f, "txtSosuat").Text + " " + Ui.Get<TextBox>(f, "txtBuachinh").Text;
                var grid = Ui.Get<DataGridView>(f, "dgvThucpham");
                // The current cell moves to the stock amount of the rice row, found by name.
                grid.CurrentCell = grid.Rows.Cast<DataGridViewRow>().Single(r => r.Cells["tenthucan"].Value.Equals("Gạo tẻ")).Cells["soluong_kho"];
                grid.BeginEdit(true);
                // The editing control's text is set, so the value goes through the grid's own
                // edit.
                grid.EditingControl.Text = "2";
                // Sets the day's opening balance to 50000, which enters the balance traced below.
                Ui.Get<TextBox>(f, "txtSodudaungay").Text = "50000";
                Ui.Get<DevExpress.XtraEditors.SimpleButton>(f, "btnLuu").PerformClick();
            });
            Assert.Equal("07/12/2026 trua Mẫu giáo 40 Cơm", shown);
            DataTable meals = t.getData("select * from D_hoadonbuaan order by id");
            // The edited meal keeps its id and stays before the other meal.
            Assert.Equal(new[] { id, other }, meals.Rows.Cast<DataRow>().Select(r => Convert.ToInt32(r["id"])));
            DataRow hd = meals.Rows[0];
            // Rice (not animal) 2 + 2 kg x 0.99 x 10: 344 -> 13622.4 kcal, protein 7.9 -> 312.84,
            // fat 1 -> 39.6, carbohydrate 75.9 -> 3005.64. Pork (animal) 1 kg x 0.98 x 10: 139 ->
            // 1362.2 kcal, protein 19 -> 186.2, fat 7 -> 68.6. Energy 14984.6, per child / 40 =
            // 374.615, of the 670 kcal demand 55.9 %. Protein 499.04 x 4, fat 108.2 x 9,
            // carbohydrate 3005.64 x 4 of 14984.6 kcal: 13.3 : 6.5 : 80.2; animal protein 186.2 of
            // 499.04: 37.3 %. Money 2 x 18000 + 2 x 18000 + 1 x 120000 = 192000; balance 50000 +
            // 40 x 15000 - 192000 = 458000. Demand 25 x 4, 20 x 9, 97.5 x 4 of 670.
            Assert.Equal(new object[] { 14984.6, 374.6, 670.0, 55.9, 37.3, 62.7, 192000.0, 458000.0, "13.3:6.5:80.2", "14.9:26.9:58.2" },
                new[] { "ktx", "ktb", "kyc", "kdat", "pdv", "ptv", "tongtien", "soducuoingay", "plg_cungcap", "plg_nhucau" }.Select(c => hd[c]));
            // Only lines of the edited meal are kept, sorted by food code: rice (1) first, pork
            // (2) second.
            DataRow[] lines = t.getData("select mathucan, soluong_kho, laytukho, sohoadon from D_hoadonbuaan_chitiet").Select("sohoadon = " + id, "mathucan");
            // Rice has 2.0 kg from stock with laytukho true; pork has 0 from stock with laytukho
            // false.
            Assert.Equal(new object[] { 1L, 2.0, true, 2L, 0.0, false }, lines.SelectMany(r => r.ItemArray.Take(3)));
            // The delete gave back 1 kg, the edited meal takes 2: 50 - 2, with the meal's slip.
            Assert.Equal(48.0, t.getData("select mathucan, soluong from D_kho").Select("mathucan = 1")[0]["soluong"]);
            // The slip header is joined to its lines through the header id.
            DataTable slip = t.getData("select D_Danhsachhoadon.sohoadonbuaan, D_chitiethoadon.mathucan, D_chitiethoadon.soluong, D_chitiethoadon.dongia from D_Danhsachhoadon inner join D_chitiethoadon on D_chitiethoadon.sohoadon = D_Danhsachhoadon.id");
            // Exactly one slip line exists, holding rice at 2 kg and 18000 under the meal's id.
            Assert.Equal(new object[] { (long)id, 1L, 2.0, 18000.0 }, slip.Rows.Cast<DataRow>().Single().ItemArray);
        }

        [Fact]
        public void BadSosuatOrDinhmucIsRefusedAndNothingWritten()
        {
            T_Process t = TestDb.Fresh();
            TestDb.AddMeal(new DateTime(2026, 12, 7), "trua", "Mẫu giáo", 40, 15000, new[] { 1, 2.0, 18000, 1, 18000 });
            List<string> messages = Sua(0, f =>
            {
                var save = Ui.Get<DevExpress.XtraEditors.SimpleButton>(f, "btnLuu");
                // Empty, "0" and "abc" are tried one after another, each followed by a save.
                Ui.Get<TextBox>(f, "txtSosuat").Text = "";
                save.PerformClick();
                Ui.Get<TextBox>(f, "txtSosuat").Text = "0";
                save.PerformClick();
                Ui.Get<TextBox>(f, "txtSosuat").Text = "40";
                Ui.Get<TextBox>(f, "txtDinhmuc").Text = "abc";
                save.PerformClick();
                // The dialog is closed without a successful save, which ends its loop and lets Sua
                // return.
                f.Close();
            });
            // One message per refused save, in the order the bad values were entered.
            Assert.Equal(new[] { "Số suất phải là số nguyên lớn hơn 0", "Số suất phải là số nguyên lớn hơn 0", "Định mức phải là số" }, messages);
            Assert.Equal(0L, t.getOneData("select count(*) from D_hoadonbuaan"));
            Assert.Equal(0L, t.getOneData("select count(*) from D_Danhsachhoadon"));
            Assert.Equal(50.0, t.getData("select mathucan, soluong from D_kho").Select("mathucan = 1")[0]["soluong"]);
        }
    }
}
