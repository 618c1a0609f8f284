// Stand-in for the console's extensibility API (the console itself is not to be had): the
// services the console hands a tab, and the tab interfaces it loads.
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Microsoft.HomeServer.Extensibility
{
    public interface IConsoleServices
    {
        void EnableSettingsApply();
        void OpenUrl(string url);
    }

    public interface IConsoleTab
    {
        string TabText { get; }
        Bitmap TabImage { get; }
        Control TabControl { get; }
        bool GetHelp();
    }

    public interface ISettingsTab : IConsoleTab
    {
        Guid SettingsGuid { get; }
        bool Commit();
    }
}
