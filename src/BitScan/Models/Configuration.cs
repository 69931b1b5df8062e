/*
 * Holds the device configuration returned by GetDeviceConfiguration, with string settings parsed
 * into typed values on each read.
 */
using System;

namespace BitScan.Models
{
    public class DeviceParameters
    {
        public string WifistationName {  get; set; }
        public string WifiserviceURL {  get; set; }
        public string ServiceEndPoint {  get; set; }
        public string ServicePort {  get; set; }
        public string ServiceHTTPS {  get; set; }
        public string WifiserviceID {  get; set; }
        public string HttpsCertName {  get; set; }
        public string DevicePrestart {  get; set; }
        public int SportASLength { get; set; }
        /// <summary>
        /// Null or empty gives 0, and "8443" gives 8443; a non-numeric value throws FormatException
        /// and one beyond int range throws OverflowException, on every read.
        /// </summary>
        public int ServicePort_IntValue
        {
            get 
            {
                if (string.IsNullOrEmpty(ServicePort))
                    return 0;
                else
                    return Int32.Parse(ServicePort);
            }
        }
        /// <summary>
        /// Null or empty gives false; bool.Parse accepts "true" or "False" in any letter case and
        /// throws FormatException on anything else, such as "1".
        /// </summary>
        public bool ServiceHTTPS_BoolValue
        {
            get
            {
                if (string.IsNullOrEmpty(ServiceHTTPS))
                    return false;
                else
                    return bool.Parse(ServiceHTTPS);
            }
        }
    }
    public class DeviceConfig
    {
        public string FWVersion { get; set; }
        public DeviceParameters Parameters { get; set; }
    }
    public class ConfigResponse
    {
        public DeviceConfig Config { get; set; }
    }
}
