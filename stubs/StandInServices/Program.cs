// Stand-in for the services that BitScan talks to, which can't be had here (see StandInServer).
using System;
using System.IO;
using System.Threading;

namespace StandInServices
{
    public static class Program
    {
        /// <summary>The ports of the stand-in services; BitScan's App.config points at them.</summary>
        public const int HttpPort = 5080;
        public const int DevicePort = 5090;

        /// <summary>Runs until stopped. The one argument, if given, is the update folder (else "updates" here).</summary>
        static void Main(string[] args)
        {
            string folder = AppDomain.CurrentDomain.BaseDirectory;
            string updatesFolder = args.Length > 0 ? Path.GetFullPath(args[0]) : Path.Combine(folder, "updates");
            using (var server = new StandInServer(ServiceData.Load(Path.Combine(folder, "data.json")), HttpPort, DevicePort, updatesFolder, folder))
            {
                server.Start();
                Console.WriteLine($"Stand-in services on http://127.0.0.1:{HttpPort}/, linked device on 127.0.0.1:{DevicePort}");
                Console.WriteLine($"Update folder {updatesFolder}; log-events.txt and linked-device.txt in {folder}");
                Thread.Sleep(Timeout.Infinite);
            }
        }
    }
}
