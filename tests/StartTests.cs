/*
 * These tests drive frmUpdateDataBase, the start and login form, by calling its private handlers
 * with Ui.Call and reading its controls with Ui.Get. LoggedIn loads the form, types a name and a
 * password and presses login. A Dialogs object created before the form answers each message box
 * and records its text, so a test can compare the exact sequence of messages. The tests cover a
 * second start on an existing database, the months of the school year, stored passwords kept
 * hashed, upgrading a plain password, changing the password, adding a province, and the forms that
 * three buttons open.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.XtraGrid.Views.Grid;
using qlmamnon.MyProcess;
using Xunit;

namespace qlmamnon.Tests
{
    public class StartTests
    {
        /// <summary>
        /// The form is returned undisposed, and callers dispose it with using. A successful login
        /// shows as groupBox2 becoming enabled.
        /// </summary>
        static frmUpdateDataBase LoggedIn(string user, string password, Dialogs dialogs)
        {
            var main = new frmUpdateDataBase();
            // The load handler runs first, as it would for a shown form, so the labels and boxes
            // it sets up are ready before the login.
            Ui.Call(main, "frmUpdateDataBase_Load", main, EventArgs.Empty);
            Ui.Get<TextBox>(main, "txtTendangnhap").Text = user;
            Ui.Get<TextBox>(main, "txtMatkhau").Text = password;
            Ui.Call(main, "btnDangnhap_Click", main, EventArgs.Empty);
            return main;
        }

        [Fact]
        public void SecondStartChangesNothingAndTheYearHasItsMonths()
        {
            // Fresh already ran the program's start once; the load below is the second start.
            T_Process t = TestDb.Fresh();
            // The meal takes 2 kg of food 1 from stock and buys none.
            TestDb.AddMeal(new DateTime(2026, 12, 7), "trua", "Mẫu giáo", 40, 15000, new[] { 1, 0, 0, 2.0, 18000 });
            using (var main = new frmUpdateDataBase())
                Ui.Call(main, "frmUpdateDataBase_Load", main, EventArgs.Empty);
            // Stock begins at 50 in a new database, so 50 − 2 = 48 shows that the second start did
            // not reset the stock.
            Assert.Equal(48.0, Convert.ToDouble(t.getData("select mathucan, soluong from D_kho").Select("mathucan = 1")[0]["soluong"]));
            // The food table still has its 8 rows, none duplicated by the second start.
            Assert.Equal(8, Convert.ToInt32(t.getOneData("select count(*) from D_thanhphanhoahoc")));
            Assert.Equal(1, Convert.ToInt32(t.getOneData("select count(*) from T_admin")));
            // The months are filtered to the current school year t.namhoc and ordered by year,
            // then month.
            var months = t.getData("select namhoc, thang, nam from T_namhoc_thang order by nam, thang").Select("namhoc = " + t.namhoc);
            Assert.Equal(12, months.Length);
            // The school year runs from September of namhoc through August of namhoc + 1, so the
            // first and last of the 12 rows are (9, namhoc) and (8, namhoc + 1).
            Assert.Equal(new[] { 9, t.namhoc, 8, t.namhoc + 1 }, new[] { Convert.ToInt32(months[0]["thang"]), Convert.ToInt32(months[0]["nam"]),
                Convert.ToInt32(months[11]["thang"]), Convert.ToInt32(months[11]["nam"]) });
        }

        [Fact]
        public void LoginAnswersEmptyWrongAndRight()
        {
            // The value in the database is not the text "admin", so the password is stored hashed.
            string stored = (string)TestDb.Fresh().getOneData("select matkhau from T_admin");
            Assert.NotEqual("admin", stored);
            using (var dialogs = new Dialogs())
            using (var main = LoggedIn("", "admin", dialogs))
            {
                // The labels are filled by the load handler even though the login failed.
                Assert.Equal("Trường Mầm non Hoa Sen", Ui.Get<Label>(main, "lblTruong").Text);
                Assert.Equal("Phòng Giáo dục và Đào tạo huyện Thanh Trì", Ui.Get<Label>(main, "lblPhong").Text);
                Ui.Get<TextBox>(main, "txtTendangnhap").Text = "admin";
                Ui.Get<TextBox>(main, "txtMatkhau").Text = "sai";
                // A wrong password gives the second message.
                Ui.Call(main, "btnDangnhap_Click", main, EventArgs.Empty);
                Ui.Get<TextBox>(main, "txtMatkhau").Text = stored;
                // Typing the stored hash itself must fail as well; that is the third message, and
                // groupBox2 stays disabled.
                Ui.Call(main, "btnDangnhap_Click", main, EventArgs.Empty);
                Assert.False(Ui.Get<GroupBox>(main, "groupBox2").Enabled);
                Ui.Get<TextBox>(main, "txtMatkhau").Text = "admin";
                // The plain password "admin" is accepted, and a successful login shows no message.
                Ui.Call(main, "btnDangnhap_Click", main, EventArgs.Empty);
                Assert.True(Ui.Get<GroupBox>(main, "groupBox2").Enabled);
                Assert.Equal(new[] { "Chưa nhập tên đăng nhập hoặc mật khẩu!", "Sai tên đăng nhập hoặc mật khẩu!", "Sai tên đăng nhập hoặc mật khẩu!" }, dialogs.Messages);
            }
        }

        [Fact]
        public void APlainPasswordOfAnOlderDatabaseLogsInAndIsThenKeptHashed()
        {
            T_Process t = TestDb.Fresh();
            // The stored password becomes plain text.
            t.Execute("update T_admin set matkhau = 'cu'");
            using (var dialogs = new Dialogs())
            {
                // The plain password is still accepted at login.
                using (var main = LoggedIn("admin", "cu", dialogs))
                    Assert.True(Ui.Get<GroupBox>(main, "groupBox2").Enabled);
                // After that login the stored value no longer equals the plain text, so it has
                // been replaced by its hash.
                Assert.NotEqual("cu", t.getOneData("select matkhau from T_admin"));
                // A second login with the same password now succeeds against the hashed value.
                using (var again = LoggedIn("admin", "cu", dialogs))
                    Assert.True(Ui.Get<GroupBox>(again, "groupBox2").Enabled);
                // Neither login showed any message box.
                Assert.Empty(dialogs.Messages);
            }
        }

        [Fact]
        public void PasswordChangeNeedsTheLoginPasswordAndANewOne()
        {
            T_Process t = TestDb.Fresh();
            using (var dialogs = new Dialogs())
            using (var first = LoggedIn("admin", "admin", dialogs))
            using (var second = LoggedIn("admin", "admin", dialogs))
            {
                // With the new-password box empty, the first message, "Chưa nhập…", appears.
                Ui.Call(first, "btnDoimatkhau_Click", first, EventArgs.Empty);
                Ui.Get<TextBox>(first, "txtMatkhaumoi").Text = "moi";
                // The first form changes the password to "moi".
                Ui.Call(first, "btnDoimatkhau_Click", first, EventArgs.Empty);
                Ui.Get<TextBox>(second, "txtMatkhaumoi").Text = "khac";
                // The second form still holds the old login password, which no longer matches, so
                // it gets "Mật khẩu cũ không đúng!".
                Ui.Call(second, "btnDoimatkhau_Click", second, EventArgs.Empty);
                Assert.Equal(new[] { "Chưa nhập mật khẩu mới!", "Đã đổi mật khẩu!", "Mật khẩu cũ không đúng!" }, dialogs.Messages);
                // The new password is stored hashed too, not as "moi".
                Assert.NotEqual("moi", t.getOneData("select matkhau from T_admin"));
                // A fresh login with the new password succeeds.
                using (var again = LoggedIn("admin", "moi", dialogs))
                    Assert.True(Ui.Get<GroupBox>(again, "groupBox2").Enabled);
            }
        }

        [Fact]
        public void ProvinceAddedShowsAndTheSameOneAgainIsAnError()
        {
            TestDb.Fresh();
            using (var dialogs = new Dialogs())
            using (var main = LoggedIn("admin", "admin", dialogs))
            {
                Ui.Get<TextBox>(main, "txtTentinh").Text = "Hà Nội";
                // The first click adds the province; the second click, with the same name, must
                // give the error message.
                Ui.Call(main, "btnThemtinh_Click", main, EventArgs.Empty);
                Ui.Call(main, "btnThemtinh_Click", main, EventArgs.Empty);
                var view = Ui.Get<GridView>(main, "gridView1");
                // The grid keeps one row, so the duplicate was not added.
                Assert.Equal(1, view.DataRowCount);
                Assert.Equal("Hà Nội", view.GetRowCellValue(0, "TenTinh"));
                Assert.Equal(new[] { "Lỗi:: AddTinhThanh" }, dialogs.Messages);
            }
        }

        [Fact]
        public void EachButtonOpensItsScreen()
        {
            TestDb.Fresh();
            var opened = new List<Type>();
            // onForm records each new form's type and closes it, so the handlers below can return
            // and the next button can run.
            using (var dialogs = new Dialogs(onForm: form => { opened.Add(form.GetType()); form.Close(); }))
            using (var main = LoggedIn("admin", "admin", dialogs))
            {
                // The buttons are pressed in this order, and the opened forms must come back in
                // the same order.
                foreach (string button in new[] { "btnNhatky", "btnSocho", "btnTonghoptuan" })
                    Ui.Call(main, button + "_Click", main, EventArgs.Empty);
                Assert.Equal(new[] { typeof(frmHoaDonBuaAn), typeof(frmSoCho), typeof(frmTonghopdinhduongTuan) }, opened);
            }
        }
    }
}
