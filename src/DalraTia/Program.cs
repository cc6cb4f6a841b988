/*
 * Starts the application by enabling visual styles and running Form1 as the main window until it
 * closes.
 */
using System;
using System.Security.Policy;
using System.Windows.Forms;

namespace DalraTia
{
    static class Program
    {
        /// <summary>
        /// 应用程序的主入口点。
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new Form1());
        }
    }
}
