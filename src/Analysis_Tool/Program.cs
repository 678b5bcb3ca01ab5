using System;
using System.Windows.Forms;
using System.Runtime.CompilerServices;
using System.Diagnostics;
using PrinoVex.Gadgets;
using PrinoVex;
using Microsoft.Win32;
using log4net;
using Message = PrinoVex.Message;

namespace Analysis_Tool
{
    static class Program
    {

        /// <summary>
        /// The main entry point for the application.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        [STAThread]
        static void Main()
        {
            ILog logger = LogManager.GetLogger("class");
            try
            {
                // The current process is among those returned, so a count above one means another
                // process with the same name is already running.
                string s = Process.GetCurrentProcess().ProcessName;
                Process[] p = Process.GetProcessesByName(s);
                if (p.Length > 1)
                {
                    Util.ShowAlert(Message.CAPTION, "Another instance of application is already running.");
                }
                else
                {
                    Application.EnableVisualStyles();
                    Application.SetCompatibleTextRenderingDefault(false);
                    Application.Run(new Tool());
                }
                // Ends the process outright once the form closes or the alert is dismissed, so no
                // remaining foreground thread can keep it alive.
                Process.GetCurrentProcess().Kill();
            }
            catch (Exception excep)
            {
                logger.Error("Main Application Crash." + excep.StackTrace);
            }
        }
    }
}
