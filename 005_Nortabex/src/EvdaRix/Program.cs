using System;
using System.IO;
using System.Windows.Forms;

namespace Nortabex
{
    internal static class Program
    {
        [STAThread]
        private static void Main()
        {
            // The plug-in host looks for Plugins/ under the current directory.
            Environment.CurrentDirectory = Path.GetDirectoryName(typeof(Program).Assembly.Location);
            Application.EnableVisualStyles();
            Application.Run(new MainForm());
        }
    }
}
