/*
 * Keeps app-wide settings in public static fields that any code reads and writes directly, with no
 * locking.
 */
using BitScan.Models;

namespace BitScan.Helpers
{
    public static class AppPreferences
    {
        public static string MACAddress = string.Empty;
        public static string IPAddress = string.Empty;
        public static string VersionNumber = string.Empty;
        public static string WEBAPIEndPoint = string.Empty;
        public static string ServiceID = "0";
        public static string WiFiStationName = string.Empty;
        /// <summary>
        /// Starts as a new DeviceConfig whose Parameters stays null until assigned.
        /// </summary>
        public static DeviceConfig Config = new DeviceConfig();
    }
}
