using System;
using System.Xml.Linq;
using GalroNix.AppFramework;

namespace Shell
{
    /// <summary>
    /// The application's connection settings: who it is, where its settings are kept, and the
    /// values loaded from app.xml.
    /// </summary>
    public class ConnectionSettings : AppContextCommonGeneric<SettingsKey>
    {
        public static string Vendor { get; private set; }

        public static string Product { get; private set; }

        public static bool MachineWide { get; private set; }

        public static string Name { get; set; }

        public static string Version { get; set; }

        public static string PersistenceMode { get; private set; }

        public static void Initialize(string vendor, string product, bool machineWide)
        {
            Vendor = vendor;
            Product = product;
            MachineWide = machineWide;
        }

        public static void SetPersistenceMode(string mode)
        {
            PersistenceMode = mode;
        }

        /// <summary>
        /// Stores each element of the settings document under its key; an unknown name throws.
        /// </summary>
        public void LoadSettings(string settings)
        {
            foreach (XElement element in XElement.Parse(settings).Elements())
            {
                this[(SettingsKey)Enum.Parse(typeof(SettingsKey), element.Name.LocalName)] = element.Value;
            }
        }
    }
}
