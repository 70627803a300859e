using System.IO;
using System.Windows.Forms;

namespace qlmamnon.MyProcess
{
    class SendReport
    {
        /// <summary>
        /// Saves a copy of the finished report at path as name.xml in the folder BaoCao beside
        /// the program.
        /// </summary>
        public static void CreateAndFixReport(string path, string name)
        {
            string folder = Path.Combine(Application.StartupPath, "BaoCao");
            Directory.CreateDirectory(folder);
            File.Copy(path, Path.Combine(folder, name + ".xml"), true);
        }
    }
}
