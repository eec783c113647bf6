using System;
using System.Windows.Forms;

namespace UnicodeConvertor
{
    static class Program
    {
        /// <summary>
        /// Opens the Unicode Convertor window. The build runs it once with /savefilter, which only
        /// writes ucfilter.dat beside the executable.
        /// </summary>
        [STAThread]
        static void Main(string[] args)
        {
            if (args.Length == 1 && args[0] == "/savefilter")
            {
                frmUC.SaveLanguageData();
                return;
            }
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            frmUC form = new frmUC();
            // The window has closed itself when ucfilter.dat could not be loaded.
            if (!form.IsDisposed)
            {
                Application.Run(form);
            }
        }
    }
}
