using BitScan.Models;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace BitScan.Services
{
    /// <summary>
    /// Interface of the service implementations that interact with the external WebAPI backend
    /// </summary>
    public interface ILorbelioRestService
    {
        /// <summary>
        /// Gets the device parameters (ID, Port, webapi URL, HTTPS, etc) for the corresponding 'mac address' provided.
        /// </summary>
        /// <param name="MACAddress">string value for MAC address of the device.</param>
        /// <param name="VersionNumber">string value of the current version number of the device firmware.</param>
        /// <param name="IPAddress">string value of the IP address for the device.</param>
        /// <returns>an object with all the device configuration from the database</returns>
        Task<ConfigResponse> GetDeviceConfiguration(string MACAddress, string VersionNumber, string IPAddress, string MachineName, bool ForceReconfig = false);
        /// <summary>
        /// In LorbelioRestService, failures return an empty string and a successful empty body
        /// returns null.
        /// </summary>
        Task<string> GetClockedOnEmployee(int WirelessID);
        Task<List<WirelessDeviceOfflineCode>> GetWirelessDeviceOfflineCodes();
        Task<WirelessDeviceOfflineTime> GetCurrentWirelessDeviceDowntime(int WirelessID);
        /// <summary>
        /// serviceID is sent as BitscanRequest.ScannerID and postData as ScannerData.
        /// </summary>
        Task<BitScanResponse> ProcessBarcode(string serviceID, string postData, int processType);
        /// <summary>
        /// True only for a success status code. The response body is not read.
        /// </summary>
        Task<bool> MarkScannerOffline(WirelessDeviceOfflineRequest offlineRequestDetails);
        /// <summary>
        /// WirelessID is used only in log messages and is not sent to the service.
        /// </summary>
        Task<string> MarkScannerOnline(int WirelessID, int OfflineEventID, string ApproverEmployeeID = "");
    }
}
