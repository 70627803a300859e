/*
 * Sets up the WinForms and DevExpress appearance (visual styles, bonus skins, the Metropolis
 * skin), records the startup date pattern, hooks an app-wide unhandled-exception reporter, and
 * runs frmUpdateDataBase as the main form.
 */
using System;
using System.Windows.Forms;
using AT.Base.MessageVN;
using System.Globalization; using System.Threading;
using DevExpress.Skins; using DevExpress.LookAndFeel;
namespace qlmamnon
{
    static class Program
    {
        /// <summary>
        /// Empty until Main fills it with the short date pattern of the thread culture at startup.
        /// </summary>
        public static string dateformat = "";
        /// <summary>
        /// The main entry point for the application.
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            DevExpress.Data.CurrencyDataController.DisableThreadingProblemsDetection = true;
            CultureInfo ci = Thread.CurrentThread.CurrentCulture;
            // Read before Cluture is constructed, so it holds the pattern the thread had when the
            // process started.
            dateformat = ci.DateTimeFormat.ShortDatePattern;
            Cluture cl = new Cluture("vi-VN"); DevExpress.UserSkins.BonusSkins.Register();
            SkinManager.EnableFormSkins();
            UserLookAndFeel.Default.SetSkinStyle("Metropolis"); 
            AppDomain currentDomain = AppDomain.CurrentDomain; 
            // Attached before Application.Run so it is in place for the whole run.
            currentDomain.UnhandledException += new UnhandledExceptionEventHandler(MyHandler); 
            Application.Run(new frmUpdateDataBase());
        }
        /// <summary>
        /// Only reports the exception to the console and a message box; when IsTerminating is true
        /// the process still ends afterwards.
        /// </summary>
        static void MyHandler(object sender, UnhandledExceptionEventArgs args) 
        {
            Exception e = (Exception)args.ExceptionObject;
            System.Console.WriteLine("MyHandler caught : " + e.Message );
            System.Console.WriteLine( "Runtime terminating: {0}", args.IsTerminating);
            System.Windows.Forms.MessageBox.Show( "Handler caught: " + e.Message + "\nRuntime terminating: " + args.IsTerminating);
        }
    }
}
