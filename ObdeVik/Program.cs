/*
 * Configures Windows Forms rendering defaults, then runs FMain as the main form until it closes.
 */
using System;
using System.Windows.Forms;

namespace ObdeVik
{
    static class Program
    {
        /// <summary>
        /// Der Haupteinstiegspunkt für die Anwendung.
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            // This must run before any window is created, so it comes before FMain is constructed.
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new FMain());
        }
    }
}
