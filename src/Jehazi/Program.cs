using System;
using System.Windows.Forms;
using Jehazi.en_files;
using webView2_browser;

namespace Jehazi
{
    static class Program
    {
        /// <summary>
        /// Opens the window named by the first argument: favorate, problems, notes or browser.
        /// With no argument it opens the favourites window.
        /// </summary>
        [STAThread]
        static void Main(string[] args)
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            string window = args.Length > 0 ? args[0] : "favorate";
            if (window == "problems")
                Application.Run(new PC_problems_and_solutions_en());
            else if (window == "notes")
                Application.Run(new Notes_en());
            else if (window == "browser")
                Application.Run(new webView2_browser_frm());
            else
                Application.Run(new Favorate_en());
        }
    }
}
