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
            // An error in a handler, such as an invalid cell address, is shown and the window goes
            // on, as Windows does by default; Mono's default would end the program.
            Application.ThreadException += (theSender, theArgs) =>
            {
                if (new ThreadExceptionDialog(theArgs.Exception).ShowDialog() == DialogResult.Abort)
                {
                    Application.Exit();
                }
            };
            Application.Run(new Form1());
        }
    }
}
