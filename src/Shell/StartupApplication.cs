using System.Windows.Forms;
using GalroNix.AppFramework;
using GalroNix.WeVideoSurveillance.Startup.Properties;

namespace Shell
{
    /// <summary>
    /// The application that the launcher runs: one instance, its connection settings, and the main
    /// window loaded with the settings from app.xml.
    /// </summary>
    public class StartupApplication : FormApplicationBase
    {
        public StartupApplication()
        {
            EnableSingleInstance(true);

            UseVisualStyles = true;
            HandleUnhandledExceptions = true;

            ConnectionSettings.Initialize(StringTables.StringTable.GetString5(), StringTables.StringTable.GetString6(), false);

            ConnectionSettings.Name = StringTables.StringTable.GetString7();
            ConnectionSettings.Version = StringTables.StringTable.GetString8();

            ConnectionSettings.SetPersistenceMode(StringTables.StringTable.GetString9());
            // Started last, after every connection setting above has been assigned.
            AppHost.ServiceController.Start();
        }

        protected override Form CreateMainForm()
        {
            ((ConnectionSettings)AppContextCommonGeneric<SettingsKey>.Default).LoadSettings(Resources.app);
            return new MainWindow();
        }
    }
}
