namespace Shell
{
    /// <summary>
    /// Holds the services that the application starts.
    /// </summary>
    public static class AppHost
    {
        public static readonly ServiceController ServiceController = new ServiceController();
    }
}
