using System;
using System.Windows.Forms;

namespace Velnotro.Design.Manager
{
    static class Program
    {
        /// <summary>
        /// Starts the Design Manager; a model file given on the command line is opened by the main form's StartUp.
        /// </summary>
        [STAThread]
        static void Main()
        {
            log4net.Config.XmlConfigurator.Configure();
            Application.EnableVisualStyles();
            Application.Run(new MainForm());
        }
    }
}
