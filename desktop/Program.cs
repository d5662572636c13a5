using System;
using System.Windows.Forms;

namespace Practice1
{
    static class Program
    {
        /// <summary>
        /// The desktop program's entry point: the shop assistant's main window.
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new MainForm());
        }
    }
}
