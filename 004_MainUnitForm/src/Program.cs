using System;
using System.Windows.Forms;

namespace MainUnitForm
{
    static class Program
    {
        /// <summary>
        /// The main entry point for the application. The argument --verify starts the verify mode.
        /// </summary>
        [STAThread]
        static void Main(string[] args)
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new FormMain(Array.IndexOf(args, "--verify") >= 0));
        }
    }
}
