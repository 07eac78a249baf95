using System;
using System.Windows.Forms;

namespace ExcelDemoApplication
{
    static class Program
    {
        /// <summary>
        /// COM automation of the spreadsheet application needs a single-threaded apartment on the
        /// UI thread.
        /// </summary>
        [STAThread]
        static void Main()
        {
            // Visual styles must be enabled before any control is created; Run creates the form
            // below.
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new Form1());
        }
    }
}
