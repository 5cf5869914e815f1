/*
 * Starts the startup application and turns any exception it lets escape into an error dialog. If
 * building the normal error text throws as well, a fallback message is built from the string table
 * instead.
 */
using System;
using System.Windows.Forms;
using GalroNix.WeVideoSurveillance.Startup.Properties;

namespace Launcher
{
    /// <summary>
    /// Entry point: runs the startup application and shows any startup failure in an error dialog.
    /// </summary>
    static class Program
    {
        /// <summary>
        /// Windows Forms and MessageBox need a single-threaded apartment on the main thread.
        /// </summary>
        [STAThread]
        static void Main(string[] args)
        {
            try
            {
                Run(args);
            }
            catch (Exception exception)
            {
                string message, caption;

                // The fallback below keeps both the original failure and the formatting failure
                // from going unreported.
                try
                {
                    GetErrorText(exception, out message, out caption);
                }
                catch (Exception formatException)
                {
                    // Puts the original message, a separator string and the formatting exception's
                    // message together into one argument for the format string.
                    message = string.Format(StringTables.StringTable.GetString2(), exception.Message + StringTables.StringTable.GetString3() + formatException.Message);
                    caption = StringTables.StringTable.GetString4();
                }

                MessageBox.Show(message, caption, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        static void Run(string[] args)
        {
            Shell.StartupApplication application = new Shell.StartupApplication();
            application.Main(args);
        }

        static void GetErrorText(Exception exception, out string message, out string caption)
        {
            message = string.Format(StartupResources.CriticalErrorMessage, exception.Message);
            caption = StartupResources.CriticalError;
        }
    }
}
