using System;
using System.Threading;
using System.Windows.Forms;

namespace ServiceConfigurator
{
    static class Program
    {
        /// <summary>
        /// The main entry point for the application.
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.ThreadException += Application_ThreadException;
            Application.Run(new frmServiceConfigurator());
        }

        /// <summary>
        /// Shows an error from the window's handlers, such as a missing config section, to the user
        /// </summary>
        static void Application_ThreadException(object sender, ThreadExceptionEventArgs e)
        {
            MessageBox.Show(e.Exception.Message, "Service Configurator", MessageBoxButtons.OK, MessageBoxIcon.Error);
        }
    }
}
