/*
 * Carries scanner downtime data: a request to take a scanner offline, the current offline event,
 * and the offline reason codes.
 */
using System;

namespace BitScan.Models
{
    /// <summary>
    /// Posted as JSON by MarkScannerOffline; a null StartDate is sent as JSON null.
    /// </summary>
    public class WirelessDeviceOfflineRequest
    {
        public int WirelessID { get; set; }
        public string ReasonDescription { get; set; }
        public int Duration { get; set; }
        public DateTime? StartDate { get; set; }
    }
    /// <summary>
    /// Returned by GetCurrentWirelessDeviceDowntime; OfflineEventID is the value MarkScannerOnline
    /// puts in its query.
    /// </summary>
    public class WirelessDeviceOfflineTime
    {
        public int OfflineEventID { get; set; }
        public int ScannerID { get; set; }
        public int ReasonID { get; set; }
        public DateTime? StartTime { get; set; }
        public DateTime? EndTime { get; set; }
        public string ApprovedByEmployeeID { get; set; }
        public string EmployeeName { get; set; }
        public string ReasonCode { get; set; }
        public bool? ApprovalRequired { get; set; }
        public bool? DisablesWirelessDevice { get; set; }
    }
    /// <summary>
    /// GetWirelessDeviceOfflineCodes deserializes a list of these, and nullable flags stay null
    /// when the reply omits them.
    /// </summary>
    public class WirelessDeviceOfflineCode
    {
        public int OfflineReasonID { get; set; }
        public string ReasonDescription { get; set; }
        public string ReasonCode { get; set; }
        public int DefaultTime { get; set; }
        public int MaxTime { get; set; }
        public bool? ApprovalRequired { get; set; }
        public bool? DisablesWirelessDevice { get; set; }
    }
}
