using System;
using System.Windows.Forms;

namespace GalroTix
{
    static class Program
    {
        /// <summary>
        /// GalroTix.exe &lt;project folder&gt; opens that folder as the project; without it, the
        /// current folder.
        /// </summary>
        [STAThread]
        static void Main(string[] args)
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new MetroMainForm(args.Length > 0 ? args[0] : Environment.CurrentDirectory));
        }
    }
}
