/*
 * Wraps one HttpClient to call the backend web service for device configuration, barcode
 * processing and scanner offline/online tracking. Each method builds a Uri from a base URL in
 * Constants and sends a GET, POST or PUT. On a success status it reads the body, deserializing
 * JSON with the shared options. Nothing inside a try block escapes: a non-success status is logged
 * as a warning, an exception as an error, and the method returns its starting value of null, false
 * or an empty string.
 */
using BitScan.Models;
using Serilog;
using System;
using System.Collections.Generic;
using System.Net.Http;
using System.Text;
using System.Text.Json;
using System.Threading.Tasks;

namespace BitScan.Services
{
    /// <summary>
    /// Concrete service implementation for accessing the WebAPI backend.
    /// </summary>
    class LorbelioRestService : ILorbelioRestService
    {
        static readonly ILogger _logger = Logger._logger;

        /// <summary>
        /// HTTP client instance to manage all communication to the backend service.
        /// </summary>
        private HttpClient _client;
        /// <summary>
        /// Shared by every call: PropertyNameCaseInsensitive lets a reply key such as "lcdLine1"
        /// fill LcdLine1, and WriteIndented only changes the layout of the JSON bodies this class
        /// posts.
        /// </summary>
        private JsonSerializerOptions _serializerOptions;

        /// <summary>
        /// Constructor that initializes the HTTP client.
        /// </summary>
        public LorbelioRestService()
        {
            // One client is created per service instance and reused for every request it makes.
            _client = new HttpClient();
            // A request still pending after 60 seconds is cancelled with a TaskCanceledException,
            // which the method's catch logs before returning its default.
            _client.Timeout = TimeSpan.FromSeconds(60);
            _serializerOptions = new JsonSerializerOptions
            {
                PropertyNameCaseInsensitive = true,
                WriteIndented = true
            };
        }

        public async Task<ConfigResponse> GetDeviceConfiguration(
            string MACAddress,
            string VersionNumber,
            string IPAddress,
            string MachineName,
            bool ForceReconfig = false)
        {
            ConfigResponse configResponse = null;
            string endPoint = $"deviceconfig?MACAddress={MACAddress}&FWVersion={VersionNumber}&IPAddress={IPAddress}&MachineName={MachineName}";
            // When ForceReconfig is false, the Reconfig parameter is left out entirely rather than
            // sent as false.
            if (ForceReconfig)
            {
                endPoint += $"&Reconfig=true";
            }
            // The Uri is built before the try, so a base URL that does not yield a valid URI
            // throws UriFormatException to the caller instead of being logged.
            Uri uri = new Uri($"{Constants.BitScanConfigUrl}/{endPoint}");
            try
            {
                HttpResponseMessage response = await _client.GetAsync(uri);
                if (response.IsSuccessStatusCode)
                {
                    string content = await response.Content.ReadAsStringAsync();
                    // An empty body yields null without deserializing; a body that is not valid
                    // JSON for ConfigResponse throws JsonException, which the catch logs, so null
                    // is returned.
                    configResponse = string.IsNullOrEmpty(content) ? null : JsonSerializer.Deserialize<ConfigResponse>(content, _serializerOptions);
                }
                else
                {
                    _logger.Warning("({name}) returned {StatusCode} for MACAddress {MACAddress} IPAddress {IPAddress}", nameof(GetDeviceConfiguration), (int)response.StatusCode, MACAddress, IPAddress);
                }
            }
            catch (Exception exc)
            {
                _logger.Error(exc, "({name}) MACAddress {MACAddress} VersionNumber {VersionNumber} IPAddress {IPAddress} ForceReconfig {ForceReconfig}", nameof(GetDeviceConfiguration), MACAddress, VersionNumber, IPAddress, ForceReconfig);
            }
            return configResponse;
        }
        public async Task<string> GetClockedOnEmployee(int WirelessID)
        {
            // Three outcomes: string.Empty when the status fails or an exception is caught, null
            // when a success reply has an empty body, and otherwise the raw body text, without
            // JSON decoding.
            string employeName = string.Empty;
            string endpoint = $"GetClockedOnEmployee?WirelessID={WirelessID}";
            try
            {
                // Here the Uri is built inside the try, so a bad base URL is logged and
                // string.Empty is returned rather than thrown.
                Uri uri = new Uri($"{Constants.ScanningServiceUrl}/{endpoint}");
                HttpResponseMessage response = await _client.GetAsync(uri);
                if (response.IsSuccessStatusCode)
                {
                    string content = await response.Content.ReadAsStringAsync();
                    employeName = string.IsNullOrEmpty(content) ? null : content;
                }
                else
                {
                    _logger.Warning("({name}) returned {StatusCode} for WirelessID {WirelessID}", nameof(GetClockedOnEmployee), (int)response.StatusCode, WirelessID);
                }
            }
            catch (Exception exc)
            {
                _logger.Error(exc, "({name}) WirelessID {WirelessID}", nameof(GetClockedOnEmployee), WirelessID);
            }
            return employeName;
        }
        public async Task<List<WirelessDeviceOfflineCode>> GetWirelessDeviceOfflineCodes()
        {
            List<WirelessDeviceOfflineCode> codeList = null;
            string endpoint = $"GetWirelessDeviceOfflineCodes";
            Uri uri = new Uri($"{Constants.ScanningServiceUrl}/{endpoint}");
            try
            {
                HttpResponseMessage response = await _client.GetAsync(uri);
                if (response.IsSuccessStatusCode)
                {
                    string content = await response.Content.ReadAsStringAsync();
                    // A success body holding the JSON literal null also gives null, while an empty
                    // JSON array gives an empty list, so null and empty are separate outcomes.
                    codeList = string.IsNullOrEmpty(content) ? null : JsonSerializer.Deserialize<List<WirelessDeviceOfflineCode>>(content, _serializerOptions);
                }
                else
                {
                    _logger.Warning("({name}) returned {StatusCode}", nameof(GetWirelessDeviceOfflineCodes), (int)response.StatusCode);
                }
            }
            catch (Exception exc)
            {
                _logger.Error(exc, "({name})", nameof(GetWirelessDeviceOfflineCodes));
            }
            return codeList;
        }
        public async Task<WirelessDeviceOfflineTime> GetCurrentWirelessDeviceDowntime(int WirelessID)
        {
            WirelessDeviceOfflineTime offlineTime = null;
            string endpoint = $"GetCurrentWirelessDeviceDowntime?WirelessID={WirelessID}";
            try
            {
                Uri uri = new Uri($"{Constants.ScanningServiceUrl}/{endpoint}");
                HttpResponseMessage response = await _client.GetAsync(uri);
                if (response.IsSuccessStatusCode)
                {
                    string content = await response.Content.ReadAsStringAsync();
                    // Null is returned for a failed call and for an empty success body alike, so
                    // the result alone does not show which happened.
                    offlineTime = string.IsNullOrEmpty(content) ? null : JsonSerializer.Deserialize<WirelessDeviceOfflineTime>(content, _serializerOptions);
                }
                else
                {
                    _logger.Warning("({name}) returned {StatusCode} for WirelessID {WirelessID}", nameof(GetCurrentWirelessDeviceDowntime), (int)response.StatusCode, WirelessID);
                }
            }
            catch (Exception exc)
            {
                _logger.Error(exc, "({name}) ; WirelessID {WirelessID}", nameof(GetCurrentWirelessDeviceDowntime), WirelessID);
            }
            return offlineTime;
        }
        public async Task<BitScanResponse> ProcessBarcode(string serviceID, string postData, int processType)
        {
            BitScanResponse bitScanResponse = null;
            // Serialized with the declared property names and in declared order, for example
            // {"ScannerID": "12", "ProcessType": 1, "ScannerData": "..."}, and indented because of
            // WriteIndented.
            BitscanRequest bitscanRequest = new BitscanRequest
            {
                ScannerID = serviceID,
                ScannerData = postData,
                ProcessType = processType,
            };
            // The request goes to the scanning base URL itself, with no sub-path. Because this
            // runs before the try, a null base URL becomes new Uri(""), which throws
            // UriFormatException to the caller.
            Uri uri = new Uri(Constants.ScanningServiceUrl ?? "");
            try
            {
                StringContent postContent = new StringContent(JsonSerializer.Serialize(bitscanRequest, _serializerOptions), Encoding.UTF8, "application/json");
                HttpResponseMessage response = await _client.PostAsync(uri, postContent);
                if (response.IsSuccessStatusCode)
                {
                    string content = await response.Content.ReadAsStringAsync();
                    bitScanResponse = string.IsNullOrEmpty(content) ? null : JsonSerializer.Deserialize<BitScanResponse>(content, _serializerOptions);
                }
                else
                {
                    _logger.Warning("({name}) returned {StatusCode} for serviceID {serviceID} processType {processType}", nameof(ProcessBarcode), (int)response.StatusCode, serviceID, processType);
                }
            }
            catch (Exception exc)
            {
                // Unlike the warning above, the error entry includes the raw scanned data.
                _logger.Error(exc, "({name}) serviceID {serviceID} postData {postData} processType {processType}", nameof(ProcessBarcode), serviceID, postData, processType);
            }
            return bitScanResponse;
        }
        public async Task<bool> MarkScannerOffline(
            WirelessDeviceOfflineRequest offlineRequestDetails)
        {
            bool returnResult = false;
            string endpoint = $"MarkScannerOffline";
            Uri uri = new Uri($"{Constants.ScanningServiceUrl}/{endpoint}");
            try
            {
                // A null StartDate is written as JSON null, since the options do not skip null
                // values.
                StringContent postContent = new StringContent(JsonSerializer.Serialize(offlineRequestDetails, _serializerOptions), Encoding.UTF8, "application/json");
                HttpResponseMessage response = await _client.PostAsync(uri, postContent);
                if (response.IsSuccessStatusCode)
                {
                    // Only the status code decides the result; the response body is never read.
                    returnResult = true;
                }
                else
                {
                    _logger.Warning("({name}) returned {StatusCode} for WirelessID {WirelessID}", nameof(MarkScannerOffline), (int)response.StatusCode, offlineRequestDetails.WirelessID);
                }
            }
            catch (Exception exc)
            {
                _logger.Error(exc, "({name}) WirelessID {WirelessID} ReasonDescription {ReasonDescription} Duration {Duration} StartDate {StartDate}", nameof(MarkScannerOffline), offlineRequestDetails.WirelessID, offlineRequestDetails.ReasonDescription, offlineRequestDetails.Duration, offlineRequestDetails.StartDate);
            }
            return returnResult;
        }
        public async Task<string> MarkScannerOnline(int WirelessID, int OfflineEventID, string ApproverEmployeeID = "")
        {
            string employeName = string.Empty;
            // WirelessID goes only into log messages, and the request names the event by
            // OfflineEventID alone. With the default approver the query ends in
            // "ApproverEmployeeID=" with an empty value.
            string endPoint = $"MarkScannerOnline?OfflineEventID={OfflineEventID}&ApproverEmployeeID={ApproverEmployeeID}";
            Uri uri = new Uri($"{Constants.ScanningServiceUrl}/{endPoint}");
            try
            {
                // The PUT carries no body; all of its data travels in the query string.
                HttpResponseMessage response = await _client.PutAsync(uri, null);
                if (response.IsSuccessStatusCode)
                {
                    string content = await response.Content.ReadAsStringAsync();
                    // Same outcomes as GetClockedOnEmployee: string.Empty on failure, null for an
                    // empty success body, and otherwise the raw body text.
                    employeName = string.IsNullOrEmpty(content) ? null : content;
                }
                else
                {
                    _logger.Warning("({name}) returned {StatusCode} for WirelessID {WirelessID} OfflineEventID {OfflineEventID}", nameof(MarkScannerOnline), (int)response.StatusCode, WirelessID, OfflineEventID);
                }
            }
            catch (Exception exc)
            {
                _logger.Error(exc, "({name}) WirelessID {WirelessID}", nameof(MarkScannerOnline), WirelessID);
            }
            return employeName;
        }
    }
}
