/*
 * Builds the one fixture shared by every test in the Station collection, along with the helpers
 * those tests use. The constructor starts the server and a UI thread before any test runs.
 * WithMainForm then marshals each test's steps onto that thread, where awaits resume through its
 * WindowsFormsSynchronizationContext. The static helpers reach into forms by reflection and poll
 * for results instead of waiting on events.
 */
using BitScan.Helpers;
using StandInServices;
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using Xunit;

namespace BitScan.Tests
{
    /// <summary>
    /// A scanning station for the tests: the stand-in services, BitScan pointed at them as App.config points it,
    /// and a UI thread on which the forms run.
    /// </summary>
    public sealed class Station : IDisposable
    {
        const int HttpPort = 5180, DevicePort = 5190;
        /// <summary>
        /// A hidden form created on the UI thread; its handle is what Invoke uses to run code
        /// there.
        /// </summary>
        Form host;

        public Station()
        {
            // A unique temporary folder for this fixture, handed to the server and deleted in
            // Dispose.
            UpdatesFolder = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), "BitScan.Tests." + Guid.NewGuid())).FullName;
            Server = new StandInServer(ServiceData.Load(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "data.json")), HttpPort, DevicePort, UpdatesFolder, UpdatesFolder);
            Server.Start();
            // Points BitScan's static service addresses at the local server before any form reads
            // them.
            Constants.LorbelioServiceAddress = $"http://127.0.0.1:{HttpPort}";
            Constants.UtilitiesServiceAddress = $"http://127.0.0.1:{HttpPort}/UtilitiesWebAPI";
            Constants.UPDATE_URL = $"http://127.0.0.1:{HttpPort}{StandInServer.UpdatesPath}";

            var ready = new ManualResetEventSlim();
            var uiThread = new Thread(() =>
            {
                host = new Form();
                // Reading Handle creates the window now, so host.Invoke works even before
                // Application.Run starts the message loop.
                _ = host.Handle;
                SynchronizationContext.SetSynchronizationContext(new WindowsFormsSynchronizationContext());
                ready.Set();
                Application.Run();
            }) { IsBackground = true };
            uiThread.SetApartmentState(ApartmentState.STA);
            uiThread.Start();
            // Blocks the constructor until host exists, so a test can never call WithMainForm on a
            // null host.
            ready.Wait();
        }

        public StandInServer Server { get; }
        public string UpdatesFolder { get; }

        /// <summary>Starts BitScan's main window as Program does on a new machine, runs the steps on it, and closes it.</summary>
        public Task WithMainForm(Func<MainForm, Task> steps) => (Task)host.Invoke(new Func<Task>(async () =>
        {
            // Cleared so MainForm starts with no service ID, station name or endpoints, as on a
            // new machine. This also undoes any ScanningServiceUrl a previous test changed.
            AppPreferences.ServiceID = "0";
            AppPreferences.WEBAPIEndPoint = AppPreferences.WiFiStationName = Constants.ScanningServiceUrl = "";
            var form = new MainForm();
            try
            {
                form.Show();
                // The enabled status checker timer marks the form as started. A further second
                // passes before the steps run.
                await Until(() => Field<System.Timers.Timer>(form, "_deviceStatusCheckerTimer").Enabled);
                await Task.Delay(1000);
                await steps(form);
            }
            finally
            {
                // Closed even when a step fails, so the next test gets a new form.
                form.Close();
            }
        }));

        /// <summary>
        /// Finds only fields declared on the object's runtime type, because private fields of base
        /// classes are not returned this way.
        /// </summary>
        public static T Field<T>(object owner, string name) =>
            (T)owner.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(owner);

        public static async Task Until(Func<bool> condition, [CallerLineNumber] int line = 0)
        {
            // Polls every 50 ms for up to 20 seconds. The caller's line number identifies the wait
            // that timed out.
            for (var end = DateTime.Now.AddSeconds(20); !condition(); await Task.Delay(50))
                if (DateTime.Now > end) throw new TimeoutException($"The condition on line {line} did not come true in time.");
        }

        /// <summary>Raises a control's event as the user's click or key would.</summary>
        public static void Raise(Control control, string onEvent, EventArgs e) =>
            typeof(Control).GetMethod(onEvent, BindingFlags.NonPublic | BindingFlags.Instance, null, new[] { e.GetType() }, null).Invoke(control, new object[] { e });

        public static void Click(Control control) => Raise(control, "OnClick", EventArgs.Empty);

        /// <summary>Types the barcode in the barcode box and presses Enter, after the half second that BitScan waits between scans.</summary>
        public static async Task Scan(MainForm form, string barcode)
        {
            // 600 ms is longer than the half-second gap, so back-to-back scans are not dropped.
            await Task.Delay(600);
            var box = Field<DevExpress.XtraEditors.TextEdit>(form, "txtBarcode");
            // Fails the test immediately if the box is disabled, rather than typing into it.
            Assert.True(box.Enabled);
            box.Text = barcode;
            Raise(box, "OnKeyDown", new KeyEventArgs(Keys.Return));
        }

        public static Form OpenForm(string caption) => Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Text == caption);

        /// <summary>
        /// Only looks at labels placed directly on a form, not labels inside nested containers.
        /// </summary>
        public static bool MessageShown(string text) => Application.OpenForms.Cast<Form>().Any(f => f.Controls.OfType<Label>().Any(l => l.Text == text));

        public void Dispose()
        {
            Server.Dispose();
            // The server is disposed before its folder is deleted.
            Directory.Delete(UpdatesFolder, true);
        }
    }

    [CollectionDefinition(nameof(Station))]
    public class StationCollection : ICollectionFixture<Station> { }
}
