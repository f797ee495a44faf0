/*
 * Starts the program by turning on visual styles and GDI text rendering, then runs the Main
 * window's message loop until it closes.
 */
using System;
using System.Windows.Forms;

namespace SMS_Sender2011
{
    static class Program
    {
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            // This must run before any window is created, or WinForms throws
            // InvalidOperationException.
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new Main());
        }
    }
}
