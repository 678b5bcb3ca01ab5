using System;
using System.Diagnostics;
using System.Windows.Forms;

namespace PrinoVex.Gadgets
{
    /// <summary>
    /// Small helpers shared by the controls and the program.
    /// </summary>
    public static class Util
    {
        /// <summary>
        /// Opens the address in the user's browser. Mono cannot shell-execute an address, so on
        /// Unix the desktop's opener, xdg-open, is started with it.
        /// </summary>
        public static void LaunchWebsite(string url)
        {
            if (Environment.OSVersion.Platform == PlatformID.Unix)
                Process.Start("xdg-open", url);
            else
                Process.Start(url);
        }

        public static void ShowAlert(string caption, string text)
        {
            MessageBox.Show(text, caption);
        }
    }
}
