/*
 * Lets the operator start a downtime for this scanner or end the one in progress, using one of two
 * panels that sit in the same place. The constructor shows the panel that fits
 * isScannerDowntimeActive. When no downtime is active, the reason list is bound to the combo box,
 * choosing a reason sets the limits of the minutes box, and Start sends an offline request. When a
 * downtime is active, the panel shows its reason code and start time, and End sends the event ID,
 * plus an approver ID when the reason needs one. On success either button sets DialogResult to OK.
 * On failure it shows a message and enables the button again.
 */
namespace BitScan {
    using BitScan.Helpers;
    using BitScan.Models;
    using DevExpress.XtraEditors;
    using System;
    using System.Collections.Generic;
    using System.Windows.Forms;

    /// <summary>
    /// Starts a downtime of this scanner, or ends the current one.
    /// </summary>
    public partial class ManageDowntimeForm : XtraForm {
        static readonly Services.ILorbelioRestService _lorbelioRestService = new Services.LorbelioRestService();

        /// <summary>
        /// Null or empty when the reasons could not be loaded; ManageDowntimeForm_Shown checks
        /// this.
        /// </summary>
        readonly List<WirelessDeviceOfflineCode> wirelessDeviceOfflineCodes;
        readonly bool isScannerDowntimeActive;
        /// <summary>
        /// Read only when a downtime is active; the end path relies on it not being null.
        /// </summary>
        readonly WirelessDeviceOfflineTime currentWirelessDeviceOfflineTime;

        public ManageDowntimeForm(List<WirelessDeviceOfflineCode> wirelessDeviceOfflineCodes, bool isScannerDowntimeActive, WirelessDeviceOfflineTime currentWirelessDeviceOfflineTime)
        {
            InitializeComponent();
            this.wirelessDeviceOfflineCodes = wirelessDeviceOfflineCodes;
            this.isScannerDowntimeActive = isScannerDowntimeActive;
            this.currentWirelessDeviceOfflineTime = currentWirelessDeviceOfflineTime;

            pnlStartDowntime.Visible = !isScannerDowntimeActive;
            pnlEndDowntime.Visible = isScannerDowntimeActive;
            if (isScannerDowntimeActive) {
                lblCurrentReasonCode.Text = currentWirelessDeviceOfflineTime.ReasonCode;
                // Shown as day/month/year with a 24-hour time.
                lblCurrentStartTime.Text = string.Format("{0:dd/MM/yyyy HH:mm}", currentWirelessDeviceOfflineTime.StartTime);
                // A null flag counts as no approval needed, so the approver box stays hidden.
                bool approvalRequired = currentWirelessDeviceOfflineTime.ApprovalRequired ?? false;
                lblApproverID.Visible = approvalRequired;
                txtApproverID.Visible = approvalRequired;
            }
            else if (wirelessDeviceOfflineCodes != null) {
                cboReason.DisplayMember = nameof(WirelessDeviceOfflineCode.ReasonDescription);
                cboReason.DataSource = wirelessDeviceOfflineCodes;
            }
        }

        private void ManageDowntimeForm_Shown(object sender, EventArgs e) {
            // Only the start path needs reasons, so an empty list closes the form only when no
            // downtime is active.
            if (!isScannerDowntimeActive && (wirelessDeviceOfflineCodes == null || wirelessDeviceOfflineCodes.Count == 0)) {
                Helpers.Utils.ShowAutoCloseMessageBox("Downtime", "Unable to load the downtime reasons.");
                Close();
            }
        }

        private void cboReason_SelectedIndexChanged(object sender, EventArgs e) {
            if (cboReason.SelectedItem is WirelessDeviceOfflineCode code) {
                // Maximum is set before Value because a Value outside Minimum..Maximum throws. For
                // example, DefaultTime 45 and MaxTime 30 give min(45, 30) = 30, and DefaultTime 0
                // is raised to the Minimum of 1.
                spnDuration.Maximum = code.MaxTime;
                spnDuration.Value = Math.Max(spnDuration.Minimum, Math.Min(code.DefaultTime, code.MaxTime));
            }
        }

        private async void btnStart_Click(object sender, EventArgs e) {
            if (!(cboReason.SelectedItem is WirelessDeviceOfflineCode code)) {
                return;
            }
            // Disabled while the request is awaited so a second click cannot send a second
            // request; it is enabled again only on failure.
            btnStart.Enabled = false;
            // A ServiceID that does not parse leaves serviceID at 0, and the request is still
            // sent.
            int.TryParse(AppPreferences.ServiceID, out int serviceID);
            var offlineRequest = new WirelessDeviceOfflineRequest {
                WirelessID = serviceID,
                ReasonDescription = code.ReasonDescription,
                Duration = (int)spnDuration.Value,
                StartDate = DateTime.Now,
            };
            if (await _lorbelioRestService.MarkScannerOffline(offlineRequest)) {
                DialogResult = DialogResult.OK;
            }
            else {
                Helpers.Utils.ShowAutoCloseMessageBox("Downtime", "The downtime was not started.");
                btnStart.Enabled = true;
            }
        }

        private async void btnEnd_Click(object sender, EventArgs e) {
            string approverID = txtApproverID.Text.Trim();
            // The approver ID is checked only when the downtime needs approval; otherwise an empty
            // ID is sent as it is.
            if ((currentWirelessDeviceOfflineTime.ApprovalRequired ?? false) && string.IsNullOrEmpty(approverID)) {
                Helpers.Utils.ShowAutoCloseMessageBox("Approval Required", "Enter the approver's employee ID.");
                return;
            }
            btnEnd.Enabled = false;
            int.TryParse(AppPreferences.ServiceID, out int serviceID);
            // string.Empty when the service refused or could not be reached; else the approver's name, or null
            string approverName = await _lorbelioRestService.MarkScannerOnline(serviceID, currentWirelessDeviceOfflineTime.OfflineEventID, approverID);
            // Only string.Empty counts as failure, so a null name still counts as a downtime that
            // was ended.
            if (approverName != string.Empty) {
                DialogResult = DialogResult.OK;
            }
            else {
                Helpers.Utils.ShowAutoCloseMessageBox("Downtime", "The downtime was not ended.");
                btnEnd.Enabled = true;
            }
        }
    }
}
