// Stand-in for the home-server console: it creates the settings tab as the console does and shows
// it in a settings window.
using System;
using System.Windows.Forms;
using Microsoft.HomeServer.HomeServerConsoleTab.WHSBDBB;

namespace HomeServerConsole
{
    static class Program
    {
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            SettingsWindow window = new SettingsWindow();
            window.AddTab(new HomeServerSettingsExtender(390, 410, window));
            Application.Run(window);
        }
    }
}
