using System.Windows.Forms;

namespace Shell
{
    /// <summary>
    /// The application's main window.
    /// </summary>
    public class MainWindow : Form
    {
        public MainWindow()
        {
            Text = ConnectionSettings.Name;
        }
    }
}
