// Stand-in for the maker's application framework, which can't be had here: only what the
// launcher uses.
namespace GalroNix.Windows.Configuration
{
    /// <summary>
    /// Common base of the application's settings classes, over the framework's settings base.
    /// </summary>
    public class ApplicationSettingsBaseCommon : System.Configuration.ApplicationSettingsBase
    {
    }
}
