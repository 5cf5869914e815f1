using GalroNix.AppFramework;

namespace Shell
{
    /// <summary>
    /// Starts the application's services once its connection settings are assigned.
    /// </summary>
    public class ServiceController
    {
        /// <summary>
        /// Publishes a new settings context as the default, for the main form to load.
        /// </summary>
        public void Start()
        {
            AppContextCommonGeneric<SettingsKey>.Default = new ConnectionSettings();
        }
    }
}
