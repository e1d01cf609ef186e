/*
 * Starts the application on an STA thread and runs the main window until it closes.
 */
using System;
using System.Windows.Forms;

namespace Nortabex
{
    internal static class Program
    {
        [STAThread]
        private static void Main()
        {
            Application.EnableVisualStyles();
            Application.Run(new MainForm());
        }
    }
}
