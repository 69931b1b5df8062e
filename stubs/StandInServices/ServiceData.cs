// Stand-in for BitScan's services: the state that the stand-in keeps in memory, seeded from data.json.
using BitScan.Models;
using System.Collections.Generic;
using System.IO;
using System.Text.Json;
using System.Text.Json.Serialization;

namespace StandInServices
{
    public class ServiceData
    {
        public List<Station> Stations { get; set; } = new List<Station>();
        public List<Employee> Employees { get; set; } = new List<Employee>();
        public List<Tag> Tags { get; set; } = new List<Tag>();
        public List<WirelessDeviceOfflineCode> OfflineCodes { get; set; } = new List<WirelessDeviceOfflineCode>();
        [JsonIgnore]
        public List<WirelessDeviceOfflineTime> Downtimes { get; } = new List<WirelessDeviceOfflineTime>();

        public static ServiceData Load(string path) => JsonSerializer.Deserialize<ServiceData>(File.ReadAllText(path));
    }

    /// <summary>A scanning station; a station without a MAC address goes to the next new machine that asks.</summary>
    public class Station
    {
        public string MACAddress { get; set; }
        public string WifiserviceID { get; set; }
        public string WifistationName { get; set; }
    }

    public class Employee
    {
        public string Barcode { get; set; }
        public string EmployeeID { get; set; }
        public string Name { get; set; }
        /// <summary>The scanner (service ID) that the employee is clocked on at, if any.</summary>
        public int? ClockedOnAt { get; set; }
    }

    /// <summary>A bar tag (with a schedule) or a stock tag (with a stock code); a linked one sends its serial data to the linked device.</summary>
    public class Tag : InfoResponse
    {
        public string Barcode { get; set; }
        public bool LinkDevice { get; set; }
        public string SerialData { get; set; }
    }
}
