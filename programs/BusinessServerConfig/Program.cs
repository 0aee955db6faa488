using System;
using System.Windows.Forms;
using BusinessServerConfig.Controls;

namespace BusinessServerConfig
{
    internal static class Program
    {
        [STAThread]
        private static void Main()
        {
            Application.EnableVisualStyles();
            Application.Run(new FStanUslugi());
        }
    }
}
