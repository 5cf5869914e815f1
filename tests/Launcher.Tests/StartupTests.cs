/*
 * Exercises start-up through non-public members reached by reflection, through two real launcher
 * processes, and through the settings loader. The first test checks the window type and then reads
 * the static default settings context, which it expects that factory call to have filled.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using GalroNix.AppFramework;
using GalroNix.WeVideoSurveillance.Startup.Properties;
using Shell;
using Xunit;

namespace Launcher.Tests
{
    /// <summary>
    /// Tests of the start-up jobs: the main window, the single instance and the critical error.
    /// </summary>
    public class StartupTests
    {
        [Fact]
        public void StartCreatesMainWindowAndLoadsSettings()
        {
            StartupApplication application = new StartupApplication();
            // CreateMainForm is protected, so it is only found with NonPublic and Instance.
            MethodInfo createMainForm = typeof(StartupApplication).GetMethod("CreateMainForm", BindingFlags.NonPublic | BindingFlags.Instance);

            using (Form form = (Form)createMainForm.Invoke(application, null))
            {
                Assert.IsType<MainWindow>(form);
            }
            Assert.Equal("localhost", AppContextCommonGeneric<SettingsKey>.Default[SettingsKey.ServerAddress]);
        }

        [Fact]
        public void SecondStartHandsOverAndExits()
        {
            string launcher = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Launcher.exe");
            // Quoting keeps a launcher path with spaces as one argument.
            using (Process first = Process.Start("mono", "\"" + launcher + "\""))
            {
                try
                {
                    // The first instance listens for later ones only once it has started.
                    Thread.Sleep(3000);
                    using (Process second = Process.Start("mono", "\"" + launcher + "\""))
                    {
                        // WaitForExit returns false after 30 seconds, so a second instance that
                        // does not exit fails the test instead of hanging it.
                        Assert.True(second.WaitForExit(30000));
                        Assert.Equal(0, second.ExitCode);
                        Assert.False(first.HasExited);
                    }
                }
                finally
                {
                    // Killing in finally stops the first instance even when an assertion fails.
                    first.Kill();
                }
            }
        }

        [Fact]
        public void CriticalErrorShowsExceptionMessage()
        {
            MethodInfo getErrorText = typeof(Program).GetMethod("GetErrorText", BindingFlags.NonPublic | BindingFlags.Static);
            // Invoke writes by-reference parameters back into this array, so the two nulls only
            // reserve slots for the message and caption read below.
            object[] arguments = { new InvalidOperationException("broken start"), null, null };

            getErrorText.Invoke(null, arguments);

            Assert.Contains("broken start", (string)arguments[1]);
            Assert.Equal(StartupResources.CriticalError, arguments[2]);
            Assert.True(string.Format(StringTables.StringTable.GetString2(), "broken start").IndexOf("broken start", StringComparison.Ordinal) >= 0);
        }

        [Fact]
        public void LoadSettingsRejectsUnknownName()
        {
            ConnectionSettings settings = new ConnectionSettings();

            // Enum.Parse throws ArgumentException because Unknown is not a SettingsKey name.
            Assert.Throws<ArgumentException>(() => settings.LoadSettings("<settings><Unknown>x</Unknown></settings>"));
        }
    }
}
