/*
 * Main window of a barcode-scanning client. The constructor records the device's MAC address, IP
 * address and version, and binds the scan history grid. When the form is first shown it can check
 * for an update, then fetches the device configuration from the REST service, then loads the
 * clocked-on employee and the downtime state. Barcode input opens only when the configuration
 * gives a service ID other than "0" and an endpoint, and no active downtime disables the device.
 * Each scan is posted to the service, shown in the tag panels, optionally forwarded to a linked
 * TCP device and added to the history; a 500 ms timer then blocks the next scan. The periodic
 * timers are stopped when they fire and restarted after their work, so checks never overlap.
 */
namespace BitScan {
    using BitScan.Helpers;
    using BitScan.Models;
    using DevExpress.XtraEditors;
    using System;
    using System.ComponentModel;
    using System.Configuration;
    using System.Drawing;
    using System.Net;
    using System.Net.Http;
    using System.Net.Sockets;
    using System.Reflection;
    using System.Text;
    using System.Threading;
    using System.Threading.Tasks;
    using System.Timers;
    using System.Windows.Forms;
    using Timer = System.Timers.Timer;

    public partial class MainForm : XtraForm {
        /// <summary>
        /// Shared logger; every catch block in this form writes only the exception message through
        /// it.
        /// </summary>
        static readonly Serilog.ILogger _logger = Logger._logger;
        /// <summary>
        /// A single REST client used for configuration, employee, downtime and barcode calls by
        /// every instance of the form.
        /// </summary>
        static readonly Services.ILorbelioRestService _lorbelioRestService = new Services.LorbelioRestService();

        /// <summary>
        /// Bound to grdScanHistory in the constructor, so each Add shows up as a new grid row
        /// without rebinding.
        /// </summary>
        BindingList<ScanEntry> scanHistory = new BindingList<ScanEntry>();
        /// <summary>
        /// Downtime record found by the last CheckScannerDowntimeStatus, or null when there is
        /// none; it is passed to ManageDowntimeForm so that dialog can show or end it.
        /// </summary>
        WirelessDeviceOfflineTime currentWirelessDeviceOfflineTime;
        /// <summary>
        /// True whenever the service reports a current downtime, even if that downtime leaves
        /// scanning allowed.
        /// </summary>
        bool isScannerDowntimeActive = false;
        /// <summary>
        /// True only when the current downtime has DisablesWirelessDevice set; EnableBarcodeInput
        /// then keeps the barcode box disabled.
        /// </summary>
        bool isScannerDisabledFromDowntime = false;

        #region "Timers"
        /// <summary>
        /// Started after every processed scan. While it runs, ProcessBarCode discards input and the
        /// Process button stays disabled, so the next scan is accepted no earlier than 500 ms
        /// later.
        /// </summary>
        private System.Timers.Timer _barcodeScanDelay = new Timer(500);
        /// <summary>
        /// 15 × 60 × 1000 = 900000 ms between update checks.
        /// </summary>
        private System.Timers.Timer _updateCheckerTimer = new Timer(15 * (60 * 1000)); //15 minutes
        /// <summary>
        /// 5 × 60 × 1000 = 300000 ms between configuration refreshes. ProcessBarCode also reads
        /// Enabled on this timer: while it is stopped (before the first status check, or while the
        /// downtime dialog is open) scans are dropped.
        /// </summary>
        private System.Timers.Timer _deviceStatusCheckerTimer = new Timer(5 * (60 * 1000)); //5 minutes
        #endregion


        #region Init.
        /// <summary>
        /// InitializeComponent has to run first because every later step uses designer-created
        /// controls. GetDeviceDetails must run before the first UpdateDeviceConfig, which does
        /// nothing unless MAC, IP and version are set.
        /// </summary>
        public MainForm()
        {
            InitializeComponent();
            _updateCheckerTimer.Elapsed += UpdateCheckerTimer_OnElapsed;
            _deviceStatusCheckerTimer.Elapsed += DeviceStatusCheckerTimer_OnElapsed;
            _barcodeScanDelay.Elapsed += BarcodeScanDelay_Elapsed;
            // Clears the "TEST" value the designer puts in the box.
            txtBarcode.Text = "";
            ResetStockTagQty();
            GetDeviceDetails();
            grdScanHistory.DataSource = scanHistory;
        }

        /// <summary>
        /// The order matters. CheckStatus loads the configuration that supplies the ServiceID, and
        /// both the employee lookup and the downtime lookup skip their work without a ServiceID
        /// above zero.
        /// </summary>
        private async void MainForm_Shown(object sender, EventArgs e)
        {
            if (IsAutoUpdateEnabled()) {
                await CheckForUpdate();
            }
            await CheckStatus();
            await GetClockedOnEmployee();
            await CheckScannerDowntimeStatus();
        }

        private static bool IsAutoUpdateEnabled()
        {
            // A missing or unparsable EnableAutoUpdate setting counts as off: "true" or "True"
            // enable it, while "yes" or an empty value do not.
            return bool.TryParse(ConfigurationManager.AppSettings["EnableAutoUpdate"], out var enabled) && enabled;
        }
        #endregion

        /// <summary>
        /// The first two conditions match settingsValid in ApplySettingsUI; the third lets a
        /// disabling downtime override a valid configuration.
        /// </summary>
        private void EnableBarcodeInput() {
            txtBarcode.Enabled = (
                    AppPreferences.ServiceID != "0"
                    && !string.IsNullOrEmpty(AppPreferences.WEBAPIEndPoint)                    
                    && !isScannerDisabledFromDowntime
                );
            // Puts focus in the box so typed or scanned characters land there without a click.
            if (txtBarcode.Enabled) { txtBarcode.Focus(); }
        }

        #region "Timer Functions"
        /// <summary>
        /// The timer fires on a thread-pool thread (no SynchronizingObject is set), so the button
        /// update is marshalled to the UI thread with BeginInvoke.
        /// </summary>
        private void BarcodeScanDelay_Elapsed(object sender, ElapsedEventArgs e) {
            _barcodeScanDelay.Stop();
            BeginInvoke(new MethodInvoker(delegate {
                EnableProcessButton();
            }));
        }

        private void EnableProcessButton() {
            // Example: text "ABC" while the delay timer still runs leaves the button disabled;
            // once the timer has stopped, the same text enables it.
            btnProcess.Enabled = (!string.IsNullOrEmpty(txtBarcode.Text) && !_barcodeScanDelay.Enabled);
        }

        /// <summary>
        /// Stopping first means a slow CheckForUpdate cannot be overlapped by the next tick;
        /// CheckForUpdate decides whether to restart the timer.
        /// </summary>
        private async void UpdateCheckerTimer_OnElapsed(object sender, ElapsedEventArgs e) {
            _updateCheckerTimer.Stop();
            await CheckForUpdate();
        }

        /// <summary>
        /// If an update is already downloaded and ready, the prompt is shown and the timer is not
        /// restarted, so periodic checks end there. Otherwise it checks and rearms, and a later
        /// tick prompts once an update becomes ready.
        /// </summary>
        private async Task CheckForUpdate() {
            if (Updater.UpdateReadyToInstall) {
                // BeginInvoke is used because this can run from the timer's thread-pool thread.
                BeginInvoke(new MethodInvoker(delegate {
                    ShowUpdateMessageBox();
                }));
            } else {
                await Updater.CheckForUpdate();
                _updateCheckerTimer.Start();
            }
        }

        private void ShowUpdateMessageBox() {
            var message = new XtraMessageBoxArgs {
                Caption = "Update available",
                Text = "Do you want to update now?",
                Buttons = new[] { DialogResult.Yes, DialogResult.No },
                ImageOptions = { SvgImage = svgImageCollection1["update"], SvgImageSize = new Size(24, 24) },
            };

            var result = XtraMessageBox.Show(message);

            // Choosing No only closes the box; because the timer was not restarted, the prompt
            // does not come back on its own.
            if (result == DialogResult.Yes) {
                Updater.InstallUpdate();
            }
        }

        /// <summary>
        /// Stopped first so a slow configuration call cannot overlap the next tick; CheckStatus
        /// restarts the timer.
        /// </summary>
        private async void DeviceStatusCheckerTimer_OnElapsed(object sender, ElapsedEventArgs e) {
            _deviceStatusCheckerTimer.Stop();
            await CheckStatus();
        }

        /// <summary>
        /// While the wait form is visible (a scan is in progress) the refresh is skipped for this
        /// round, but the timer is still restarted so the check retries 5 minutes later.
        /// </summary>
        private async Task CheckStatus() {
            if (!splashScreenManager1.IsSplashFormVisible) {
                // Passes true for ForceReconfig on every check, both at startup and from the
                // timer.
                await UpdateDeviceConfig(true);
                ApplySettings();
            }
            _deviceStatusCheckerTimer.Start();
        }

        /// <summary>
        /// A ServiceID that fails to parse gives 0 and skips the call. An empty name from the
        /// service leaves the label as it was, which is "NOT LOGGED IN" at startup.
        /// </summary>
        private async Task GetClockedOnEmployee() {
            if (!string.IsNullOrEmpty(AppPreferences.ServiceID)) {
                int.TryParse(AppPreferences.ServiceID, out int serviceID);
                if (serviceID > 0) {
                    string employee = await _lorbelioRestService.GetClockedOnEmployee(serviceID);
                    if (!string.IsNullOrEmpty(employee)) {
                        labelUserName.Text = employee;
                        labelUserName.ForeColor = Color.Green;
                    }
                }
            }
        }

        /// <summary>
        /// All downtime state is cleared first, so a null answer, a missing ServiceID or a
        /// ServiceID of "0" each leave the scanner treated as not in downtime.
        /// </summary>
        private async Task CheckScannerDowntimeStatus() {
            lblDowntimeStatus.Text = "";
            currentWirelessDeviceOfflineTime = null;
            isScannerDowntimeActive = false;
            isScannerDisabledFromDowntime = false;

            if (!string.IsNullOrEmpty(AppPreferences.ServiceID)) {
                int.TryParse(AppPreferences.ServiceID, out int serviceID);
                if (serviceID > 0) {
                    var wirelessDeviceOfflineTime = await _lorbelioRestService.GetCurrentWirelessDeviceDowntime(serviceID);
                    if (wirelessDeviceOfflineTime != null) {
                        currentWirelessDeviceOfflineTime = wirelessDeviceOfflineTime;
                        isScannerDowntimeActive = true;
                        // A null DisablesWirelessDevice counts as false, so a downtime without
                        // this flag still allows scanning.
                        isScannerDisabledFromDowntime = wirelessDeviceOfflineTime.DisablesWirelessDevice ?? false;

                        if (!string.IsNullOrEmpty(wirelessDeviceOfflineTime.ReasonCode)) {
                            lblDowntimeStatus.Text = wirelessDeviceOfflineTime.ReasonCode;
                        }
                    }
                }
            }

            // Runs on every path so input follows the newly loaded downtime state.
            EnableBarcodeInput();
        }
        #endregion

        private void GetDeviceDetails() {
            AppPreferences.MACAddress = Helpers.Utils.GetMACAddress();
            AppPreferences.IPAddress = Helpers.Utils.GetIPAddress();

            var version = Assembly.GetExecutingAssembly().GetName().Version;
            AppPreferences.VersionNumber = string.Format("{0}.{1}.{2}", version.Major, version.Minor, version.Build);

            txtMACAddress.Text = AppPreferences.MACAddress;
            txtIPAddress.Text = AppPreferences.IPAddress;

            var extraText = " (" + AppPreferences.VersionNumber + ")";
            // Appends the version to the caption, giving "BitScan (2.3.15)". It runs once from the
            // constructor; a second call would append the version again.
            this.Text = this.Text + extraText;
        }

        /// <summary>
        /// Copies the endpoint into Constants.ScanningServiceUrl, using an empty string when none
        /// is configured. The UI part goes through BeginInvoke because this can be reached from the
        /// status timer's thread.
        /// </summary>
        private void ApplySettings() {
            if (!string.IsNullOrEmpty(AppPreferences.WEBAPIEndPoint)) {
                Constants.ScanningServiceUrl = AppPreferences.WEBAPIEndPoint;
            }
            else {
                Constants.ScanningServiceUrl = "";
            }
            BeginInvoke(new MethodInvoker(delegate {
                ApplySettingsUI();
            }));
        }

        private void ApplySettingsUI() {
            // ServiceID is set to "0" by UpdateDeviceConfig when the configuration lacks one, so
            // "0" means not configured.
            bool settingsValid = (AppPreferences.ServiceID != "0" && !string.IsNullOrEmpty(AppPreferences.WEBAPIEndPoint));
            btnDowntimeRecording.Enabled = settingsValid;
            if (settingsValid) {
                // An empty station name keeps whatever name is already shown instead of blanking
                // it; only invalid settings clear it.
                if (!string.IsNullOrEmpty(AppPreferences.WiFiStationName)) { 
                    lblScannerName.Text = AppPreferences.WiFiStationName;
                }
                lblDeviceStatus.Text = "READY TO SCAN";
                lblDeviceStatus.ForeColor = Color.Green;
            }
            else {
                lblScannerName.Text = "";
                lblDeviceStatus.Text = "NOT CONFIGURED";
                lblDeviceStatus.ForeColor = Color.Red;
            }
            EnableBarcodeInput();
        }
        
        /// <summary>
        /// Clears the stock-tag labels, including the scan message. An empty message does not hide
        /// its label; the visibility checks elsewhere use the layout items' visibility.
        /// </summary>
        private void ResetStockTagQty() {
            lblStockBarCode.Text = "";
            lblStockTagProduct.Text = "";
            lblStockTagQty.Text = "";
            lblStockTagScanMessage.Text = "";
        }

        /// <summary>
        /// Matching ignores case via ToUpper. For "CLOCKED ON" or text starting "MOVED FROM",
        /// "Hello X" in LcdLine1 becomes "X"; "CLOCKED OFF" resets to not logged in; any other
        /// LcdLine2 leaves the label unchanged.
        /// </summary>
        private void SetEmployeeDisplayFromScanReponse(Models.BitScanResponse response) {
            try {
                if (!string.IsNullOrEmpty(response.LcdLine2)) {
                    if (response.LcdLine2.ToUpper() == "CLOCKED ON" || response.LcdLine2.ToUpper().StartsWith("MOVED FROM")) {
                        if (!string.IsNullOrEmpty(response.LcdLine1)) {
                            labelUserName.Text = response.LcdLine1.Replace("Hello ", "");
                        } else {
                            labelUserName.Text = "LOGGED IN";
                        }
                        labelUserName.ForeColor = Color.Green;
                    }
                }
                if (!string.IsNullOrEmpty(response.LcdLine2) && response.LcdLine2.ToUpper() == "CLOCKED OFF") {
                    labelUserName.Text = "NOT LOGGED IN";
                    labelUserName.ForeColor = Color.Red;
                }
            }
            catch (Exception ex)
            {
                // A null response reaching here would throw again inside this handler;
                // ProcessBarCode only calls it with a non-null response.
                _logger.Error("({name}) LCDLine1 {LCDLine1} LCDLine2 {LCDLine2} : {error}",
                        nameof(SetEmployeeDisplayFromScanReponse), response.LcdLine1, response.LcdLine2, ex.Message);
            }
        }

        #region "Process barcode and Post result"
        /// <summary>
        /// Triggered by Enter in the box or by the Process button. The text is read and cleared
        /// first, so input is used up even when one of the guards below discards it.
        /// </summary>
        private async Task ProcessBarCode() {
            string barcode = txtBarcode.Text.Trim();
            txtBarcode.Clear();
            if (_barcodeScanDelay.Enabled) {
                return;
            }

            // A stopped status timer means a configuration check has not yet started it or the
            // downtime dialog is open; scans are dropped in both cases.
            if (!_deviceStatusCheckerTimer.Enabled) {
                return;
            }

            if (String.IsNullOrEmpty(barcode)) {
                return;
            }

            // Both inputs stay disabled during the request; EnableBarcodeInput and the delay timer
            // reopen them at the end.
            btnProcess.Enabled = false;
            txtBarcode.Enabled = false;

            if (!splashScreenManager1.IsSplashFormVisible) {
                splashScreenManager1.ShowWaitForm();
            }
            if (splashScreenManager1.IsSplashFormVisible) {
                splashScreenManager1.SetWaitFormCaption("Processing Barcode");
            }

            int processType = (int)Constants.BitScanProcessTypes.PROCESSTYPE_BASIC;

            // Quantity mode is active only after "Change Qty" has shown the message. The typed
            // digits are wrapped with the tag barcode shown earlier: tag "T1" and entry "25" give
            // "<tag_quantity><tagref>T1</tagref><qty>25</qty></tag_quantity>".
            if (grpStockTagInfo.Visible && lblStockTagScanMessage.Visible) {
                barcode = "<tag_quantity><tagref>" + this.lblStockBarCode.Text + "</tagref><qty>" + barcode + "</qty></tag_quantity>";
                processType = (int)Constants.BitScanProcessTypes.PROCESSTYPE_STOCKTAG;
                ResetStockTagQty();
                grpStockTagInfo.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            }

            // Clears the bar info panel before the call so details from the previous scan are not
            // left on screen after a failed or empty response.
            barInfoDataLayoutControl.DataSource = new InfoResponse();
            
            // A null response skips all display updates below and is recorded in the history as
            // "Request Error".
            var response = await _lorbelioRestService.ProcessBarcode(AppPreferences.ServiceID, barcode, processType);
            if (response != null) {
                SetEmployeeDisplayFromScanReponse(response);

                switch (processType) {
                    case (int)Constants.BitScanProcessTypes.PROCESSTYPE_BASIC:
                        grpStockTagInfo.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                        ResetStockTagQty();

                        // Bar details are bound only when a ScheduleID comes back; otherwise the
                        // panel stays empty.
                        if (response.Info != null && !string.IsNullOrEmpty(response.Info.ScheduleID)) {
                            barInfoDataLayoutControl.DataSource = response.Info;
                        }
                        
                        // A StockCode in the response shows the stock-tag panel with the Change
                        // Qty button and the message hidden, ready for a quantity change on this
                        // barcode.
                        if (response.Info != null && !string.IsNullOrEmpty(response.Info.StockCode)) {
                            lblStockBarCode.Text = barcode;
                            lblStockTagProduct.Text = response.Info.StockCode;
                            lblStockTagQty.Text = response.Info.StockQty.ToString();
                            grpStockTagInfo.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                            lciBtnStockTagChangeQty.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                            lciLblStockTagScanMessage.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                        }
                        break;
                    case (int)Constants.BitScanProcessTypes.PROCESSTYPE_STOCKTAG:
                        // The wait form is closed before the message box so the two do not
                        // overlap. A failed update shows no box here; the result still goes into
                        // the history.
                        if (splashScreenManager1.IsSplashFormVisible) {
                            splashScreenManager1.CloseWaitForm();
                        }

                        grpStockTagInfo.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                        if (response.Success) {
                            Helpers.Utils.ShowAutoCloseMessageBox("Success", "Tag quantity updated.");
                        }
                        break;
                    default:
                        break;
                }

                // Serial data is forwarded only when the response carries it together with a link
                // device IP and a non-zero port.
                if (!string.IsNullOrEmpty(response.SerialData) && !string.IsNullOrEmpty(response.Info?.LinkDeviceIP) && response.Info.LinkDevicePort != 0)
                {
                    await UploadToLinkedDevice(response.SerialData, response.Info.LinkDeviceIP, response.Info.LinkDevicePort);
                }
            }
            // In quantity mode the barcode here is the wrapped XML, so the history row and
            // PostResult's comparison both use that text.
            AddScanHistoryEntry(barcode, PostResult(barcode, response));

            if (splashScreenManager1.IsSplashFormVisible) {
                splashScreenManager1.CloseWaitForm();
            }

            EnableBarcodeInput();
            // Input is enabled again at once, but the Process button stays disabled until
            // BarcodeScanDelay_Elapsed runs 500 ms later.
            _barcodeScanDelay.Start();
        }

        /// <summary>
        /// Builds the history text. If LcdLine1 equals the barcode and LcdLine2 is "Done", the
        /// result is "Processed OK : Done"; without LcdLine2 it is "Processed OK". A different
        /// LcdLine1 "Bad tag" with LcdLine2 "Unknown" gives "Bad tag : Unknown"; an empty LcdLine1
        /// gives "Not processed".
        /// </summary>
        private string PostResult(string barcode, Models.BitScanResponse response) {
            try
            {
                if (response == null) {
                    return "Request Error";
                }
                
                if (!string.IsNullOrEmpty(response.LcdLine1)) {
                    if (response.LcdLine1 == barcode) { // successful process - response.LcdLine1 contains barcode
                        string msg = String.Empty;                        
                        if (!string.IsNullOrEmpty(response.LcdLine2)) {
                            msg = ": " + response.LcdLine2;
                        }
                        return ("Processed OK " + msg).Trim();
                    }                    
                    return response.LcdLine1 +  (string.IsNullOrEmpty(response.LcdLine2) ? "" : " : " + response.LcdLine2); // unsuccessful - result in response.LcdLine1(errorMsg) and response.LcdLine2 (reason)
                }                
                return "Not processed";

            }
            catch (Exception ex)
            {
                _logger.Error("({name}) barcode {barcode} LCDLine1 {LCDLine1} LCDLine2 {LCDLine2} : {error}",
                        nameof(PostResult), barcode, response.LcdLine1, response.LcdLine2, ex.Message);

                return "Unable to Determine Result";
            }

        }

        /// <summary>
        /// Empty barcodes are skipped. MoveLast moves the grid to the row just appended so the
        /// newest scan is in view.
        /// </summary>
        private void AddScanHistoryEntry(string barcode, string postResult) {
            try
            {
                if (!string.IsNullOrEmpty(barcode))
                {
                    var entry = new ScanEntry
                    {
                        ScanDate = DateTime.Now,
                        Barcode = barcode,
                        Result = postResult
                    };

                    scanHistory.Add(entry);
                    grdViewScanHistory.MoveLast();
                }
            }
            catch (Exception ex)
            {
                _logger.Error("({name}) barcode {barcode} postResult {postResult} : {error}",
                        nameof(AddScanHistoryEntry), barcode, postResult, ex.Message);
            }
        }

        private async Task UploadToLinkedDevice(string serialData, string linkDeviceIP, int linkDevicePort)
        {
            if (splashScreenManager1.IsSplashFormVisible)
            {
                splashScreenManager1.SetWaitFormCaption("Sending Data to Device");
            }
            try
            {
                // IPAddress.Parse throws FormatException for text that is not an address; the
                // general catch below reports that as an upload error.
                IPAddress ipAddress = IPAddress.Parse(linkDeviceIP);
                IPEndPoint endPoint = new IPEndPoint(ipAddress, linkDevicePort);

                using (var client = new System.Net.Sockets.Socket(endPoint.AddressFamily, SocketType.Stream, ProtocolType.Tcp))
                {
                    // The payload arrives base64-encoded; it is decoded to UTF-8 text and turned
                    // back into UTF-8 bytes before sending.
                    byte[] data = Convert.FromBase64String(serialData);
                    string decodedString = Encoding.UTF8.GetString(data);
                    int connectionTimeOut = 5000;

                    var source = new CancellationTokenSource();
                    // Closes the socket 5000 ms after this point, ending a connect or send still
                    // pending then; the resulting exception lands in one of the catch blocks
                    // below.
                    source.CancelAfter(connectionTimeOut);
                    source.Token.Register(client.Close);

                    await client.ConnectAsync(ipAddress, linkDevicePort);

                    // Checks Connected up to five times with 1-second waits before giving up.
                    for (int counter = 1; counter <= 5; counter++)
                    {
                        if (client.Connected) { break; }
                        // wait 1 second
                        await Task.Delay(1000);
                    }

                    if (client.Connected)
                    {
                        byte[] buffer = Encoding.UTF8.GetBytes(decodedString);

                        await client.SendAsync(new ArraySegment<byte>(buffer), SocketFlags.None);
                    }
                    else
                    {
                        // The wait form is closed before each error box so the box is not hidden
                        // behind it.
                        if (splashScreenManager1.IsSplashFormVisible)
                        {
                            splashScreenManager1.CloseWaitForm();
                        }
                        Helpers.Utils.ShowAutoCloseMessageBox("Device Error", "Unable to connect to linked device.");
                    }
                }
            }
            catch (SocketException ex) {
                // Socket-level failures get their own message, separate from the decoding or
                // parsing failures caught next.
                if (splashScreenManager1.IsSplashFormVisible)
                {
                    splashScreenManager1.CloseWaitForm();
                }
                Helpers.Utils.ShowAutoCloseMessageBox("Failed to Send Data", "There is an error communicating with linked device.");
                _logger.Error("({name}) Socket Error : {error}", nameof(UploadToLinkedDevice), ex.Message);
            }
            catch (Exception ex)
            {
                if (splashScreenManager1.IsSplashFormVisible)
                {
                    splashScreenManager1.CloseWaitForm();
                }
                Helpers.Utils.ShowAutoCloseMessageBox("Failed to Send Data", "There is an error uploading data to linked device.");
                _logger.Error("({name}) : {error}", nameof(UploadToLinkedDevice), ex.Message);
            }
        }

        #endregion

        /// <summary>
        /// Does nothing until GetDeviceDetails has set MAC, version and IP. A null response, Config
        /// or Parameters leaves the previous preferences in place.
        /// </summary>
        private async Task UpdateDeviceConfig(bool ForceReconfig = false) {

            if (!string.IsNullOrEmpty(AppPreferences.MACAddress) && !string.IsNullOrEmpty(AppPreferences.VersionNumber) && !string.IsNullOrEmpty(AppPreferences.IPAddress)) {
                var hostname = Environment.MachineName;

                var response = await _lorbelioRestService.GetDeviceConfiguration(AppPreferences.MACAddress, AppPreferences.VersionNumber, AppPreferences.IPAddress, hostname, ForceReconfig);
                try {
                    if (response != null && response.Config != null) {
                        AppPreferences.Config = response.Config;
                        if (response.Config.Parameters != null) {
                            var protocol = "HTTP://";
                            if (response.Config.Parameters.ServiceHTTPS_BoolValue) {
                                protocol = "HTTPS://";
                            }
                            if (string.IsNullOrEmpty(response.Config.Parameters.WifiserviceURL) || string.IsNullOrEmpty(response.Config.Parameters.ServiceEndPoint)) {
                                AppPreferences.WEBAPIEndPoint = "";
                            }
                            else {
                                AppPreferences.WEBAPIEndPoint = protocol + response.Config.Parameters.WifiserviceURL + response.Config.Parameters.ServiceEndPoint;
                            }
                            if (string.IsNullOrEmpty(response.Config.Parameters.WifiserviceID)) {
                                // "0" is the value that ApplySettingsUI and EnableBarcodeInput
                                // treat as not configured.
                                AppPreferences.ServiceID = "0";
                            }
                            else {
                                AppPreferences.ServiceID = response.Config.Parameters.WifiserviceID;
                            }

                            if(string.IsNullOrEmpty(response.Config.Parameters.WifistationName)) {
                                AppPreferences.WiFiStationName = "";
                            }
                            else {
                                AppPreferences.WiFiStationName = response.Config.Parameters.WifistationName;
                            }
                        }
                    }
                } catch (Exception ex){
                    Helpers.Utils.ShowAutoCloseMessageBox("Connection Error", "There is an error connecting to the server.");
                    _logger.Error("({name}) : {error}", nameof(UpdateDeviceConfig), ex.Message);
                }
                
            }
        }

        /// <summary>
        /// True only when the barcode starts with "BBST", compared case-sensitively by
        /// string.StartsWith.
        /// </summary>
        private bool IsStockTag(string barcode) {
            bool isStockTag = false;
            if (barcode.StartsWith("BBST")) { isStockTag = true; }

            return isStockTag;
        }

        #region Events
        private async void btnProcess_Click(object sender, EventArgs e) {
            await ProcessBarCode();
        }

        private async void txtBarcode_KeyDown(object sender, KeyEventArgs e) {
            if (e.KeyCode == Keys.Return) {                
                await ProcessBarCode();
            }
        }

        /// <summary>
        /// In quantity mode, letters and symbols are swallowed; digits and control keys such as
        /// Backspace still pass.
        /// </summary>
        private void txtBarcode_KeyPress(object sender, KeyPressEventArgs e) {
            if (grpStockTagInfo.Visible && lblStockTagScanMessage.Visible) {
                if (!char.IsControl(e.KeyChar) && !char.IsDigit(e.KeyChar)) {
                    e.Handled = true;
                }
            }
        }

        private void txtBarcode_EditValueChanged(object sender, EventArgs e) {
            EnableProcessButton();
        }

        /// <summary>
        /// Returns focus to the barcode box whenever the window is reactivated, if input is
        /// allowed.
        /// </summary>
        private void MainForm_Activated(object sender, EventArgs e) {
            if (txtBarcode.Enabled) {
                txtBarcode.Focus();
            }
        }

        /// <summary>
        /// Puts the form into quantity mode: with the message item shown, the next entry is treated
        /// as the new quantity for the tag on screen.
        /// </summary>
        private void btnStockTagChangeQty_Click(object sender, EventArgs e) {
            lciBtnStockTagChangeQty.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            lciLblStockTagScanMessage.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
            lblStockTagScanMessage.Text = "Scan or enter new quantity....";
            lblStockTagScanMessage.ForeColor = Color.Red;
        }

        private async void btnDowntimeRecording_Click(object sender, EventArgs e) {
            btnDowntimeRecording.Enabled = false;
            // Stopping the status timer blocks scans and configuration refreshes while the dialog
            // is open.
            _deviceStatusCheckerTimer.Stop();

            var wirelessDeviceOfflineCodes = await _lorbelioRestService.GetWirelessDeviceOfflineCodes();

            using (var manageDowntimeForm = new ManageDowntimeForm(wirelessDeviceOfflineCodes, isScannerDowntimeActive, currentWirelessDeviceOfflineTime)) {
                manageDowntimeForm.ShowDialog();
            }

            // Downtime is reloaded after the dialog closes, which also re-evaluates whether
            // barcode input is allowed.
            await CheckScannerDowntimeStatus();

            _deviceStatusCheckerTimer.Start();
            btnDowntimeRecording.Enabled = true;
        }
        #endregion

    }
}
