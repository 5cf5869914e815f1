using System.Threading;
using System.Windows.Forms;
using Microsoft.VisualBasic.ApplicationServices;

namespace Shell
{
    /// <summary>
    /// Base of a Windows Forms application: the single instance, visual styles and the main form's
    /// message loop come from the Visual Basic application model.
    /// </summary>
    public abstract class FormApplicationBase : WindowsFormsApplicationBase
    {
        public bool UseVisualStyles
        {
            get { return EnableVisualStyles; }
            set { EnableVisualStyles = value; }
        }

        public bool HandleUnhandledExceptions { get; set; }

        protected void EnableSingleInstance(bool enabled)
        {
            IsSingleInstance = enabled;
        }

        protected abstract Form CreateMainForm();

        protected override void OnCreateMainForm()
        {
            MainForm = CreateMainForm();
        }

        /// <summary>
        /// Runs the application; a later start while one runs hands its arguments to the first and
        /// returns.
        /// </summary>
        public void Main(string[] args)
        {
            if (HandleUnhandledExceptions)
            {
                Application.ThreadException += OnThreadException;
            }
            Run(args);
        }

        static void OnThreadException(object sender, ThreadExceptionEventArgs e)
        {
            using (ThreadExceptionDialog dialog = new ThreadExceptionDialog(e.Exception))
            {
                if (dialog.ShowDialog() == DialogResult.Abort)
                {
                    Application.Exit();
                }
            }
        }
    }
}
