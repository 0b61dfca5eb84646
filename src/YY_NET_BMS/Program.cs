/*
 * Entry point: turns on visual styles and GDI text rendering, then runs Form1 on an STA thread
 * until it closes.
 */
using System;
using System.Windows.Forms;

namespace YY_NET_BMS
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
