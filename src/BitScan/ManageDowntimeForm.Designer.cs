namespace BitScan {
    partial class ManageDowntimeForm {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent() {
            this.pnlStartDowntime = new System.Windows.Forms.Panel();
            this.pnlEndDowntime = new System.Windows.Forms.Panel();
            this.lblReason = new DevExpress.XtraEditors.LabelControl();
            this.cboReason = new System.Windows.Forms.ComboBox();
            this.lblDuration = new DevExpress.XtraEditors.LabelControl();
            this.spnDuration = new System.Windows.Forms.NumericUpDown();
            this.btnStart = new DevExpress.XtraEditors.SimpleButton();
            this.lblCurrentReason = new DevExpress.XtraEditors.LabelControl();
            this.lblCurrentReasonCode = new DevExpress.XtraEditors.LabelControl();
            this.lblStartTime = new DevExpress.XtraEditors.LabelControl();
            this.lblCurrentStartTime = new DevExpress.XtraEditors.LabelControl();
            this.lblApproverID = new DevExpress.XtraEditors.LabelControl();
            this.txtApproverID = new DevExpress.XtraEditors.TextEdit();
            this.btnEnd = new DevExpress.XtraEditors.SimpleButton();
            this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
            this.pnlStartDowntime.SuspendLayout();
            this.pnlEndDowntime.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.spnDuration)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtApproverID.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlStartDowntime
            // 
            this.pnlStartDowntime.Controls.Add(this.lblReason);
            this.pnlStartDowntime.Controls.Add(this.cboReason);
            this.pnlStartDowntime.Controls.Add(this.lblDuration);
            this.pnlStartDowntime.Controls.Add(this.spnDuration);
            this.pnlStartDowntime.Controls.Add(this.btnStart);
            this.pnlStartDowntime.Location = new System.Drawing.Point(0, 0);
            this.pnlStartDowntime.Name = "pnlStartDowntime";
            this.pnlStartDowntime.Size = new System.Drawing.Size(460, 168);
            this.pnlStartDowntime.TabIndex = 0;
            // 
            // pnlEndDowntime
            // 
            this.pnlEndDowntime.Controls.Add(this.lblCurrentReason);
            this.pnlEndDowntime.Controls.Add(this.lblCurrentReasonCode);
            this.pnlEndDowntime.Controls.Add(this.lblStartTime);
            this.pnlEndDowntime.Controls.Add(this.lblCurrentStartTime);
            this.pnlEndDowntime.Controls.Add(this.lblApproverID);
            this.pnlEndDowntime.Controls.Add(this.txtApproverID);
            this.pnlEndDowntime.Controls.Add(this.btnEnd);
            this.pnlEndDowntime.Location = new System.Drawing.Point(0, 0);
            this.pnlEndDowntime.Name = "pnlEndDowntime";
            this.pnlEndDowntime.Size = new System.Drawing.Size(460, 168);
            this.pnlEndDowntime.TabIndex = 1;
            // 
            // lblReason
            // 
            this.lblReason.Location = new System.Drawing.Point(16, 20);
            this.lblReason.Name = "lblReason";
            this.lblReason.Size = new System.Drawing.Size(150, 30);
            this.lblReason.TabIndex = 2;
            this.lblReason.Text = "Reason";
            // 
            // cboReason
            // 
            this.cboReason.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboReason.Location = new System.Drawing.Point(170, 18);
            this.cboReason.Name = "cboReason";
            this.cboReason.Size = new System.Drawing.Size(270, 30);
            this.cboReason.TabIndex = 3;
            this.cboReason.SelectedIndexChanged += new System.EventHandler(this.cboReason_SelectedIndexChanged);
            // 
            // lblDuration
            // 
            this.lblDuration.Location = new System.Drawing.Point(16, 64);
            this.lblDuration.Name = "lblDuration";
            this.lblDuration.Size = new System.Drawing.Size(150, 30);
            this.lblDuration.TabIndex = 4;
            this.lblDuration.Text = "Minutes";
            // 
            // spnDuration
            // 
            this.spnDuration.Location = new System.Drawing.Point(170, 62);
            this.spnDuration.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.spnDuration.Name = "spnDuration";
            this.spnDuration.Size = new System.Drawing.Size(100, 30);
            this.spnDuration.TabIndex = 5;
            // 
            // btnStart
            // 
            this.btnStart.Location = new System.Drawing.Point(170, 110);
            this.btnStart.Name = "btnStart";
            this.btnStart.Size = new System.Drawing.Size(130, 40);
            this.btnStart.TabIndex = 6;
            this.btnStart.Text = "Start";
            this.btnStart.Click += new System.EventHandler(this.btnStart_Click);
            // 
            // lblCurrentReason
            // 
            this.lblCurrentReason.Location = new System.Drawing.Point(16, 20);
            this.lblCurrentReason.Name = "lblCurrentReason";
            this.lblCurrentReason.Size = new System.Drawing.Size(150, 30);
            this.lblCurrentReason.TabIndex = 7;
            this.lblCurrentReason.Text = "Reason";
            // 
            // lblCurrentReasonCode
            // 
            this.lblCurrentReasonCode.Location = new System.Drawing.Point(170, 20);
            this.lblCurrentReasonCode.Name = "lblCurrentReasonCode";
            this.lblCurrentReasonCode.Size = new System.Drawing.Size(270, 30);
            this.lblCurrentReasonCode.TabIndex = 8;
            // 
            // lblStartTime
            // 
            this.lblStartTime.Location = new System.Drawing.Point(16, 54);
            this.lblStartTime.Name = "lblStartTime";
            this.lblStartTime.Size = new System.Drawing.Size(150, 30);
            this.lblStartTime.TabIndex = 9;
            this.lblStartTime.Text = "Started";
            // 
            // lblCurrentStartTime
            // 
            this.lblCurrentStartTime.Location = new System.Drawing.Point(170, 54);
            this.lblCurrentStartTime.Name = "lblCurrentStartTime";
            this.lblCurrentStartTime.Size = new System.Drawing.Size(270, 30);
            this.lblCurrentStartTime.TabIndex = 10;
            // 
            // lblApproverID
            // 
            this.lblApproverID.Location = new System.Drawing.Point(16, 88);
            this.lblApproverID.Name = "lblApproverID";
            this.lblApproverID.Size = new System.Drawing.Size(150, 30);
            this.lblApproverID.TabIndex = 11;
            this.lblApproverID.Text = "Approver ID";
            // 
            // txtApproverID
            // 
            this.txtApproverID.Location = new System.Drawing.Point(170, 86);
            this.txtApproverID.Name = "txtApproverID";
            this.txtApproverID.Size = new System.Drawing.Size(150, 30);
            this.txtApproverID.TabIndex = 12;
            // 
            // btnEnd
            // 
            this.btnEnd.Location = new System.Drawing.Point(170, 124);
            this.btnEnd.Name = "btnEnd";
            this.btnEnd.Size = new System.Drawing.Size(130, 40);
            this.btnEnd.TabIndex = 13;
            this.btnEnd.Text = "End";
            this.btnEnd.Click += new System.EventHandler(this.btnEnd_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(310, 176);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(130, 40);
            this.btnCancel.TabIndex = 14;
            this.btnCancel.Text = "Cancel";
            // 
            // ManageDowntimeForm
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(460, 232);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.pnlEndDowntime);
            this.Controls.Add(this.pnlStartDowntime);
            this.Font = new System.Drawing.Font("Tahoma", 12F);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ManageDowntimeForm";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Downtime";
            this.Shown += new System.EventHandler(this.ManageDowntimeForm_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.spnDuration)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtApproverID.Properties)).EndInit();
            this.pnlStartDowntime.ResumeLayout(false);
            this.pnlEndDowntime.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel pnlStartDowntime;
        private System.Windows.Forms.Panel pnlEndDowntime;
        private DevExpress.XtraEditors.LabelControl lblReason;
        private System.Windows.Forms.ComboBox cboReason;
        private DevExpress.XtraEditors.LabelControl lblDuration;
        private System.Windows.Forms.NumericUpDown spnDuration;
        private DevExpress.XtraEditors.SimpleButton btnStart;
        private DevExpress.XtraEditors.LabelControl lblCurrentReason;
        private DevExpress.XtraEditors.LabelControl lblCurrentReasonCode;
        private DevExpress.XtraEditors.LabelControl lblStartTime;
        private DevExpress.XtraEditors.LabelControl lblCurrentStartTime;
        private DevExpress.XtraEditors.LabelControl lblApproverID;
        private DevExpress.XtraEditors.TextEdit txtApproverID;
        private DevExpress.XtraEditors.SimpleButton btnEnd;
        private DevExpress.XtraEditors.SimpleButton btnCancel;
    }
}
