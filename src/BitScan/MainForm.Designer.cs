namespace BitScan {
    partial class MainForm {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainForm));
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.lblDowntimeStatus = new DevExpress.XtraEditors.LabelControl();
            this.btnDowntimeRecording = new DevExpress.XtraEditors.SimpleButton();
            this.btnStockTagChangeQty = new DevExpress.XtraEditors.SimpleButton();
            this.pictureEdit1 = new DevExpress.XtraEditors.PictureEdit();
            this.lblStockTagScanMessage = new DevExpress.XtraEditors.LabelControl();
            this.barInfoDataLayoutControl = new DevExpress.XtraDataLayout.DataLayoutControl();
            this.ProductTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.ScheduleIDTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.MarkTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.ShapeTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.ItemsTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.TagWeightTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.ProdCommentTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.SCHSectDescnTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.HeatNumberTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.layoutControlGroup4 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlGroup5 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.ItemForScheduleID = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForShape = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForItems = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForHeatNumber = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForSCHSectDescn = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForProduct = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForProdComment = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForMark = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForTagWeight = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem7 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.grdScanHistory = new DevExpress.XtraGrid.GridControl();
            this.grdViewScanHistory = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.lblScannerName = new DevExpress.XtraEditors.LabelControl();
            this.lblDeviceStatus = new DevExpress.XtraEditors.LabelControl();
            this.txtIPAddress = new DevExpress.XtraEditors.TextEdit();
            this.txtMACAddress = new DevExpress.XtraEditors.TextEdit();
            this.lblStockTagQty = new DevExpress.XtraEditors.LabelControl();
            this.lblStockBarCode = new DevExpress.XtraEditors.LabelControl();
            this.lblStockTagProduct = new DevExpress.XtraEditors.LabelControl();
            this.labelUserName = new DevExpress.XtraEditors.LabelControl();
            this.txtBarcode = new DevExpress.XtraEditors.TextEdit();
            this.btnProcess = new DevExpress.XtraEditors.SimpleButton();
            this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem3 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem4 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.emptySpaceItem5 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem14 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem15 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlGroup3 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.grpStockTagInfo = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem8 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem9 = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciLblStockTagScanMessage = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciBtnStockTagChangeQty = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem16 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlGroup2 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem6 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem13 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem11 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem10 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem6 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem7 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem12 = new DevExpress.XtraLayout.LayoutControlItem();
            this.svgImageCollection1 = new DevExpress.Utils.SvgImageCollection(this.components);
            this.splashScreenManager1 = new DevExpress.XtraSplashScreen.SplashScreenManager(this, typeof(global::BitScan.WaitForm1), false, false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barInfoDataLayoutControl)).BeginInit();
            this.barInfoDataLayoutControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ProductTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ScheduleIDTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.MarkTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ShapeTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemsTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TagWeightTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ProdCommentTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SCHSectDescnTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.HeatNumberTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForScheduleID)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForShape)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForItems)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForHeatNumber)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForSCHSectDescn)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForProduct)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForProdComment)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForMark)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForTagWeight)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdScanHistory)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdViewScanHistory)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtIPAddress.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMACAddress.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBarcode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem14)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem15)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpStockTagInfo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciLblStockTagScanMessage)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciBtnStockTagChangeQty)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem16)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem13)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.svgImageCollection1)).BeginInit();
            this.SuspendLayout();
            // 
            // layoutControl1
            // 
            this.layoutControl1.Appearance.Control.Font = new System.Drawing.Font("Tahoma", 12F);
            this.layoutControl1.Appearance.Control.Options.UseFont = true;
            this.layoutControl1.Controls.Add(this.lblDowntimeStatus);
            this.layoutControl1.Controls.Add(this.btnDowntimeRecording);
            this.layoutControl1.Controls.Add(this.btnStockTagChangeQty);
            this.layoutControl1.Controls.Add(this.pictureEdit1);
            this.layoutControl1.Controls.Add(this.lblStockTagScanMessage);
            this.layoutControl1.Controls.Add(this.barInfoDataLayoutControl);
            this.layoutControl1.Controls.Add(this.grdScanHistory);
            this.layoutControl1.Controls.Add(this.lblScannerName);
            this.layoutControl1.Controls.Add(this.lblDeviceStatus);
            this.layoutControl1.Controls.Add(this.txtIPAddress);
            this.layoutControl1.Controls.Add(this.txtMACAddress);
            this.layoutControl1.Controls.Add(this.lblStockTagQty);
            this.layoutControl1.Controls.Add(this.lblStockBarCode);
            this.layoutControl1.Controls.Add(this.lblStockTagProduct);
            this.layoutControl1.Controls.Add(this.labelUserName);
            this.layoutControl1.Controls.Add(this.txtBarcode);
            this.layoutControl1.Controls.Add(this.btnProcess);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.layoutControl1.ForeColor = System.Drawing.Color.Black;
            this.layoutControl1.Location = new System.Drawing.Point(0, 0);
            this.layoutControl1.Margin = new System.Windows.Forms.Padding(6, 6, 6, 6);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(2245, 739, 650, 400);
            this.layoutControl1.OptionsPrint.AppearanceGroupCaption.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(10)));
            this.layoutControl1.OptionsPrint.AppearanceGroupCaption.Options.UseFont = true;
            this.layoutControl1.OptionsPrint.AppearanceItem.Font = new System.Drawing.Font("Tahoma", 10F);
            this.layoutControl1.OptionsPrint.AppearanceItem.Options.UseFont = true;
            this.layoutControl1.OptionsPrint.AppearanceItemControl.Font = new System.Drawing.Font("Tahoma", 10F);
            this.layoutControl1.OptionsPrint.AppearanceItemControl.Options.UseFont = true;
            this.layoutControl1.OptionsPrint.AppearanceItemText.Font = new System.Drawing.Font("Tahoma", 10F);
            this.layoutControl1.OptionsPrint.AppearanceItemText.Options.UseFont = true;
            this.layoutControl1.Root = this.Root;
            this.layoutControl1.Size = new System.Drawing.Size(2862, 1456);
            this.layoutControl1.TabIndex = 0;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // lblDowntimeStatus
            // 
            this.lblDowntimeStatus.Location = new System.Drawing.Point(1026, 262);
            this.lblDowntimeStatus.Margin = new System.Windows.Forms.Padding(6, 6, 6, 6);
            this.lblDowntimeStatus.Name = "lblDowntimeStatus";
            this.lblDowntimeStatus.Size = new System.Drawing.Size(312, 79);
            this.lblDowntimeStatus.StyleController = this.layoutControl1;
            this.lblDowntimeStatus.TabIndex = 22;
            // 
            // btnDowntimeRecording
            // 
            this.btnDowntimeRecording.AllowFocus = false;
            this.btnDowntimeRecording.Enabled = false;
            this.btnDowntimeRecording.Location = new System.Drawing.Point(1346, 262);
            this.btnDowntimeRecording.Margin = new System.Windows.Forms.Padding(6, 6, 6, 6);
            this.btnDowntimeRecording.Name = "btnDowntimeRecording";
            this.btnDowntimeRecording.Size = new System.Drawing.Size(260, 79);
            this.btnDowntimeRecording.StyleController = this.layoutControl1;
            this.btnDowntimeRecording.TabIndex = 21;
            this.btnDowntimeRecording.Text = "Downtime";
            this.btnDowntimeRecording.Click += new System.EventHandler(this.btnDowntimeRecording_Click);
            // 
            // btnStockTagChangeQty
            // 
            this.btnStockTagChangeQty.AllowFocus = false;
            this.btnStockTagChangeQty.Location = new System.Drawing.Point(1686, 1073);
            this.btnStockTagChangeQty.Margin = new System.Windows.Forms.Padding(6, 6, 6, 6);
            this.btnStockTagChangeQty.Name = "btnStockTagChangeQty";
            this.btnStockTagChangeQty.Size = new System.Drawing.Size(314, 105);
            this.btnStockTagChangeQty.StyleController = this.layoutControl1;
            this.btnStockTagChangeQty.TabIndex = 20;
            this.btnStockTagChangeQty.TabStop = false;
            this.btnStockTagChangeQty.Text = "Change Qty";
            this.btnStockTagChangeQty.Visible = false;
            this.btnStockTagChangeQty.Click += new System.EventHandler(this.btnStockTagChangeQty_Click);
            // 
            // pictureEdit1
            // 
            this.pictureEdit1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.pictureEdit1.EditValue = resources.GetObject("pictureEdit1.EditValue");
            this.pictureEdit1.Location = new System.Drawing.Point(24, 1383);
            this.pictureEdit1.Margin = new System.Windows.Forms.Padding(6, 6, 6, 6);
            this.pictureEdit1.Name = "pictureEdit1";
            this.pictureEdit1.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.pictureEdit1.Properties.Appearance.Options.UseBackColor = true;
            this.pictureEdit1.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pictureEdit1.Properties.ShowCameraMenuItem = DevExpress.XtraEditors.Controls.CameraMenuItemVisibility.Auto;
            this.pictureEdit1.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Zoom;
            this.pictureEdit1.Size = new System.Drawing.Size(2814, 50);
            this.pictureEdit1.StyleController = this.layoutControl1;
            this.pictureEdit1.TabIndex = 19;
            // 
            // lblStockTagScanMessage
            // 
            this.lblStockTagScanMessage.Appearance.Font = new System.Drawing.Font("Tahoma", 18F);
            this.lblStockTagScanMessage.Appearance.Options.UseFont = true;
            this.lblStockTagScanMessage.Location = new System.Drawing.Point(2008, 1073);
            this.lblStockTagScanMessage.Margin = new System.Windows.Forms.Padding(6, 6, 6, 6);
            this.lblStockTagScanMessage.Name = "lblStockTagScanMessage";
            this.lblStockTagScanMessage.Size = new System.Drawing.Size(782, 105);
            this.lblStockTagScanMessage.StyleController = this.layoutControl1;
            this.lblStockTagScanMessage.TabIndex = 18;
            this.lblStockTagScanMessage.Text = "lblStockTagScanMessage";
            this.lblStockTagScanMessage.Visible = false;
            // 
            // barInfoDataLayoutControl
            // 
            this.barInfoDataLayoutControl.Appearance.Control.Font = new System.Drawing.Font("Tahoma", 12F);
            this.barInfoDataLayoutControl.Appearance.Control.Options.UseFont = true;
            this.barInfoDataLayoutControl.Controls.Add(this.ProductTextEdit);
            this.barInfoDataLayoutControl.Controls.Add(this.ScheduleIDTextEdit);
            this.barInfoDataLayoutControl.Controls.Add(this.MarkTextEdit);
            this.barInfoDataLayoutControl.Controls.Add(this.ShapeTextEdit);
            this.barInfoDataLayoutControl.Controls.Add(this.ItemsTextEdit);
            this.barInfoDataLayoutControl.Controls.Add(this.TagWeightTextEdit);
            this.barInfoDataLayoutControl.Controls.Add(this.ProdCommentTextEdit);
            this.barInfoDataLayoutControl.Controls.Add(this.SCHSectDescnTextEdit);
            this.barInfoDataLayoutControl.Controls.Add(this.HeatNumberTextEdit);
            this.barInfoDataLayoutControl.DataSource = typeof(BitScan.Models.InfoResponse);
            this.barInfoDataLayoutControl.Location = new System.Drawing.Point(1662, 88);
            this.barInfoDataLayoutControl.Margin = new System.Windows.Forms.Padding(6, 6, 6, 6);
            this.barInfoDataLayoutControl.Name = "barInfoDataLayoutControl";
            this.barInfoDataLayoutControl.Root = this.layoutControlGroup4;
            this.barInfoDataLayoutControl.Size = new System.Drawing.Size(1152, 675);
            this.barInfoDataLayoutControl.TabIndex = 17;
            this.barInfoDataLayoutControl.Text = "dataLayoutControl1";
            // 
            // ProductTextEdit
            // 
            this.ProductTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", typeof(BitScan.Models.InfoResponse), "Product", true));
            this.ProductTextEdit.Location = new System.Drawing.Point(268, 189);
            this.ProductTextEdit.Margin = new System.Windows.Forms.Padding(6, 6, 6, 6);
            this.ProductTextEdit.Name = "ProductTextEdit";
            this.ProductTextEdit.Properties.AutoHeight = false;
            this.ProductTextEdit.Properties.ReadOnly = true;
            this.ProductTextEdit.Size = new System.Drawing.Size(860, 75);
            this.ProductTextEdit.StyleController = this.barInfoDataLayoutControl;
            this.ProductTextEdit.TabIndex = 4;
            this.ProductTextEdit.TabStop = false;
            // 
            // ScheduleIDTextEdit
            // 
            this.ScheduleIDTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", typeof(BitScan.Models.InfoResponse), "ScheduleID", true));
            this.ScheduleIDTextEdit.Location = new System.Drawing.Point(268, 23);
            this.ScheduleIDTextEdit.Margin = new System.Windows.Forms.Padding(6, 6, 6, 6);
            this.ScheduleIDTextEdit.Name = "ScheduleIDTextEdit";
            this.ScheduleIDTextEdit.Properties.AutoHeight = false;
            this.ScheduleIDTextEdit.Properties.ReadOnly = true;
            this.ScheduleIDTextEdit.Size = new System.Drawing.Size(860, 75);
            this.ScheduleIDTextEdit.StyleController = this.barInfoDataLayoutControl;
            this.ScheduleIDTextEdit.TabIndex = 5;
            this.ScheduleIDTextEdit.TabStop = false;
            // 
            // MarkTextEdit
            // 
            this.MarkTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", typeof(BitScan.Models.InfoResponse), "Mark", true));
            this.MarkTextEdit.Location = new System.Drawing.Point(268, 272);
            this.MarkTextEdit.Margin = new System.Windows.Forms.Padding(6, 6, 6, 6);
            this.MarkTextEdit.Name = "MarkTextEdit";
            this.MarkTextEdit.Properties.AutoHeight = false;
            this.MarkTextEdit.Properties.ReadOnly = true;
            this.MarkTextEdit.Size = new System.Drawing.Size(300, 75);
            this.MarkTextEdit.StyleController = this.barInfoDataLayoutControl;
            this.MarkTextEdit.TabIndex = 6;
            this.MarkTextEdit.TabStop = false;
            // 
            // ShapeTextEdit
            // 
            this.ShapeTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", typeof(BitScan.Models.InfoResponse), "Shape", true));
            this.ShapeTextEdit.Location = new System.Drawing.Point(840, 272);
            this.ShapeTextEdit.Margin = new System.Windows.Forms.Padding(6, 6, 6, 6);
            this.ShapeTextEdit.Name = "ShapeTextEdit";
            this.ShapeTextEdit.Properties.AutoHeight = false;
            this.ShapeTextEdit.Properties.ReadOnly = true;
            this.ShapeTextEdit.Size = new System.Drawing.Size(288, 75);
            this.ShapeTextEdit.StyleController = this.barInfoDataLayoutControl;
            this.ShapeTextEdit.TabIndex = 7;
            this.ShapeTextEdit.TabStop = false;
            // 
            // ItemsTextEdit
            // 
            this.ItemsTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", typeof(BitScan.Models.InfoResponse), "Items", true));
            this.ItemsTextEdit.Location = new System.Drawing.Point(268, 355);
            this.ItemsTextEdit.Margin = new System.Windows.Forms.Padding(6, 6, 6, 6);
            this.ItemsTextEdit.Name = "ItemsTextEdit";
            this.ItemsTextEdit.Properties.Appearance.Options.UseTextOptions = true;
            this.ItemsTextEdit.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.ItemsTextEdit.Properties.AutoHeight = false;
            this.ItemsTextEdit.Properties.Mask.EditMask = "N0";
            this.ItemsTextEdit.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.ItemsTextEdit.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.ItemsTextEdit.Properties.ReadOnly = true;
            this.ItemsTextEdit.Size = new System.Drawing.Size(300, 75);
            this.ItemsTextEdit.StyleController = this.barInfoDataLayoutControl;
            this.ItemsTextEdit.TabIndex = 8;
            this.ItemsTextEdit.TabStop = false;
            // 
            // TagWeightTextEdit
            // 
            this.TagWeightTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", typeof(BitScan.Models.InfoResponse), "TagWeight", true));
            this.TagWeightTextEdit.Location = new System.Drawing.Point(840, 355);
            this.TagWeightTextEdit.Margin = new System.Windows.Forms.Padding(6, 6, 6, 6);
            this.TagWeightTextEdit.Name = "TagWeightTextEdit";
            this.TagWeightTextEdit.Properties.Appearance.Options.UseTextOptions = true;
            this.TagWeightTextEdit.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.TagWeightTextEdit.Properties.AutoHeight = false;
            this.TagWeightTextEdit.Properties.DisplayFormat.FormatString = "n2";
            this.TagWeightTextEdit.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.TagWeightTextEdit.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.TagWeightTextEdit.Properties.MaskSettings.Set("MaskManagerType", typeof(DevExpress.Data.Mask.NumericMaskManager));
            this.TagWeightTextEdit.Properties.MaskSettings.Set("mask", "F");
            this.TagWeightTextEdit.Properties.ReadOnly = true;
            this.TagWeightTextEdit.Size = new System.Drawing.Size(288, 75);
            this.TagWeightTextEdit.StyleController = this.barInfoDataLayoutControl;
            this.TagWeightTextEdit.TabIndex = 9;
            this.TagWeightTextEdit.TabStop = false;
            // 
            // ProdCommentTextEdit
            // 
            this.ProdCommentTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", typeof(BitScan.Models.InfoResponse), "ProdComment", true));
            this.ProdCommentTextEdit.Location = new System.Drawing.Point(268, 521);
            this.ProdCommentTextEdit.Margin = new System.Windows.Forms.Padding(6, 6, 6, 6);
            this.ProdCommentTextEdit.Name = "ProdCommentTextEdit";
            this.ProdCommentTextEdit.Properties.AutoHeight = false;
            this.ProdCommentTextEdit.Properties.ReadOnly = true;
            this.ProdCommentTextEdit.Size = new System.Drawing.Size(860, 131);
            this.ProdCommentTextEdit.StyleController = this.barInfoDataLayoutControl;
            this.ProdCommentTextEdit.TabIndex = 10;
            this.ProdCommentTextEdit.TabStop = false;
            // 
            // SCHSectDescnTextEdit
            // 
            this.SCHSectDescnTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", typeof(BitScan.Models.InfoResponse), "SCHSectDescn", true));
            this.SCHSectDescnTextEdit.Location = new System.Drawing.Point(268, 106);
            this.SCHSectDescnTextEdit.Margin = new System.Windows.Forms.Padding(6, 6, 6, 6);
            this.SCHSectDescnTextEdit.Name = "SCHSectDescnTextEdit";
            this.SCHSectDescnTextEdit.Properties.AutoHeight = false;
            this.SCHSectDescnTextEdit.Properties.ReadOnly = true;
            this.SCHSectDescnTextEdit.Size = new System.Drawing.Size(860, 75);
            this.SCHSectDescnTextEdit.StyleController = this.barInfoDataLayoutControl;
            this.SCHSectDescnTextEdit.TabIndex = 11;
            this.SCHSectDescnTextEdit.TabStop = false;
            // 
            // HeatNumberTextEdit
            // 
            this.HeatNumberTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", typeof(BitScan.Models.InfoResponse), "HeatNumber", true));
            this.HeatNumberTextEdit.Location = new System.Drawing.Point(268, 438);
            this.HeatNumberTextEdit.Margin = new System.Windows.Forms.Padding(6, 6, 6, 6);
            this.HeatNumberTextEdit.Name = "HeatNumberTextEdit";
            this.HeatNumberTextEdit.Properties.AutoHeight = false;
            this.HeatNumberTextEdit.Properties.ReadOnly = true;
            this.HeatNumberTextEdit.Size = new System.Drawing.Size(860, 75);
            this.HeatNumberTextEdit.StyleController = this.barInfoDataLayoutControl;
            this.HeatNumberTextEdit.TabIndex = 12;
            this.HeatNumberTextEdit.TabStop = false;
            // 
            // layoutControlGroup4
            // 
            this.layoutControlGroup4.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.layoutControlGroup4.AppearanceItemCaption.ForeColor = System.Drawing.Color.DimGray;
            this.layoutControlGroup4.AppearanceItemCaption.Options.UseFont = true;
            this.layoutControlGroup4.AppearanceItemCaption.Options.UseForeColor = true;
            this.layoutControlGroup4.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup4.GroupBordersVisible = false;
            this.layoutControlGroup4.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlGroup5});
            this.layoutControlGroup4.Name = "layoutControlGroup4";
            this.layoutControlGroup4.Size = new System.Drawing.Size(1152, 675);
            // 
            // layoutControlGroup5
            // 
            this.layoutControlGroup5.AllowDrawBackground = false;
            this.layoutControlGroup5.GroupBordersVisible = false;
            this.layoutControlGroup5.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.ItemForScheduleID,
            this.ItemForShape,
            this.ItemForItems,
            this.ItemForHeatNumber,
            this.ItemForSCHSectDescn,
            this.ItemForProduct,
            this.ItemForProdComment,
            this.ItemForMark,
            this.ItemForTagWeight,
            this.emptySpaceItem7});
            this.layoutControlGroup5.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup5.Name = "autoGeneratedGroup0";
            this.layoutControlGroup5.Size = new System.Drawing.Size(1112, 637);
            // 
            // ItemForScheduleID
            // 
            this.ItemForScheduleID.Control = this.ScheduleIDTextEdit;
            this.ItemForScheduleID.Location = new System.Drawing.Point(0, 0);
            this.ItemForScheduleID.MaxSize = new System.Drawing.Size(0, 83);
            this.ItemForScheduleID.MinSize = new System.Drawing.Size(340, 83);
            this.ItemForScheduleID.Name = "ItemForScheduleID";
            this.ItemForScheduleID.Size = new System.Drawing.Size(1112, 83);
            this.ItemForScheduleID.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.ItemForScheduleID.Text = "Schedule";
            this.ItemForScheduleID.TextSize = new System.Drawing.Size(220, 33);
            // 
            // ItemForShape
            // 
            this.ItemForShape.Control = this.ShapeTextEdit;
            this.ItemForShape.Location = new System.Drawing.Point(572, 249);
            this.ItemForShape.MaxSize = new System.Drawing.Size(0, 83);
            this.ItemForShape.MinSize = new System.Drawing.Size(340, 83);
            this.ItemForShape.Name = "ItemForShape";
            this.ItemForShape.Size = new System.Drawing.Size(540, 83);
            this.ItemForShape.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.ItemForShape.Text = "Shape";
            this.ItemForShape.TextSize = new System.Drawing.Size(220, 33);
            // 
            // ItemForItems
            // 
            this.ItemForItems.Control = this.ItemsTextEdit;
            this.ItemForItems.Location = new System.Drawing.Point(0, 332);
            this.ItemForItems.MaxSize = new System.Drawing.Size(0, 83);
            this.ItemForItems.MinSize = new System.Drawing.Size(340, 83);
            this.ItemForItems.Name = "ItemForItems";
            this.ItemForItems.Size = new System.Drawing.Size(552, 83);
            this.ItemForItems.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.ItemForItems.Text = "Items";
            this.ItemForItems.TextSize = new System.Drawing.Size(220, 33);
            // 
            // ItemForHeatNumber
            // 
            this.ItemForHeatNumber.Control = this.HeatNumberTextEdit;
            this.ItemForHeatNumber.Location = new System.Drawing.Point(0, 415);
            this.ItemForHeatNumber.MaxSize = new System.Drawing.Size(0, 83);
            this.ItemForHeatNumber.MinSize = new System.Drawing.Size(340, 83);
            this.ItemForHeatNumber.Name = "ItemForHeatNumber";
            this.ItemForHeatNumber.Size = new System.Drawing.Size(1112, 83);
            this.ItemForHeatNumber.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.ItemForHeatNumber.Text = "Heat Number";
            this.ItemForHeatNumber.TextSize = new System.Drawing.Size(220, 33);
            // 
            // ItemForSCHSectDescn
            // 
            this.ItemForSCHSectDescn.Control = this.SCHSectDescnTextEdit;
            this.ItemForSCHSectDescn.Location = new System.Drawing.Point(0, 83);
            this.ItemForSCHSectDescn.MaxSize = new System.Drawing.Size(0, 83);
            this.ItemForSCHSectDescn.MinSize = new System.Drawing.Size(340, 83);
            this.ItemForSCHSectDescn.Name = "ItemForSCHSectDescn";
            this.ItemForSCHSectDescn.Size = new System.Drawing.Size(1112, 83);
            this.ItemForSCHSectDescn.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.ItemForSCHSectDescn.Text = "Section";
            this.ItemForSCHSectDescn.TextSize = new System.Drawing.Size(220, 33);
            // 
            // ItemForProduct
            // 
            this.ItemForProduct.Control = this.ProductTextEdit;
            this.ItemForProduct.Location = new System.Drawing.Point(0, 166);
            this.ItemForProduct.MaxSize = new System.Drawing.Size(0, 83);
            this.ItemForProduct.MinSize = new System.Drawing.Size(340, 83);
            this.ItemForProduct.Name = "ItemForProduct";
            this.ItemForProduct.Size = new System.Drawing.Size(1112, 83);
            this.ItemForProduct.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.ItemForProduct.Text = "Product";
            this.ItemForProduct.TextSize = new System.Drawing.Size(220, 33);
            // 
            // ItemForProdComment
            // 
            this.ItemForProdComment.Control = this.ProdCommentTextEdit;
            this.ItemForProdComment.Location = new System.Drawing.Point(0, 498);
            this.ItemForProdComment.MinSize = new System.Drawing.Size(320, 46);
            this.ItemForProdComment.Name = "ItemForProdComment";
            this.ItemForProdComment.Size = new System.Drawing.Size(1112, 139);
            this.ItemForProdComment.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.ItemForProdComment.Text = "Prod Comment";
            this.ItemForProdComment.TextLocation = DevExpress.Utils.Locations.Left;
            this.ItemForProdComment.TextSize = new System.Drawing.Size(220, 33);
            // 
            // ItemForMark
            // 
            this.ItemForMark.Control = this.MarkTextEdit;
            this.ItemForMark.Location = new System.Drawing.Point(0, 249);
            this.ItemForMark.MaxSize = new System.Drawing.Size(0, 83);
            this.ItemForMark.MinSize = new System.Drawing.Size(340, 83);
            this.ItemForMark.Name = "ItemForMark";
            this.ItemForMark.Size = new System.Drawing.Size(552, 83);
            this.ItemForMark.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.ItemForMark.Text = "Mark";
            this.ItemForMark.TextSize = new System.Drawing.Size(220, 33);
            // 
            // ItemForTagWeight
            // 
            this.ItemForTagWeight.Control = this.TagWeightTextEdit;
            this.ItemForTagWeight.Location = new System.Drawing.Point(572, 332);
            this.ItemForTagWeight.MaxSize = new System.Drawing.Size(0, 83);
            this.ItemForTagWeight.MinSize = new System.Drawing.Size(340, 83);
            this.ItemForTagWeight.Name = "ItemForTagWeight";
            this.ItemForTagWeight.Size = new System.Drawing.Size(540, 83);
            this.ItemForTagWeight.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.ItemForTagWeight.Text = "Tag Weight (kg)";
            this.ItemForTagWeight.TextSize = new System.Drawing.Size(220, 33);
            // 
            // emptySpaceItem7
            // 
            this.emptySpaceItem7.Location = new System.Drawing.Point(552, 249);
            this.emptySpaceItem7.MaxSize = new System.Drawing.Size(20, 165);
            this.emptySpaceItem7.MinSize = new System.Drawing.Size(20, 165);
            this.emptySpaceItem7.Name = "emptySpaceItem7";
            this.emptySpaceItem7.Size = new System.Drawing.Size(20, 166);
            this.emptySpaceItem7.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            // 
            // grdScanHistory
            // 
            this.grdScanHistory.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(6, 6, 6, 6);
            this.grdScanHistory.Location = new System.Drawing.Point(24, 528);
            this.grdScanHistory.MainView = this.grdViewScanHistory;
            this.grdScanHistory.Margin = new System.Windows.Forms.Padding(6, 6, 6, 6);
            this.grdScanHistory.Name = "grdScanHistory";
            this.grdScanHistory.Size = new System.Drawing.Size(1606, 696);
            this.grdScanHistory.TabIndex = 16;
            this.grdScanHistory.TabStop = false;
            this.grdScanHistory.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grdViewScanHistory});
            // 
            // grdViewScanHistory
            // 
            this.grdViewScanHistory.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn1,
            this.gridColumn2,
            this.gridColumn3});
            this.grdViewScanHistory.DetailHeight = 673;
            this.grdViewScanHistory.GridControl = this.grdScanHistory;
            this.grdViewScanHistory.Name = "grdViewScanHistory";
            this.grdViewScanHistory.OptionsBehavior.ReadOnly = true;
            this.grdViewScanHistory.OptionsCustomization.AllowGroup = false;
            this.grdViewScanHistory.OptionsDragDrop.AllowDataReordering = false;
            this.grdViewScanHistory.OptionsDragDrop.AllowSortedDataDragDrop = false;
            this.grdViewScanHistory.OptionsEditForm.PopupEditFormWidth = 1600;
            this.grdViewScanHistory.OptionsLayout.Columns.AddNewColumns = false;
            this.grdViewScanHistory.OptionsView.ShowGroupPanel = false;
            // 
            // gridColumn1
            // 
            this.gridColumn1.DisplayFormat.FormatString = "dd/MM/yyyy HH:mm:ss";
            this.gridColumn1.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.gridColumn1.FieldName = "ScanDate";
            this.gridColumn1.MinWidth = 40;
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.OptionsColumn.AllowFocus = false;
            this.gridColumn1.Visible = true;
            this.gridColumn1.VisibleIndex = 0;
            this.gridColumn1.Width = 192;
            // 
            // gridColumn2
            // 
            this.gridColumn2.FieldName = "Barcode";
            this.gridColumn2.MinWidth = 40;
            this.gridColumn2.Name = "gridColumn2";
            this.gridColumn2.OptionsColumn.AllowFocus = false;
            this.gridColumn2.Visible = true;
            this.gridColumn2.VisibleIndex = 1;
            this.gridColumn2.Width = 182;
            // 
            // gridColumn3
            // 
            this.gridColumn3.FieldName = "Result";
            this.gridColumn3.MinWidth = 40;
            this.gridColumn3.Name = "gridColumn3";
            this.gridColumn3.OptionsColumn.AllowFocus = false;
            this.gridColumn3.Visible = true;
            this.gridColumn3.VisibleIndex = 2;
            this.gridColumn3.Width = 188;
            // 
            // lblScannerName
            // 
            this.lblScannerName.Location = new System.Drawing.Point(1026, 88);
            this.lblScannerName.Margin = new System.Windows.Forms.Padding(6, 6, 6, 6);
            this.lblScannerName.Name = "lblScannerName";
            this.lblScannerName.Size = new System.Drawing.Size(580, 79);
            this.lblScannerName.StyleController = this.layoutControl1;
            this.lblScannerName.TabIndex = 15;
            this.lblScannerName.Text = "Not connected";
            // 
            // lblDeviceStatus
            // 
            this.lblDeviceStatus.Appearance.ForeColor = System.Drawing.Color.Red;
            this.lblDeviceStatus.Appearance.Options.UseForeColor = true;
            this.lblDeviceStatus.Location = new System.Drawing.Point(268, 262);
            this.lblDeviceStatus.Margin = new System.Windows.Forms.Padding(6, 6, 6, 6);
            this.lblDeviceStatus.Name = "lblDeviceStatus";
            this.lblDeviceStatus.Size = new System.Drawing.Size(482, 79);
            this.lblDeviceStatus.StyleController = this.layoutControl1;
            this.lblDeviceStatus.TabIndex = 14;
            this.lblDeviceStatus.Text = "NOT CONFIGURED";
            // 
            // txtIPAddress
            // 
            this.txtIPAddress.Location = new System.Drawing.Point(268, 175);
            this.txtIPAddress.Margin = new System.Windows.Forms.Padding(6, 6, 6, 6);
            this.txtIPAddress.Name = "txtIPAddress";
            this.txtIPAddress.Properties.AllowFocused = false;
            this.txtIPAddress.Properties.AutoHeight = false;
            this.txtIPAddress.Properties.ReadOnly = true;
            this.txtIPAddress.Size = new System.Drawing.Size(482, 79);
            this.txtIPAddress.StyleController = this.layoutControl1;
            this.txtIPAddress.TabIndex = 12;
            this.txtIPAddress.TabStop = false;
            // 
            // txtMACAddress
            // 
            this.txtMACAddress.Location = new System.Drawing.Point(268, 88);
            this.txtMACAddress.Margin = new System.Windows.Forms.Padding(6, 6, 6, 6);
            this.txtMACAddress.Name = "txtMACAddress";
            this.txtMACAddress.Properties.AllowFocused = false;
            this.txtMACAddress.Properties.AutoHeight = false;
            this.txtMACAddress.Properties.ReadOnly = true;
            this.txtMACAddress.Size = new System.Drawing.Size(482, 79);
            this.txtMACAddress.StyleController = this.layoutControl1;
            this.txtMACAddress.TabIndex = 11;
            this.txtMACAddress.TabStop = false;
            // 
            // lblStockTagQty
            // 
            this.lblStockTagQty.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.lblStockTagQty.Appearance.Options.UseFont = true;
            this.lblStockTagQty.Location = new System.Drawing.Point(1906, 994);
            this.lblStockTagQty.Margin = new System.Windows.Forms.Padding(6, 6, 6, 6);
            this.lblStockTagQty.Name = "lblStockTagQty";
            this.lblStockTagQty.Size = new System.Drawing.Size(884, 71);
            this.lblStockTagQty.StyleController = this.layoutControl1;
            this.lblStockTagQty.TabIndex = 5;
            this.lblStockTagQty.Text = " lblStockTagQty";
            // 
            // lblStockBarCode
            // 
            this.lblStockBarCode.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.lblStockBarCode.Appearance.Options.UseFont = true;
            this.lblStockBarCode.Location = new System.Drawing.Point(1906, 836);
            this.lblStockBarCode.Margin = new System.Windows.Forms.Padding(6, 6, 6, 6);
            this.lblStockBarCode.Name = "lblStockBarCode";
            this.lblStockBarCode.Size = new System.Drawing.Size(884, 75);
            this.lblStockBarCode.StyleController = this.layoutControl1;
            this.lblStockBarCode.TabIndex = 11;
            this.lblStockBarCode.Text = " lblStockBarcode";
            // 
            // lblStockTagProduct
            // 
            this.lblStockTagProduct.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.lblStockTagProduct.Appearance.Options.UseFont = true;
            this.lblStockTagProduct.Location = new System.Drawing.Point(1906, 919);
            this.lblStockTagProduct.Margin = new System.Windows.Forms.Padding(6, 6, 6, 6);
            this.lblStockTagProduct.Name = "lblStockTagProduct";
            this.lblStockTagProduct.Size = new System.Drawing.Size(884, 67);
            this.lblStockTagProduct.StyleController = this.layoutControl1;
            this.lblStockTagProduct.TabIndex = 3;
            this.lblStockTagProduct.Text = " lblStockTagProduct";
            // 
            // labelUserName
            // 
            this.labelUserName.Appearance.ForeColor = System.Drawing.Color.Red;
            this.labelUserName.Appearance.Options.UseForeColor = true;
            this.labelUserName.Location = new System.Drawing.Point(1026, 175);
            this.labelUserName.Margin = new System.Windows.Forms.Padding(6, 6, 6, 6);
            this.labelUserName.Name = "labelUserName";
            this.labelUserName.Size = new System.Drawing.Size(580, 79);
            this.labelUserName.StyleController = this.layoutControl1;
            this.labelUserName.TabIndex = 4;
            this.labelUserName.Text = "NOT LOGGED IN";
            // 
            // txtBarcode
            // 
            this.txtBarcode.EditValue = "TEST";
            this.txtBarcode.Enabled = false;
            this.txtBarcode.Location = new System.Drawing.Point(244, 1251);
            this.txtBarcode.Margin = new System.Windows.Forms.Padding(6, 6, 6, 6);
            this.txtBarcode.Name = "txtBarcode";
            this.txtBarcode.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 16F);
            this.txtBarcode.Properties.Appearance.Options.UseFont = true;
            this.txtBarcode.Properties.AutoHeight = false;
            this.txtBarcode.Size = new System.Drawing.Size(2210, 105);
            this.txtBarcode.StyleController = this.layoutControl1;
            this.txtBarcode.TabIndex = 1;
            this.txtBarcode.EditValueChanged += new System.EventHandler(this.txtBarcode_EditValueChanged);
            this.txtBarcode.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtBarcode_KeyDown);
            this.txtBarcode.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtBarcode_KeyPress);
            // 
            // btnProcess
            // 
            this.btnProcess.AllowFocus = false;
            this.btnProcess.Enabled = false;
            this.btnProcess.Location = new System.Drawing.Point(2482, 1251);
            this.btnProcess.Margin = new System.Windows.Forms.Padding(6, 6, 6, 6);
            this.btnProcess.Name = "btnProcess";
            this.btnProcess.Size = new System.Drawing.Size(356, 105);
            this.btnProcess.StyleController = this.layoutControl1;
            this.btnProcess.TabIndex = 4;
            this.btnProcess.TabStop = false;
            this.btnProcess.Text = "Process";
            this.btnProcess.Click += new System.EventHandler(this.btnProcess_Click);
            // 
            // Root
            // 
            this.Root.AppearanceGroup.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.Root.AppearanceGroup.Options.UseFont = true;
            this.Root.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.Root.AppearanceItemCaption.ForeColor = System.Drawing.Color.DimGray;
            this.Root.AppearanceItemCaption.Options.UseFont = true;
            this.Root.AppearanceItemCaption.Options.UseForeColor = true;
            this.Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.Root.GroupBordersVisible = false;
            this.Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem2,
            this.layoutControlItem1,
            this.emptySpaceItem3,
            this.emptySpaceItem4,
            this.layoutControlGroup1,
            this.layoutControlGroup3,
            this.layoutControlItem4,
            this.layoutControlGroup2,
            this.emptySpaceItem6,
            this.layoutControlItem7,
            this.emptySpaceItem1});
            this.Root.Name = "Root";
            this.Root.Size = new System.Drawing.Size(2862, 1456);
            this.Root.TextVisible = false;
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.layoutControlItem2.AppearanceItemCaption.ForeColor = System.Drawing.Color.DimGray;
            this.layoutControlItem2.AppearanceItemCaption.Options.UseFont = true;
            this.layoutControlItem2.AppearanceItemCaption.Options.UseForeColor = true;
            this.layoutControlItem2.Control = this.txtBarcode;
            this.layoutControlItem2.Location = new System.Drawing.Point(0, 1228);
            this.layoutControlItem2.MaxSize = new System.Drawing.Size(0, 113);
            this.layoutControlItem2.MinSize = new System.Drawing.Size(372, 113);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(2438, 113);
            this.layoutControlItem2.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem2.Text = "Scan Barcode";
            this.layoutControlItem2.TextSize = new System.Drawing.Size(196, 33);
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 10F);
            this.layoutControlItem1.AppearanceItemCaption.Options.UseFont = true;
            this.layoutControlItem1.Control = this.btnProcess;
            this.layoutControlItem1.Location = new System.Drawing.Point(2458, 1228);
            this.layoutControlItem1.MaxSize = new System.Drawing.Size(364, 113);
            this.layoutControlItem1.MinSize = new System.Drawing.Size(364, 113);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(364, 113);
            this.layoutControlItem1.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem1.TextVisible = false;
            // 
            // emptySpaceItem3
            // 
            this.emptySpaceItem3.Location = new System.Drawing.Point(0, 1209);
            this.emptySpaceItem3.MaxSize = new System.Drawing.Size(2050, 19);
            this.emptySpaceItem3.MinSize = new System.Drawing.Size(2050, 19);
            this.emptySpaceItem3.Name = "emptySpaceItem3";
            this.emptySpaceItem3.Size = new System.Drawing.Size(2822, 19);
            this.emptySpaceItem3.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            // 
            // emptySpaceItem4
            // 
            this.emptySpaceItem4.Location = new System.Drawing.Point(2438, 1228);
            this.emptySpaceItem4.MaxSize = new System.Drawing.Size(20, 113);
            this.emptySpaceItem4.MinSize = new System.Drawing.Size(20, 113);
            this.emptySpaceItem4.Name = "emptySpaceItem4";
            this.emptySpaceItem4.Size = new System.Drawing.Size(20, 113);
            this.emptySpaceItem4.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.emptySpaceItem5,
            this.layoutControlItem14,
            this.layoutControlItem15,
            this.layoutControlItem3});
            this.layoutControlGroup1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup1.Name = "layoutControlGroup1";
            this.layoutControlGroup1.Size = new System.Drawing.Size(758, 445);
            this.layoutControlGroup1.Text = "Device Information";
            // 
            // emptySpaceItem5
            // 
            this.emptySpaceItem5.Location = new System.Drawing.Point(0, 261);
            this.emptySpaceItem5.MaxSize = new System.Drawing.Size(0, 96);
            this.emptySpaceItem5.MinSize = new System.Drawing.Size(208, 96);
            this.emptySpaceItem5.Name = "emptySpaceItem5";
            this.emptySpaceItem5.Size = new System.Drawing.Size(710, 96);
            this.emptySpaceItem5.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            // 
            // layoutControlItem14
            // 
            this.layoutControlItem14.Control = this.txtMACAddress;
            this.layoutControlItem14.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem14.MaxSize = new System.Drawing.Size(0, 87);
            this.layoutControlItem14.MinSize = new System.Drawing.Size(316, 87);
            this.layoutControlItem14.Name = "layoutControlItem14";
            this.layoutControlItem14.Size = new System.Drawing.Size(710, 87);
            this.layoutControlItem14.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem14.Text = "MAC Address";
            this.layoutControlItem14.TextSize = new System.Drawing.Size(196, 33);
            // 
            // layoutControlItem15
            // 
            this.layoutControlItem15.Control = this.txtIPAddress;
            this.layoutControlItem15.Location = new System.Drawing.Point(0, 87);
            this.layoutControlItem15.MaxSize = new System.Drawing.Size(0, 87);
            this.layoutControlItem15.MinSize = new System.Drawing.Size(316, 87);
            this.layoutControlItem15.Name = "layoutControlItem15";
            this.layoutControlItem15.Size = new System.Drawing.Size(710, 87);
            this.layoutControlItem15.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem15.Text = "IP Address";
            this.layoutControlItem15.TextSize = new System.Drawing.Size(196, 33);
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.Control = this.lblDeviceStatus;
            this.layoutControlItem3.Location = new System.Drawing.Point(0, 174);
            this.layoutControlItem3.MaxSize = new System.Drawing.Size(0, 87);
            this.layoutControlItem3.MinSize = new System.Drawing.Size(490, 87);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Size = new System.Drawing.Size(710, 87);
            this.layoutControlItem3.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem3.Text = "Status";
            this.layoutControlItem3.TextSize = new System.Drawing.Size(196, 33);
            // 
            // layoutControlGroup3
            // 
            this.layoutControlGroup3.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.grpStockTagInfo,
            this.layoutControlItem16});
            this.layoutControlGroup3.Location = new System.Drawing.Point(1614, 0);
            this.layoutControlGroup3.Name = "layoutControlGroup3";
            this.layoutControlGroup3.Size = new System.Drawing.Size(1208, 1209);
            this.layoutControlGroup3.Text = "Tag Information";
            // 
            // grpStockTagInfo
            // 
            this.grpStockTagInfo.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem5,
            this.layoutControlItem8,
            this.layoutControlItem9,
            this.lciLblStockTagScanMessage,
            this.lciBtnStockTagChangeQty});
            this.grpStockTagInfo.Location = new System.Drawing.Point(0, 683);
            this.grpStockTagInfo.Name = "grpStockTagInfo";
            this.grpStockTagInfo.Size = new System.Drawing.Size(1160, 438);
            this.grpStockTagInfo.Text = "Stock Tag Information";
            this.grpStockTagInfo.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // layoutControlItem5
            // 
            this.layoutControlItem5.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.layoutControlItem5.AppearanceItemCaption.ForeColor = System.Drawing.Color.DimGray;
            this.layoutControlItem5.AppearanceItemCaption.Options.UseFont = true;
            this.layoutControlItem5.AppearanceItemCaption.Options.UseForeColor = true;
            this.layoutControlItem5.Control = this.lblStockBarCode;
            this.layoutControlItem5.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem5.MaxSize = new System.Drawing.Size(0, 83);
            this.layoutControlItem5.MinSize = new System.Drawing.Size(448, 83);
            this.layoutControlItem5.Name = "layoutControlItem5";
            this.layoutControlItem5.Size = new System.Drawing.Size(1112, 83);
            this.layoutControlItem5.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem5.Text = "Barcode";
            this.layoutControlItem5.TextSize = new System.Drawing.Size(196, 33);
            // 
            // layoutControlItem8
            // 
            this.layoutControlItem8.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.layoutControlItem8.AppearanceItemCaption.ForeColor = System.Drawing.Color.DimGray;
            this.layoutControlItem8.AppearanceItemCaption.Options.UseFont = true;
            this.layoutControlItem8.AppearanceItemCaption.Options.UseForeColor = true;
            this.layoutControlItem8.Control = this.lblStockTagProduct;
            this.layoutControlItem8.Location = new System.Drawing.Point(0, 83);
            this.layoutControlItem8.MaxSize = new System.Drawing.Size(0, 75);
            this.layoutControlItem8.MinSize = new System.Drawing.Size(196, 75);
            this.layoutControlItem8.Name = "layoutControlItem8";
            this.layoutControlItem8.Size = new System.Drawing.Size(1112, 75);
            this.layoutControlItem8.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem8.Text = "Product";
            this.layoutControlItem8.TextSize = new System.Drawing.Size(196, 33);
            // 
            // layoutControlItem9
            // 
            this.layoutControlItem9.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.layoutControlItem9.AppearanceItemCaption.ForeColor = System.Drawing.Color.DimGray;
            this.layoutControlItem9.AppearanceItemCaption.Options.UseFont = true;
            this.layoutControlItem9.AppearanceItemCaption.Options.UseForeColor = true;
            this.layoutControlItem9.Control = this.lblStockTagQty;
            this.layoutControlItem9.Location = new System.Drawing.Point(0, 158);
            this.layoutControlItem9.MaxSize = new System.Drawing.Size(0, 79);
            this.layoutControlItem9.MinSize = new System.Drawing.Size(158, 79);
            this.layoutControlItem9.Name = "layoutControlItem9";
            this.layoutControlItem9.Size = new System.Drawing.Size(1112, 79);
            this.layoutControlItem9.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem9.Text = "Quantity";
            this.layoutControlItem9.TextSize = new System.Drawing.Size(196, 33);
            // 
            // lciLblStockTagScanMessage
            // 
            this.lciLblStockTagScanMessage.Control = this.lblStockTagScanMessage;
            this.lciLblStockTagScanMessage.Location = new System.Drawing.Point(322, 237);
            this.lciLblStockTagScanMessage.MinSize = new System.Drawing.Size(356, 44);
            this.lciLblStockTagScanMessage.Name = "lciLblStockTagScanMessage";
            this.lciLblStockTagScanMessage.Size = new System.Drawing.Size(790, 113);
            this.lciLblStockTagScanMessage.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lciLblStockTagScanMessage.TextVisible = false;
            // 
            // lciBtnStockTagChangeQty
            // 
            this.lciBtnStockTagChangeQty.Control = this.btnStockTagChangeQty;
            this.lciBtnStockTagChangeQty.Location = new System.Drawing.Point(0, 237);
            this.lciBtnStockTagChangeQty.MinSize = new System.Drawing.Size(224, 54);
            this.lciBtnStockTagChangeQty.Name = "lciBtnStockTagChangeQty";
            this.lciBtnStockTagChangeQty.Size = new System.Drawing.Size(322, 113);
            this.lciBtnStockTagChangeQty.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lciBtnStockTagChangeQty.TextVisible = false;
            // 
            // layoutControlItem16
            // 
            this.layoutControlItem16.Control = this.barInfoDataLayoutControl;
            this.layoutControlItem16.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem16.Name = "layoutControlItem16";
            this.layoutControlItem16.Size = new System.Drawing.Size(1160, 683);
            this.layoutControlItem16.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItem16.TextVisible = false;
            // 
            // layoutControlItem4
            // 
            this.layoutControlItem4.Control = this.grdScanHistory;
            this.layoutControlItem4.Location = new System.Drawing.Point(0, 466);
            this.layoutControlItem4.MinSize = new System.Drawing.Size(260, 100);
            this.layoutControlItem4.Name = "layoutControlItem4";
            this.layoutControlItem4.Size = new System.Drawing.Size(1614, 743);
            this.layoutControlItem4.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem4.Text = "Scan History";
            this.layoutControlItem4.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItem4.TextSize = new System.Drawing.Size(196, 33);
            // 
            // layoutControlGroup2
            // 
            this.layoutControlGroup2.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem6,
            this.layoutControlItem13,
            this.emptySpaceItem2,
            this.layoutControlItem11,
            this.layoutControlItem10});
            this.layoutControlGroup2.Location = new System.Drawing.Point(758, 0);
            this.layoutControlGroup2.Name = "layoutControlGroup2";
            this.layoutControlGroup2.Size = new System.Drawing.Size(856, 445);
            this.layoutControlGroup2.Text = "Scanner Status";
            // 
            // layoutControlItem6
            // 
            this.layoutControlItem6.AppearanceItemCaption.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.layoutControlItem6.AppearanceItemCaption.ForeColor = System.Drawing.Color.DimGray;
            this.layoutControlItem6.AppearanceItemCaption.Options.UseFont = true;
            this.layoutControlItem6.AppearanceItemCaption.Options.UseForeColor = true;
            this.layoutControlItem6.Control = this.labelUserName;
            this.layoutControlItem6.Location = new System.Drawing.Point(0, 87);
            this.layoutControlItem6.MaxSize = new System.Drawing.Size(0, 87);
            this.layoutControlItem6.MinSize = new System.Drawing.Size(460, 87);
            this.layoutControlItem6.Name = "layoutControlItem6";
            this.layoutControlItem6.Size = new System.Drawing.Size(808, 87);
            this.layoutControlItem6.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem6.Text = "Employee";
            this.layoutControlItem6.TextLocation = DevExpress.Utils.Locations.Left;
            this.layoutControlItem6.TextSize = new System.Drawing.Size(196, 30);
            // 
            // layoutControlItem13
            // 
            this.layoutControlItem13.Control = this.lblScannerName;
            this.layoutControlItem13.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem13.MaxSize = new System.Drawing.Size(0, 87);
            this.layoutControlItem13.MinSize = new System.Drawing.Size(418, 87);
            this.layoutControlItem13.Name = "layoutControlItem13";
            this.layoutControlItem13.Size = new System.Drawing.Size(808, 87);
            this.layoutControlItem13.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem13.Text = "Scanner Name";
            this.layoutControlItem13.TextSize = new System.Drawing.Size(196, 33);
            // 
            // emptySpaceItem2
            // 
            this.emptySpaceItem2.Location = new System.Drawing.Point(0, 261);
            this.emptySpaceItem2.MaxSize = new System.Drawing.Size(0, 90);
            this.emptySpaceItem2.MinSize = new System.Drawing.Size(208, 90);
            this.emptySpaceItem2.Name = "emptySpaceItem2";
            this.emptySpaceItem2.Size = new System.Drawing.Size(808, 96);
            this.emptySpaceItem2.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            // 
            // layoutControlItem11
            // 
            this.layoutControlItem11.Control = this.lblDowntimeStatus;
            this.layoutControlItem11.Location = new System.Drawing.Point(0, 174);
            this.layoutControlItem11.MaxSize = new System.Drawing.Size(0, 87);
            this.layoutControlItem11.MinSize = new System.Drawing.Size(404, 87);
            this.layoutControlItem11.Name = "layoutControlItem11";
            this.layoutControlItem11.Size = new System.Drawing.Size(540, 87);
            this.layoutControlItem11.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem11.Text = "Downtime";
            this.layoutControlItem11.TextSize = new System.Drawing.Size(196, 33);
            // 
            // layoutControlItem10
            // 
            this.layoutControlItem10.Control = this.btnDowntimeRecording;
            this.layoutControlItem10.Location = new System.Drawing.Point(540, 174);
            this.layoutControlItem10.MaxSize = new System.Drawing.Size(268, 87);
            this.layoutControlItem10.MinSize = new System.Drawing.Size(268, 87);
            this.layoutControlItem10.Name = "layoutControlItem10";
            this.layoutControlItem10.Size = new System.Drawing.Size(268, 87);
            this.layoutControlItem10.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem10.TextVisible = false;
            // 
            // emptySpaceItem6
            // 
            this.emptySpaceItem6.Location = new System.Drawing.Point(0, 445);
            this.emptySpaceItem6.MaxSize = new System.Drawing.Size(0, 21);
            this.emptySpaceItem6.MinSize = new System.Drawing.Size(20, 21);
            this.emptySpaceItem6.Name = "emptySpaceItem6";
            this.emptySpaceItem6.Size = new System.Drawing.Size(1614, 21);
            this.emptySpaceItem6.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            // 
            // layoutControlItem7
            // 
            this.layoutControlItem7.Control = this.pictureEdit1;
            this.layoutControlItem7.Location = new System.Drawing.Point(0, 1360);
            this.layoutControlItem7.MaxSize = new System.Drawing.Size(0, 58);
            this.layoutControlItem7.MinSize = new System.Drawing.Size(48, 58);
            this.layoutControlItem7.Name = "layoutControlItem7";
            this.layoutControlItem7.Size = new System.Drawing.Size(2822, 58);
            this.layoutControlItem7.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem7.TextVisible = false;
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.Location = new System.Drawing.Point(0, 1341);
            this.emptySpaceItem1.MaxSize = new System.Drawing.Size(0, 19);
            this.emptySpaceItem1.MinSize = new System.Drawing.Size(20, 19);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(2822, 19);
            this.emptySpaceItem1.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            // 
            // layoutControlItem12
            // 
            this.layoutControlItem12.Location = new System.Drawing.Point(0, 518);
            this.layoutControlItem12.Name = "layoutControlItem12";
            this.layoutControlItem12.Size = new System.Drawing.Size(1025, 25);
            this.layoutControlItem12.TextSize = new System.Drawing.Size(50, 20);
            // 
            // svgImageCollection1
            // 
            this.svgImageCollection1.Add("info", "image://svgimages/outlook inspired/about.svg");
            this.svgImageCollection1.Add("update", "image://svgimages/spreadsheet/refreshallpivottable.svg");
            // 
            // splashScreenManager1
            // 
            this.splashScreenManager1.ClosingDelay = 500;
            // 
            // MainForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(12F, 25F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(2862, 1456);
            this.Controls.Add(this.layoutControl1);
            this.IconOptions.Icon = ((System.Drawing.Icon)(resources.GetObject("MainForm.IconOptions.Icon")));
            this.Margin = new System.Windows.Forms.Padding(6, 6, 6, 6);
            this.MinimumSize = new System.Drawing.Size(2100, 1096);
            this.Name = "MainForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "BitScan";
            this.Activated += new System.EventHandler(this.MainForm_Activated);
            this.Shown += new System.EventHandler(this.MainForm_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barInfoDataLayoutControl)).EndInit();
            this.barInfoDataLayoutControl.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ProductTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ScheduleIDTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.MarkTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ShapeTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemsTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TagWeightTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ProdCommentTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SCHSectDescnTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.HeatNumberTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForScheduleID)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForShape)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForItems)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForHeatNumber)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForSCHSectDescn)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForProduct)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForProdComment)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForMark)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForTagWeight)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdScanHistory)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdViewScanHistory)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtIPAddress.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMACAddress.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBarcode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem14)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem15)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpStockTagInfo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciLblStockTagScanMessage)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciBtnStockTagChangeQty)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem16)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem13)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.svgImageCollection1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraEditors.SimpleButton btnProcess;
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraEditors.TextEdit txtBarcode;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraEditors.LabelControl labelUserName;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem12;
        private DevExpress.XtraEditors.LabelControl lblStockBarCode;
        private DevExpress.XtraEditors.LabelControl lblStockTagQty;
        private DevExpress.XtraEditors.LabelControl lblStockTagProduct;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem8;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem9;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem3;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem4;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem5;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup2;
        private DevExpress.XtraLayout.LayoutControlGroup grpStockTagInfo;
        private DevExpress.XtraEditors.TextEdit txtIPAddress;
        private DevExpress.XtraEditors.TextEdit txtMACAddress;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem14;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem15;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup3;
        private DevExpress.XtraEditors.LabelControl lblDeviceStatus;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraEditors.LabelControl lblScannerName;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem13;
        private DevExpress.Utils.SvgImageCollection svgImageCollection1;
        private DevExpress.XtraGrid.GridControl grdScanHistory;
        private DevExpress.XtraGrid.Views.Grid.GridView grdViewScanHistory;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn3;
        private DevExpress.XtraSplashScreen.SplashScreenManager splashScreenManager1;
        private DevExpress.XtraDataLayout.DataLayoutControl barInfoDataLayoutControl;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup4;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem16;
        private DevExpress.XtraEditors.TextEdit ProductTextEdit;
        private DevExpress.XtraEditors.TextEdit ScheduleIDTextEdit;
        private DevExpress.XtraEditors.TextEdit MarkTextEdit;
        private DevExpress.XtraEditors.TextEdit ShapeTextEdit;
        private DevExpress.XtraEditors.TextEdit ItemsTextEdit;
        private DevExpress.XtraEditors.TextEdit TagWeightTextEdit;
        private DevExpress.XtraEditors.TextEdit ProdCommentTextEdit;
        private DevExpress.XtraEditors.TextEdit SCHSectDescnTextEdit;
        private DevExpress.XtraEditors.TextEdit HeatNumberTextEdit;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup5;
        private DevExpress.XtraLayout.LayoutControlItem ItemForProduct;
        private DevExpress.XtraLayout.LayoutControlItem ItemForScheduleID;
        private DevExpress.XtraLayout.LayoutControlItem ItemForMark;
        private DevExpress.XtraLayout.LayoutControlItem ItemForShape;
        private DevExpress.XtraLayout.LayoutControlItem ItemForItems;
        private DevExpress.XtraLayout.LayoutControlItem ItemForTagWeight;
        private DevExpress.XtraLayout.LayoutControlItem ItemForProdComment;
        private DevExpress.XtraLayout.LayoutControlItem ItemForSCHSectDescn;
        private DevExpress.XtraLayout.LayoutControlItem ItemForHeatNumber;
        private DevExpress.XtraEditors.LabelControl lblStockTagScanMessage;
        private DevExpress.XtraLayout.LayoutControlItem lciLblStockTagScanMessage;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem6;
        private DevExpress.XtraEditors.PictureEdit pictureEdit1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem7;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem7;
        private DevExpress.XtraEditors.SimpleButton btnStockTagChangeQty;
        private DevExpress.XtraLayout.LayoutControlItem lciBtnStockTagChangeQty;
        private DevExpress.XtraEditors.SimpleButton btnDowntimeRecording;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem10;
        private DevExpress.XtraEditors.LabelControl lblDowntimeStatus;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem11;
    }
}
