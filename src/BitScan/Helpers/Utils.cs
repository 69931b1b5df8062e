/*
 * Supplies the local machine's IPv4 and MAC address, and shows an information dialog that closes
 * itself after two seconds.
 */
using System.Linq;
using System.Net;
using System.Net.NetworkInformation;
using System.Net.Sockets;
using System.Windows.Forms;

namespace BitScan.Helpers
{
    public static class Utils
    {
        public static string GetIPAddress()
        {
            // Resolves this host's own name and takes the first IPv4 address, skipping IPv6
            // entries; an empty string comes back when there is none.
            string IPAddress = Dns.GetHostEntry(Dns.GetHostName()).AddressList.FirstOrDefault(ip => ip.AddressFamily == AddressFamily.InterNetwork)?.ToString();
            return IPAddress ?? "";
        }
        public static string GetMACAddress()
        {
            // Find the first active network interface that has a physical address (a loopback has none, a tunnel no real one)
            var macAddressBytes = NetworkInterface.GetAllNetworkInterfaces().Where(nic => nic.OperationalStatus == OperationalStatus.Up && nic.NetworkInterfaceType != NetworkInterfaceType.Tunnel)
                .Select(nic => nic.GetPhysicalAddress().GetAddressBytes())
                .FirstOrDefault(bytes => bytes.Length > 0);
            // Null means no interface was up, non-tunnel and had a non-empty physical address.
            if (macAddressBytes == null)
                return "";
            // Format MAC address as "XX:XX:XX:XX:XX:XX"
            string formattedMAC = string.Join(":", macAddressBytes.Select(z => $"{z:X2}").ToArray());
            // For example, the six bytes 0, 26, 43, 60, 77, 94 become "00:1A:2B:3C:4D:5E".
            return formattedMAC;
        }
        public static void ShowAutoCloseMessageBox(string caption, string message)
        {
            var args = new DevExpress.XtraEditors.XtraMessageBoxArgs();
            args.Caption = caption;
            args.Text = message;
            // The dialog closes itself after 2000 ms, with the countdown shown on the default
            // button.
            args.AutoCloseOptions.Delay = 2000;
            args.AutoCloseOptions.ShowTimerOnDefaultButton = true;
            args.ImageOptions.MessageBoxIcon = System.Windows.Forms.MessageBoxIcon.Information;
            // Attached before Show so the handler can enlarge the fonts once the dialog form
            // exists.
            args.Showing += Args_Showing;
            DevExpress.XtraEditors.XtraMessageBox.Show(args);
        }

        private static void Args_Showing(object sender, DevExpress.XtraEditors.XtraMessageShowingArgs e)
        {
            e.Form.Appearance.FontSizeDelta = 4;
            // When no OK button is found, the null check leaves only the form font enlarged.
            var btnOk = e.Buttons[DialogResult.OK];
            if (btnOk != null)
            {
                btnOk.Appearance.FontSizeDelta = 6;
                btnOk.Height = btnOk.Height + 6;
            }
        }
    }
}
