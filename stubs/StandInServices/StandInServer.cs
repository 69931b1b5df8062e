// Stand-in for the services that BitScan talks to, which can't be had here: the configuration service, the
// scanning web API, the log event API, the update folder and a linked device, on 127.0.0.1. It answers from
// its data and the request, and keeps its state in memory.
using BitScan.Models;
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Text.Json;
using System.Threading.Tasks;
using System.Xml.Linq;

namespace StandInServices
{
    public class StandInServer : IDisposable
    {
        public const string ConfigPath = "/bitscan/api/deviceconfig";
        public const string ScanningPath = "/scanning/api/bitscan";
        public const string LogEventsPath = "/UtilitiesWebAPI/api/LogEvents";
        public const string UpdatesPath = "/Apps/BitScan/Updates/";

        static readonly JsonSerializerOptions readOptions = new JsonSerializerOptions { PropertyNameCaseInsensitive = true };

        readonly HttpListener listener = new HttpListener();
        readonly TcpListener deviceListener;
        readonly int httpPort, devicePort;
        readonly string updatesFolder, logFolder;
        int lastOfflineEventID;

        public StandInServer(ServiceData data, int httpPort, int devicePort, string updatesFolder, string logFolder)
        {
            Data = data;
            this.httpPort = httpPort;
            this.devicePort = devicePort;
            this.updatesFolder = updatesFolder;
            this.logFolder = logFolder;
            listener.Prefixes.Add($"http://127.0.0.1:{httpPort}/");
            deviceListener = new TcpListener(IPAddress.Loopback, devicePort);
        }

        public ServiceData Data { get; }
        public List<string> LogLines { get; } = new List<string>();
        public List<string> DeviceReceived { get; } = new List<string>();

        public void Start()
        {
            listener.Start();
            deviceListener.Start();
            Task.Run(ListenAsync);
            Task.Run(ListenForDeviceAsync);
        }

        /// <summary>Stops the linked device, as a device that is switched off.</summary>
        public void StopDevice() => deviceListener.Stop();

        public void Dispose()
        {
            listener.Close();
            deviceListener.Stop();
        }

        async Task ListenAsync()
        {
            while (listener.IsListening)
            {
                HttpListenerContext context;
                try { context = await listener.GetContextAsync(); }
                catch (Exception) { return; }
                _ = Task.Run(() => Handle(context));
            }
        }

        void Handle(HttpListenerContext context)
        {
            var request = context.Request;
            string path = request.Url.AbsolutePath, action = path.Substring(path.LastIndexOf('/') + 1);
            int status = 200;
            byte[] body;
            try
            {
                string requestBody = new StreamReader(request.InputStream).ReadToEnd();
                lock (Data)
                {
                    if (path.StartsWith(UpdatesPath))
                        body = File.ReadAllBytes(Path.Combine(updatesFolder, Path.GetFileName(path)));
                    else
                        body = Encoding.UTF8.GetBytes(Answer(request, path, action, requestBody));
                }
            }
            catch (Exception exc)
            {
                status = exc is ArgumentException ? 400 : exc is KeyNotFoundException || exc is FileNotFoundException ? 404 : 500;
                body = Encoding.UTF8.GetBytes(exc.Message);
            }
            Console.WriteLine($"{DateTime.Now:HH:mm:ss} {request.HttpMethod} {request.Url.PathAndQuery} -> {status}");
            context.Response.StatusCode = status;
            context.Response.OutputStream.Write(body, 0, body.Length);
            context.Response.Close();
        }

        string Answer(HttpListenerRequest request, string path, string action, string requestBody)
        {
            var query = request.QueryString;
            if (path == ConfigPath)
                return JsonSerializer.Serialize(DeviceConfiguration(query));
            if (path == LogEventsPath)
                return LogEvents(request.Headers, requestBody);
            if (path == ScanningPath && request.HttpMethod == "POST")
                return JsonSerializer.Serialize(ProcessBarcode(JsonSerializer.Deserialize<BitscanRequest>(requestBody, readOptions)));
            if (path != ScanningPath + "/" + action)
                throw new KeyNotFoundException(path);
            switch (action)
            {
                case "GetClockedOnEmployee":
                    int scannerID = int.Parse(query["WirelessID"]);
                    return Data.Employees.FirstOrDefault(e => e.ClockedOnAt == scannerID)?.Name ?? "";
                case "GetWirelessDeviceOfflineCodes":
                    return JsonSerializer.Serialize(Data.OfflineCodes);
                case "GetCurrentWirelessDeviceDowntime":
                    var current = CurrentDowntimes().FirstOrDefault(d => d.ScannerID == int.Parse(query["WirelessID"]));
                    return current == null ? "" : JsonSerializer.Serialize(current);
                case "MarkScannerOffline":
                    MarkScannerOffline(JsonSerializer.Deserialize<WirelessDeviceOfflineRequest>(requestBody, readOptions));
                    return "";
                case "MarkScannerOnline":
                    return MarkScannerOnline(int.Parse(query["OfflineEventID"]), query["ApproverEmployeeID"]);
                default:
                    throw new KeyNotFoundException(path);
            }
        }

        /// <summary>The station with this MAC address, else the first station that has none yet; without one, no parameters.</summary>
        ConfigResponse DeviceConfiguration(NameValueCollection query)
        {
            string macAddress = query["MACAddress"];
            var station = Data.Stations.FirstOrDefault(s => s.MACAddress == macAddress) ?? Data.Stations.FirstOrDefault(s => string.IsNullOrEmpty(s.MACAddress));
            var config = new DeviceConfig { FWVersion = query["FWVersion"] };
            if (station != null)
            {
                station.MACAddress = macAddress;
                config.Parameters = new DeviceParameters
                {
                    WifistationName = station.WifistationName,
                    WifiserviceURL = $"127.0.0.1:{httpPort}",
                    ServiceEndPoint = ScanningPath,
                    ServiceHTTPS = "false",
                    WifiserviceID = station.WifiserviceID,
                };
            }
            return new ConfigResponse { Config = config };
        }

        BitScanResponse ProcessBarcode(BitscanRequest request)
        {
            int.TryParse(request.ScannerID, out int scannerID);
            string data = request.ScannerData ?? "";
            var response = new BitScanResponse { ScanDate = DateTime.Now, Success = true };
            if (request.ProcessType == (int)BitScan.Constants.BitScanProcessTypes.PROCESSTYPE_STOCKTAG)
            {
                var tagQuantity = XElement.Parse(data);
                var stockTag = Data.Tags.FirstOrDefault(t => t.Barcode == (string)tagQuantity.Element("tagref") && !string.IsNullOrEmpty(t.StockCode));
                if (stockTag == null || !int.TryParse((string)tagQuantity.Element("qty"), out int quantity))
                    return Refuse(response, "Stock tag not found");
                stockTag.StockQty = quantity;
                response.LcdLine1 = data;
                response.LcdLine2 = $"QTY {quantity}";
                return response;
            }

            var employee = Data.Employees.FirstOrDefault(e => e.Barcode == data);
            if (employee != null)
            {
                int? clockedOnAt = employee.ClockedOnAt;
                employee.ClockedOnAt = clockedOnAt == scannerID ? (int?)null : scannerID;
                response.LcdLine1 = (clockedOnAt == scannerID ? "Goodbye " : "Hello ") + employee.Name;
                response.LcdLine2 = clockedOnAt == scannerID ? "CLOCKED OFF" : clockedOnAt == null ? "CLOCKED ON"
                    : "MOVED FROM " + (Data.Stations.FirstOrDefault(s => s.WifiserviceID == clockedOnAt.ToString())?.WifistationName ?? clockedOnAt.ToString());
                return response;
            }

            var tag = Data.Tags.FirstOrDefault(t => t.Barcode == data);
            if (tag == null)
                return Refuse(response, "Unknown barcode");
            tag.ScannerID = scannerID;
            response.LcdLine1 = data;
            response.LcdLine2 = string.IsNullOrEmpty(tag.StockCode) ? "TAG SCANNED" : $"QTY {tag.StockQty}";
            response.Info = tag;
            if (tag.LinkDevice)
            {
                tag.LinkDeviceIP = tag.LinkDeviceIP ?? IPAddress.Loopback.ToString();
                tag.LinkDevicePort = devicePort;
                byte[] serialData = Encoding.UTF8.GetBytes(tag.SerialData ?? "");
                response.SerialData = Convert.ToBase64String(serialData);
                response.DataLength = serialData.Length;
            }
            return response;
        }

        static BitScanResponse Refuse(BitScanResponse response, string reason)
        {
            response.Success = false;
            response.LcdLine1 = "ERROR";
            response.LcdLine2 = reason;
            return response;
        }

        IEnumerable<WirelessDeviceOfflineTime> CurrentDowntimes() => Data.Downtimes.Where(d => d.EndTime > DateTime.Now);

        void MarkScannerOffline(WirelessDeviceOfflineRequest request)
        {
            var code = Data.OfflineCodes.FirstOrDefault(c => c.ReasonDescription == request.ReasonDescription)
                ?? throw new ArgumentException("Unknown reason: " + request.ReasonDescription);
            var startTime = request.StartDate ?? DateTime.Now;
            Data.Downtimes.Add(new WirelessDeviceOfflineTime
            {
                OfflineEventID = ++lastOfflineEventID,
                ScannerID = request.WirelessID,
                ReasonID = code.OfflineReasonID,
                ReasonCode = code.ReasonCode,
                StartTime = startTime,
                EndTime = startTime.AddMinutes(request.Duration),
                ApprovalRequired = code.ApprovalRequired ?? false,
                DisablesWirelessDevice = code.DisablesWirelessDevice ?? false,
            });
        }

        /// <summary>Ends the downtime; one whose reason needs approval only with a known employee as approver.</summary>
        string MarkScannerOnline(int offlineEventID, string approverEmployeeID)
        {
            var downtime = CurrentDowntimes().FirstOrDefault(d => d.OfflineEventID == offlineEventID)
                ?? throw new KeyNotFoundException("No current downtime " + offlineEventID);
            var approver = Data.Employees.FirstOrDefault(e => !string.IsNullOrEmpty(approverEmployeeID) && e.EmployeeID == approverEmployeeID);
            if (downtime.ApprovalRequired == true && approver == null)
                throw new ArgumentException("An approver's employee ID is needed");
            downtime.EndTime = DateTime.Now;
            downtime.ApprovedByEmployeeID = approver?.EmployeeID;
            downtime.EmployeeName = approver?.Name;
            return approver?.Name ?? "";
        }

        /// <summary>Writes each posted event, with the request's AppName, DeviceID and Username headers.</summary>
        string LogEvents(NameValueCollection headers, string requestBody)
        {
            using (var events = JsonDocument.Parse(requestBody))
            {
                foreach (var logEvent in events.RootElement.EnumerateArray())
                {
                    string Field(string name) => logEvent.TryGetProperty(name, out var value) ? value.ToString() : "";
                    Record(LogLines, "log-events.txt", $"{Field("Timestamp")} [{Field("Level")}] {Field("RenderedMessage")} {Field("Exception")}"
                        + $" (AppName={headers["AppName"]} DeviceID={headers["DeviceID"]} Username={headers["Username"]})");
                }
            }
            return "";
        }

        async Task ListenForDeviceAsync()
        {
            while (true)
            {
                TcpClient client;
                try { client = await deviceListener.AcceptTcpClientAsync(); }
                catch (Exception) { return; }
                using (client)
                using (var reader = new StreamReader(client.GetStream(), Encoding.UTF8))
                {
                    Record(DeviceReceived, "linked-device.txt", await reader.ReadToEndAsync());
                }
            }
        }

        void Record(List<string> lines, string fileName, string line)
        {
            lock (lines)
            {
                lines.Add(line);
                Console.WriteLine(line);
                File.AppendAllText(Path.Combine(logFolder, fileName), line + Environment.NewLine);
            }
        }
    }
}
