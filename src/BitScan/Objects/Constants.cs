/*
 * Holds the base service addresses that the app builds its endpoint URLs from, plus an enum of
 * process types.
 */
namespace BitScan
{
    public static class Constants
    {
        /// <summary>
        /// These are computed properties, so each read builds the URL from the current address
        /// fields; the fields are mutable, so reassigning them changes the URL returned.
        /// </summary>
        public static string LogEventsUrl => $"{UtilitiesServiceAddress}/api/LogEvents";
        public static string BitScanConfigUrl => $"{LorbelioServiceAddress}/bitscan/api";

        /// <summary>
        /// Starts empty; nothing here sets it.
        /// </summary>
        public static string ScanningServiceUrl = string.Empty;

        public static string LorbelioServiceAddress = "https://services.example";
        public static string UtilitiesServiceAddress = "https://utilities.example/UtilitiesWebAPI";
        public static string UPDATE_URL = "https://files.example/Apps/BitScan/Updates/";

        public enum BitScanProcessTypes
        {
            PROCESSTYPE_BASIC = 0,
            PROCESSTYPE_STOCKTAG = 1,
        }
    }
}
