using System;
using System.Runtime.CompilerServices;
using System.Windows.Forms;

[assembly: InternalsVisibleTo("MigrationWizard.Tests")]

namespace QUARENOR.Migration.Sharepoint
{
    static class Start
    {
        /// <summary>
        /// The main entry point for the application: logging from the config file, then the main
        /// window.
        /// </summary>
        [STAThread]
        static void Main()
        {
            ExceptionLogger.ConfigureLogFile();
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new MainWindow());
        }
    }
}
