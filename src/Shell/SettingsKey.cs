namespace Shell
{
    /// <summary>
    /// The names of the application's settings, as their elements in app.xml.
    /// </summary>
    public enum SettingsKey
    {
        ServerAddress
    }
}
