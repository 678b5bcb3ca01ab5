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
        /// Opens the address in the user's browser.
        /// </summary>
        public static void LaunchWebsite(string url)
        {
            Process.Start(url);
        }

        public static void ShowAlert(string caption, string text)
        {
            MessageBox.Show(text, caption);
        }
    }
}
