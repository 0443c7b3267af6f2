/*
 * Starts the program: it turns on visual styles, makes controls default to GDI text rendering,
 * then runs an MMOTaskEditor form as the main window.
 */
using System;
using System.Windows.Forms;

namespace MMOTaskEditor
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
            Application.Run(new MMOTaskEditor());
        }        
    }
}
