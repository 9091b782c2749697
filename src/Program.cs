/*
 * Entry point that starts the Windows Forms message loop on an STA thread and runs the main window
 * until it closes.
 */
using System;
using System.Windows.Forms;

namespace Gesundheitskarte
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
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new Gesundheitskarte());
        }
    }
}
