using System;
using System.Configuration;
using System.Windows.Forms;

namespace BitScan
{
    static class Program
    {
        /// <summary>
        /// The main entry point for the application.
        /// </summary>
        [STAThread]
        static void Main()
        {
            LoadServiceAddresses();
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new MainForm());
        }

        /// <summary>
        /// Points the service addresses at those that App.config sets, where it sets them.
        /// </summary>
        static void LoadServiceAddresses()
        {
            var settings = ConfigurationManager.AppSettings;
            Constants.LorbelioServiceAddress = settings["LorbelioServiceAddress"] ?? Constants.LorbelioServiceAddress;
            Constants.UtilitiesServiceAddress = settings["UtilitiesServiceAddress"] ?? Constants.UtilitiesServiceAddress;
            Constants.UPDATE_URL = settings["UPDATE_URL"] ?? Constants.UPDATE_URL;
        }
    }
}
