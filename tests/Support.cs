using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using AT.Base.MessageVN;
using qlmamnon;
using qlmamnon.MyProcess;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace qlmamnon.Tests
{
    /// <summary>A new database made by the program's own start (MAMNON.sql and the months).</summary>
    static class TestDb
    {
        public static T_Process Fresh()
        {
            new Cluture("vi-VN");
            string folder = Path.Combine(Path.GetTempPath(), "qlmamnon-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(folder);
            AppDomain.CurrentDomain.SetData("DataDirectory", folder);
            using (var main = new frmUpdateDataBase()) main.UpdateDataBase();
            return new T_Process();
        }

        /// <summary>
        /// Enters a meal through the meal editor's process class. Each line is
        /// (mathucan, soluong, dongia, soluong_kho, dongia_kho); returns the meal's id.
        /// </summary>
        public static int AddMeal(DateTime day, string loai, string loaitre, int sosuat, double dinhmuc, params double[][] lines)
        {
            return AddMeal(day, loai, loaitre, sosuat, dinhmuc, 0, 0, lines);
        }

        /// <summary>The same, with the day's opening balance (sodudaungay) and the meal's money total (tongtien).</summary>
        public static int AddMeal(DateTime day, string loai, string loaitre, int sosuat, double dinhmuc, double sodudaungay, double tongtien, params double[][] lines)
        {
            var t = new T_Process();
            DataTable hd = t.getData("select * from D_hoadonbuaan where (1=0)");
            DataRow row = hd.NewRow();
            int id = Convert.ToInt32("0" + t.getOneData("select max(id) from D_hoadonbuaan")) + 1;
            row["id"] = id; row["ngayxuat"] = day.Date; row["loai"] = loai; row["loaitre"] = loaitre;
            row["sosuat"] = sosuat; row["dinhmuc"] = dinhmuc; row["sodudaungay"] = sodudaungay; row["tongtien"] = tongtien;
            row["buachinh"] = "Cơm"; row["buachinh1"] = "Canh"; row["buaphu"] = "Sữa"; row["plg_cungcap"] = "15:25:60";
            hd.Rows.Add(row);
            DataTable foods = t.getData("select mathucan, manhom, tenthucan from D_thanhphanhoahoc");
            DataTable chitiet = t.getData("select * from D_hoadonbuaan_chitiet where (1=0)");
            foreach (double[] line in lines)
            {
                DataRow food = foods.Select("mathucan = " + line[0])[0];
                DataRow dr = chitiet.NewRow();
                dr["sohoadon"] = id; dr["mathucan"] = food["mathucan"]; dr["manhom"] = food["manhom"]; dr["tenthucan"] = food["tenthucan"];
                dr["soluong"] = line[1]; dr["dongia"] = line[2]; dr["soluong_kho"] = line[3]; dr["dongia_kho"] = line[4];
                dr["laytukho"] = line[3] > 0;
                chitiet.Rows.Add(dr);
            }
            new frmSuatAn_Process().Save(row, chitiet, true);
            return id;
        }
    }

    /// <summary>
    /// Answers the message boxes and dialogs that open while it lives, as a person would: records
    /// each message's text and presses the chosen button; hands any other new form to onForm once.
    /// </summary>
    sealed class Dialogs : IDisposable
    {
        public readonly List<string> Messages = new List<string>();
        readonly Timer timer = new Timer { Interval = 100 };
        readonly HashSet<Form> seen = new HashSet<Form>();

        public Dialogs(DialogResult answer = DialogResult.OK, Action<Form> onForm = null)
        {
            foreach (Form open in Application.OpenForms) seen.Add(open);
            timer.Tick += (s, e) =>
            {
                foreach (Form form in Application.OpenForms.Cast<Form>().ToList())
                {
                    FieldInfo text = form.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
                    if (text != null)
                    {
                        if (!form.Visible || !seen.Add(form)) continue;
                        Messages.Add((string)text.GetValue(form));
                        form.DialogResult = answer;
                        form.Close();
                    }
                    else if (form.Visible && seen.Add(form) && onForm != null) onForm(form);
                }
            };
            timer.Start();
        }

        public void Dispose() { timer.Dispose(); }
    }

    static class Ui
    {
        /// <summary>A field of a form (its controls are private), found by name.</summary>
        public static T Get<T>(object form, string name)
        {
            return (T)form.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance).GetValue(form);
        }

        /// <summary>Calls a form's private handler, as its button or menu item does.</summary>
        public static void Call(object form, string method, params object[] args)
        {
            form.GetType().GetMethod(method, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance).Invoke(form, args);
        }
    }
}
