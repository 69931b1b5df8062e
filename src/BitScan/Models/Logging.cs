/*
 * Holds one scanned barcode, when it was scanned, and its result text.
 */
using System;

namespace BitScan.Models
{
    public class ScanEntry
    {
        public DateTime ScanDate { get; set; }
        public string Barcode { get; set; }
        public string Result { get; set; }
    }
}
