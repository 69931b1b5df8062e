/*
 * Defines the JSON shapes sent to the scanning service when a barcode is processed, and the shape
 * of its reply.
 */
using System;
using System.Text.Json.Serialization;

namespace BitScan.Models
{
    /// <summary>
    /// Built by ProcessBarcode from its three arguments and posted as the request body; ScannerID
    /// is a string here, while InfoResponse carries it as an int.
    /// </summary>
    public class BitscanRequest
    {
        public string ScannerID { get; set; }
        public int ProcessType { get; set; }
        public string ScannerData { get; set; }
    }

    public class InfoResponse
    {
        public int ScannerID { get; set; }
        public string Product { get; set; }
        public string ScheduleID { get; set; }
        public string Mark { get; set; }
        public string Shape { get; set; }
        public int Items { get; set; }
        public float TagWeight { get; set; }
        public string ProdComment { get; set; }
        public string SCHSectDescn { get; set; }
        public string HeatNumber { get; set; }
        public string LinkDeviceIP { get; set; }
        public string StockCode { get; set; }
        public int StockQty { get; set; }
        public int LinkDevicePort { get; set; }
    }

    /// <summary>
    /// Deserialized with case-insensitive names from a successful ProcessBarcode reply;
    /// ProcessBarcode returns null instead when the call fails or the body is empty.
    /// </summary>
    public class BitScanResponse
    {
        public string LcdLine1 { get; set; }
        public string LcdLine2 { get; set; }
        public int LcdPause { get; set; }
        public int ReturnType { get; set; }
        public InfoResponse Info { get; set; }
        public string FormCaption { get; set; }
        public DateTime ScanDate { get; set; }
        public bool Success { get; set; }
        public int DeviceType { get; set; }
        public string SerialData { get; set; }
        public int DataLength { get; set; }
    }
}
