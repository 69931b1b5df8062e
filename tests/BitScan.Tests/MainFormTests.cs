/*
 * Drives BitScan's main window through the shared Station fixture, one scenario per test. Each
 * test gets a freshly opened MainForm on the UI thread, types barcodes through Scan and clicks
 * through Click. It then waits with Until for the form's asynchronous results to appear in its
 * private controls and scan history. Expected values come from the data the Station's server was
 * loaded with. Several tests change that data, Constants.ScanningServiceUrl or a linked device and
 * put it back, because every test shares one server. Controls are reached by their field names, so
 * renaming a field in MainForm breaks these tests only at run time.
 */
using BitScan.Helpers;
using BitScan.Models;
using DevExpress.XtraLayout;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Threading.Tasks;
using System.Windows.Forms;
using Xunit;
using static BitScan.Tests.Station;

namespace BitScan.Tests
{
    /// <summary>
    /// Joins the Station collection, so xUnit builds one Station for this class and the others in
    /// the collection and runs their tests one at a time.
    /// </summary>
    [Collection(nameof(Station))]
    public class MainFormTests
    {
        readonly Station station;

        public MainFormTests(Station station)
        {
            this.station = station;
        }

        /// <summary>
        /// Reads the Text of a private control field by name; the field only needs to be some kind
        /// of Control.
        /// </summary>
        static string Text(MainForm form, string control) => Field<Control>(form, control).Text;
        /// <summary>
        /// The form's list of scan results. Tests count its entries to know when a scan has been
        /// processed, since processing finishes asynchronously after Enter.
        /// </summary>
        static BindingList<ScanEntry> History(MainForm form) => Field<BindingList<ScanEntry>>(form, "scanHistory");

        [Fact]
        public Task StartShowsThisStationReadyToScan() => station.WithMainForm(form =>
        {
            Assert.Equal($"BitScan ({AppPreferences.VersionNumber})", form.Text);
            Assert.Equal(Utils.GetMACAddress(), Text(form, "txtMACAddress"));
            Assert.Equal("Bending Station 1", Text(form, "lblScannerName"));
            Assert.Equal("READY TO SCAN", Text(form, "lblDeviceStatus"));
            Assert.Equal(Color.Green, Field<Control>(form, "lblDeviceStatus").ForeColor);
            Assert.True(Field<Control>(form, "txtBarcode").Enabled);
            return Task.CompletedTask;
        });

        [Fact]
        public async Task AMachineWithoutAStationIsNotConfigured()
        {
            // The stations are copied before clearing so the finally block can restore them for
            // later tests on the same server, even when an assertion fails.
            var stations = station.Server.Data.Stations.ToList();
            lock (station.Server.Data) station.Server.Data.Stations.Clear();
            try
            {
                // With no stations the form reports NOT CONFIGURED in red and disables both
                // scanning and downtime recording.
                await station.WithMainForm(form =>
                {
                    Assert.Equal("NOT CONFIGURED", Text(form, "lblDeviceStatus"));
                    Assert.Equal(Color.Red, Field<Control>(form, "lblDeviceStatus").ForeColor);
                    Assert.False(Field<Control>(form, "txtBarcode").Enabled);
                    Assert.False(Field<Control>(form, "btnDowntimeRecording").Enabled);
                    return Task.CompletedTask;
                });
            }
            finally
            {
                lock (station.Server.Data) station.Server.Data.Stations.AddRange(stations);
            }
        }

        [Fact]
        public Task TheEmployeeClockedOnHereShowsAtStart() => station.WithMainForm(form =>
        {
            Assert.Equal("Alice Walker", Text(form, "labelUserName"));
            Assert.Equal(Color.Green, Field<Control>(form, "labelUserName").ForeColor);
            return Task.CompletedTask;
        });

        [Fact]
        public Task BadgesClockEmployeesOnAndOff() => station.WithMainForm(async form =>
        {
            // The first badge scan clocks that employee on here, and the result names the station
            // they were clocked on at before.
            await Scan(form, "EMP1002");
            await Until(() => History(form).Count == 1);
            Assert.Equal("Hello Bob Smith : MOVED FROM Cutting Station 2", History(form)[0].Result);
            Assert.Equal("Bob Smith", Text(form, "labelUserName"));

            // A second scan of the same badge clocks the employee off, leaving NOT LOGGED IN shown
            // in red.
            await Scan(form, "EMP1002");
            await Until(() => History(form).Count == 2);
            Assert.Equal("NOT LOGGED IN", Text(form, "labelUserName"));
            Assert.Equal(Color.Red, Field<Control>(form, "labelUserName").ForeColor);

            // A different badge clocks its own employee on, shown in green again.
            await Scan(form, "EMP1003");
            await Until(() => Text(form, "labelUserName") == "Carol Jones");
            Assert.Equal(Color.Green, Field<Control>(form, "labelUserName").ForeColor);
        });

        [Fact]
        public Task ABarTagFillsTheTagPanelAndEachScanAddsItsResult() => station.WithMainForm(async form =>
        {
            // A bar tag's fields are copied into the tag panel. The weight is compared through
            // ToString("n2") so the expected text follows the current culture, e.g. 182.5 becomes
            // 182.50 in en-US.
            await Scan(form, "BT100234");
            await Until(() => History(form).Count == 1);
            Assert.Equal("BT100234", History(form)[0].Barcode);
            Assert.Equal("Processed OK : TAG SCANNED", History(form)[0].Result);
            Assert.Equal("SCH-4411", Text(form, "ScheduleIDTextEdit"));
            Assert.Equal("Level 2 slab", Text(form, "SCHSectDescnTextEdit"));
            Assert.Equal("N16 bar", Text(form, "ProductTextEdit"));
            Assert.Equal("24", Text(form, "ItemsTextEdit"));
            Assert.Equal(182.5.ToString("n2"), Text(form, "TagWeightTextEdit"));
            Assert.Equal("Bundle in pairs", Text(form, "ProdCommentTextEdit"));

            // An unknown barcode adds an error result and empties the panel that the previous tag
            // filled.
            await Scan(form, "NOPE999");
            await Until(() => History(form).Count == 2);
            Assert.Equal("ERROR : Unknown barcode", History(form)[1].Result);
            Assert.Equal("", Text(form, "ScheduleIDTextEdit"));

            // A blank barcode should add nothing. With no change to wait for, the test waits a
            // fixed second and checks that the count is still two.
            await Scan(form, "  ");
            await Task.Delay(1000);
            Assert.Equal(2, History(form).Count);
        });

        [Fact]
        public Task AStockTagsQuantityIsChangedByTheNextEntry() => station.WithMainForm(async form =>
        {
            // A stock tag shows its own group. The expected quantity is read from the server's
            // copy of the tag, so the test does not depend on its starting value.
            await Scan(form, "BBST0001");
            await Until(() => Field<LayoutControlGroup>(form, "grpStockTagInfo").Visible);
            Assert.Equal("N12-6000", Text(form, "lblStockTagProduct"));
            var stockTag = station.Server.Data.Tags.Single(t => t.Barcode == "BBST0001");
            Assert.Equal(stockTag.StockQty.ToString(), Text(form, "lblStockTagQty"));
            Assert.False(Field<Control>(form, "lblStockTagScanMessage").Visible);

            // Change Qty turns the next entry into a quantity: the prompt appears and the barcode
            // box lets only digits through, seen as letters being marked Handled and digits not.
            Click(Field<Control>(form, "btnStockTagChangeQty"));
            Assert.True(Field<Control>(form, "lblStockTagScanMessage").Visible);
            Assert.Equal("Scan or enter new quantity....", Text(form, "lblStockTagScanMessage"));
            var letter = new KeyPressEventArgs('x');
            var digit = new KeyPressEventArgs('7');
            Raise(Field<Control>(form, "txtBarcode"), "OnKeyPress", letter);
            Raise(Field<Control>(form, "txtBarcode"), "OnKeyPress", digit);
            Assert.True(letter.Handled);
            Assert.False(digit.Handled);

            // The quantity reaches the server and updates the tag object this test holds. A
            // Success form appears, and after it closes the stock tag group is hidden again.
            await Scan(form, "75");
            await Until(() => OpenForm("Success") != null);
            Assert.True(MessageShown("Tag quantity updated."));
            Assert.Equal(75, stockTag.StockQty);
            await Until(() => OpenForm("Success") == null);
            Assert.False(Field<LayoutControlGroup>(form, "grpStockTagInfo").Visible);

            // a quantity that the service refuses, such as a product's EAN scanned by mistake, is not shown as updated
            await Scan(form, "BBST0001");
            // Three entries so far: the first stock tag scan, the quantity 75 and this rescan,
            // which must be processed before Change Qty is clicked.
            await Until(() => History(form).Count == 3);
            Click(Field<Control>(form, "btnStockTagChangeQty"));
            // Set if a Success form is open at any poll, not just the last one, so a dialog that
            // closes before the fourth entry still fails the test.
            bool successShown = false;
            await Scan(form, "9300601234567");
            await Until(() => { successShown |= OpenForm("Success") != null; return History(form).Count == 4; });
            Assert.False(successShown);
            Assert.Equal("ERROR : Stock tag not found", History(form).Last().Result);
            Assert.Equal(75, stockTag.StockQty);

            // a quantity that can't reach the service shows as such, and the next scan is a scan again
            await Scan(form, "BBST0001");
            await Until(() => History(form).Count == 5);
            Click(Field<Control>(form, "btnStockTagChangeQty"));
            // The URL points at a port where nothing answers for just the quantity entry. It is
            // then restored, and the tag scan that follows shows the form has left quantity mode
            // after the failure.
            string scanningServiceUrl = Constants.ScanningServiceUrl;
            Constants.ScanningServiceUrl = "http://127.0.0.1:1/down";
            await Scan(form, "80");
            await Until(() => History(form).Count == 6);
            Assert.Equal("Request Error", History(form).Last().Result);
            Constants.ScanningServiceUrl = scanningServiceUrl;
            await Scan(form, "BT100234");
            await Until(() => History(form).Count == 7);
            Assert.Equal("Processed OK : TAG SCANNED", History(form).Last().Result);
        });

        [Fact]
        public Task ALinkedTagsDataGoesToTheLinkedDevice() => station.WithMainForm(async form =>
        {
            // The single tag marked LinkDevice. Scanning it makes BitScan send the tag's
            // SerialData to the device port, and the server records what arrives.
            var linkedTag = station.Server.Data.Tags.Single(t => t.LinkDevice);
            await Scan(form, linkedTag.Barcode);
            await Until(() => station.Server.DeviceReceived.Contains(linkedTag.SerialData));
            await Until(() => History(form).Count == 1);

            // With the device stopped, the send fails with a Failed to Send Data dialog, and the
            // scan still adds a history entry.
            station.Server.StopDevice();
            await Scan(form, linkedTag.Barcode);
            await Until(() => OpenForm("Failed to Send Data") != null);
            await Until(() => History(form).Count == 2);

            // a device that doesn't answer fails after the connection timeout, not the system's
            var silentDevice = new TcpListener(IPAddress.Loopback, linkedTag.LinkDevicePort);
            // A zero backlog and a listener that never accepts, with one client already queued,
            // leave BitScan's connection unanswered. Its connect timeout must end within Until's
            // 20 seconds for the dialog to appear.
            silentDevice.Start(0);
            using (var queued = new TcpClient())
            {
                queued.Connect(IPAddress.Loopback, linkedTag.LinkDevicePort);
                await Scan(form, linkedTag.Barcode);
                await Until(() => OpenForm("Failed to Send Data") != null);
                await Until(() => History(form).Count == 3);
                silentDevice.Stop();
            }

            // a device address that isn't one fails like an unreachable device
            linkedTag.LinkDeviceIP = "not an address";
            await Scan(form, linkedTag.Barcode);
            await Until(() => OpenForm("Failed to Send Data") != null);
            await Until(() => History(form).Count == 4);
            // Reset after the check because the tag object is shared with later tests.
            linkedTag.LinkDeviceIP = null;
        });

        [Fact]
        public Task ADowntimeThatDisablesTheScannerIsStartedAndEndedWithAnApprover() => station.WithMainForm(async form =>
        {
            // Single fails unless exactly one reason code both disables the scanner and needs
            // approval.
            var maintenance = station.Server.Data.OfflineCodes.Single(c => c.DisablesWirelessDevice == true && c.ApprovalRequired == true);
            Click(Field<Control>(form, "btnDowntimeRecording"));
            await Until(() => Application.OpenForms.OfType<ManageDowntimeForm>().Any());
            var dialog = Application.OpenForms.OfType<ManageDowntimeForm>().Single();
            // Choosing the reason loads its default time into the duration spinner and caps the
            // spinner at its maximum time.
            Field<ComboBox>(dialog, "cboReason").SelectedItem = Field<ComboBox>(dialog, "cboReason").Items.Cast<WirelessDeviceOfflineCode>().Single(c => c.ReasonCode == maintenance.ReasonCode);
            Assert.Equal(maintenance.DefaultTime, Field<NumericUpDown>(dialog, "spnDuration").Value);
            Assert.Equal(maintenance.MaxTime, Field<NumericUpDown>(dialog, "spnDuration").Maximum);
            // Starting the downtime shows its reason code on the main form and disables the
            // barcode box.
            Click(Field<Control>(dialog, "btnStart"));
            await Until(() => Text(form, "lblDowntimeStatus") == maintenance.ReasonCode);
            Assert.False(Field<Control>(form, "txtBarcode").Enabled);

            // Waits until the downtime button can be used again before opening the dialog a second
            // time to end the downtime.
            await Until(() => Field<Control>(form, "btnDowntimeRecording").Enabled);
            Click(Field<Control>(form, "btnDowntimeRecording"));
            await Until(() => Application.OpenForms.OfType<ManageDowntimeForm>().Any());
            dialog = Application.OpenForms.OfType<ManageDowntimeForm>().Single();
            Assert.True(Field<Control>(dialog, "txtApproverID").Visible);
            // Polling starts before the click so it is already running while the click is handled.
            // Ending without an approver leaves the dialog open and the downtime still running.
            var refusal = Until(() => OpenForm("Approval Required") != null);
            Click(Field<Control>(dialog, "btnEnd"));
            await refusal;
            Assert.True(dialog.Visible);
            Assert.Single(station.Server.Data.Downtimes, d => d.EndTime > DateTime.Now);

            // An approver ID the server rejects brings a message, the End button comes back for
            // another try, and the downtime stays open.
            Field<Control>(dialog, "txtApproverID").Text = "9999";
            Click(Field<Control>(dialog, "btnEnd"));
            await Until(() => MessageShown("The downtime was not ended."));
            await Until(() => Field<Control>(dialog, "btnEnd").Enabled);
            Assert.Single(station.Server.Data.Downtimes, d => d.EndTime > DateTime.Now);

            // The first employee in the data approves, which ends the downtime, re-enables
            // scanning and disposes the dialog.
            Field<Control>(dialog, "txtApproverID").Text = station.Server.Data.Employees[0].EmployeeID;
            Click(Field<Control>(dialog, "btnEnd"));
            await Until(() => Text(form, "lblDowntimeStatus") == "");
            Assert.True(Field<Control>(form, "txtBarcode").Enabled);
            Assert.DoesNotContain(station.Server.Data.Downtimes, d => d.EndTime > DateTime.Now);
            Assert.True(dialog.IsDisposed);
        });

        [Fact]
        public async Task ADowntimeThatLeavesUnsaidWhetherItDisablesTheScannerKeepsItOn()
        {
            // A downtime is already running when the form opens, and its reason code leaves
            // DisablesWirelessDevice unset. The scanner ID is the first station's WifiserviceID
            // parsed as a number.
            var downtime = new WirelessDeviceOfflineTime { ScannerID = int.Parse(station.Server.Data.Stations[0].WifiserviceID), ReasonCode = "BREAK", EndTime = DateTime.Now.AddHours(1) };
            lock (station.Server.Data) station.Server.Data.Downtimes.Add(downtime);
            try
            {
                await station.WithMainForm(async form =>
                {
                    await Until(() => Text(form, "lblDowntimeStatus") == "BREAK");
                    Assert.True(Field<Control>(form, "txtBarcode").Enabled);
                });
            }
            finally
            {
                // Ending the downtime now instead of removing it keeps it out of later tests'
                // checks for downtimes with EndTime after now.
                downtime.EndTime = DateTime.Now;
            }
        }

        [Fact]
        public Task WithoutReasonCodesTheDowntimeFormSaysSo() => station.WithMainForm(async form =>
        {
            // Not restored here because WithMainForm clears ScanningServiceUrl before each form.
            Constants.ScanningServiceUrl = "http://127.0.0.1:1/down";
            Click(Field<Control>(form, "btnDowntimeRecording"));
            // The dialog opens first, then reports that it could not load the reasons, and closes
            // itself.
            await Until(() => OpenForm("Downtime") is ManageDowntimeForm);
            await Until(() => MessageShown("Unable to load the downtime reasons."));
            await Until(() => !Application.OpenForms.OfType<ManageDowntimeForm>().Any());
        });

        [Fact]
        public Task ErrorsAreLoggedToTheLogEventsService() => station.WithMainForm(async form =>
        {
            // With the scanning service unreachable, the failed ProcessBarcode call is posted to
            // the log events service, which the server keeps in LogLines. The line ends with the
            // app name, machine name and the MAC address stored in preferences.
            Constants.ScanningServiceUrl = "http://127.0.0.1:1/down";
            await Scan(form, "BT100234");
            await Until(() => station.Server.LogLines.Any(l => l.Contains("[Error] (\"ProcessBarcode\")") && l.Contains("postData \"BT100234\"")));
            Assert.Contains(station.Server.LogLines, l => l.Contains("[Error] (\"ProcessBarcode\")") && l.Contains("postData \"BT100234\"")
                && l.EndsWith($"(AppName=BitScan DeviceID={Environment.MachineName} Username={AppPreferences.MACAddress})"));
            // Exactly one history entry, which records the request failure.
            Assert.Equal("Request Error", Assert.Single(History(form)).Result);
        });
    }
}
