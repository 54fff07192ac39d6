/*
 * Sets up logging and visual styles, then runs MainForm on the STA thread until that form closes.
 */
using System;
using System.Windows.Forms;
using log4net.Config;

namespace SellaTia.MapControl.Demo.Forms
{
    internal static class Program
    {
        /// <summary>
        /// 应用程序的主入口点：log4net 读取 App.config，再启动主窗口
        /// </summary>
        [STAThread]
        private static void Main()
        {
            XmlConfigurator.Configure();
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new MainForm());
        }
    }
}
