/*
 * Starts the wizard form, taking its title from the first command-line argument and its deal type
 * from the second when these are given.
 */
using System;
using System.Windows.Forms;

namespace SBA_CCT1._0
{
    static class Program
    {
        /// <summary>
        /// 应用程序的主入口点。
        /// </summary>
        [STAThread]
        static void Main(string[] args)
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Wizard wizard = new Wizard();
            if (args.Length > 0) wizard.title = args[0];
            if (args.Length > 1) wizard.DealType = args[1];
            Application.Run(wizard);
        }
    }
}
