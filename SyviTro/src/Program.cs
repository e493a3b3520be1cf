/*
 * Enables visual styles, makes controls default to GDI text rendering, then runs the message loop
 * on a new EcoMainForm until it closes; both settings must come before any window is created.
 */
using System;
using System.Windows.Forms;
using SyviTro.EcoForm;

namespace SyviTro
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
            Application.Run(new EcoMainForm());
        }
    }
}
