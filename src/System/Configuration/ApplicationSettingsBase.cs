/*
 * Declares an empty internal class that takes all of its behaviour from
 * ApplicationSettingsBaseCommon.
 */
namespace System.Configuration
{
    internal class ApplicationSettingsBase :
        GalroNix.Windows.Configuration.ApplicationSettingsBaseCommon
    {
    }
}
