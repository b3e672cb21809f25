using System;
using System.Windows.Forms;

namespace galdelio
{
    static class Program
    {
        /// <summary>
        /// Startet die Anwendung mit dem Hauptfenster.
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new GaldeLio());
        }
    }
}
