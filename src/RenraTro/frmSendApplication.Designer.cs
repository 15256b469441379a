namespace RenraTro
{
    partial class frmSendApplication
    {
        /// <summary>
        /// 設計工具所需的變數。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清除任何使用中的資源。
        /// </summary>
        /// <param name="disposing">如果應該處置 Managed 資源則為 true，否則為 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form 設計工具產生的程式碼

        /// <summary>
        /// 此為設計工具支援所需的方法 - 請勿使用程式碼編輯器
        /// 修改此方法的內容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmSendApplication));
            this.gbxCommunication = new System.Windows.Forms.GroupBox();
            this.btnAddMAC = new System.Windows.Forms.Button();
            this.lblDeviceMac = new System.Windows.Forms.Label();
            this.cbxDevicesMac = new System.Windows.Forms.ComboBox();
            this.cbxDownload = new System.Windows.Forms.ComboBox();
            this.lblDownload = new System.Windows.Forms.Label();
            this.cbxComport = new System.Windows.Forms.ComboBox();
            this.cbxBaudrate = new System.Windows.Forms.ComboBox();
            this.lblBaudrate = new System.Windows.Forms.Label();
            this.lblComport = new System.Windows.Forms.Label();
            this.sspMain = new System.Windows.Forms.StatusStrip();
            this.tssClock = new System.Windows.Forms.ToolStripStatusLabel();
            this.tsbMain = new System.Windows.Forms.ToolStripProgressBar();
            this.imlMain = new System.Windows.Forms.ImageList(this.components);
            this.bgwRemote = new System.ComponentModel.BackgroundWorker();
            this.panCancel = new System.Windows.Forms.Panel();
            this.lblMsg = new System.Windows.Forms.Label();
            this.btnCancel = new System.Windows.Forms.Button();
            this.btnSend = new System.Windows.Forms.Button();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.gbxCommunication.SuspendLayout();
            this.sspMain.SuspendLayout();
            this.panCancel.SuspendLayout();
            this.SuspendLayout();
            // 
            // gbxCommunication
            // 
            this.gbxCommunication.Controls.Add(this.btnAddMAC);
            this.gbxCommunication.Controls.Add(this.lblDeviceMac);
            this.gbxCommunication.Controls.Add(this.cbxDevicesMac);
            this.gbxCommunication.Controls.Add(this.cbxDownload);
            this.gbxCommunication.Controls.Add(this.lblDownload);
            this.gbxCommunication.Controls.Add(this.cbxComport);
            this.gbxCommunication.Controls.Add(this.cbxBaudrate);
            this.gbxCommunication.Controls.Add(this.lblBaudrate);
            this.gbxCommunication.Controls.Add(this.lblComport);
            this.gbxCommunication.Location = new System.Drawing.Point(10, 9);
            this.gbxCommunication.Name = "gbxCommunication";
            this.gbxCommunication.Size = new System.Drawing.Size(472, 95);
            this.gbxCommunication.TabIndex = 173;
            this.gbxCommunication.TabStop = false;
            this.gbxCommunication.Tag = "Communication parameters";
            this.gbxCommunication.Text = "Communication parameters";
            // 
            // btnAddMAC
            // 
            this.btnAddMAC.Location = new System.Drawing.Point(358, 97);
            this.btnAddMAC.Name = "btnAddMAC";
            this.btnAddMAC.Size = new System.Drawing.Size(100, 24);
            this.btnAddMAC.TabIndex = 180;
            this.btnAddMAC.Text = "Add";
            this.btnAddMAC.UseVisualStyleBackColor = true;
            this.btnAddMAC.Click += new System.EventHandler(this.btnAddMAC_Click);
            // 
            // lblDeviceMac
            // 
            this.lblDeviceMac.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDeviceMac.ForeColor = System.Drawing.Color.Black;
            this.lblDeviceMac.Location = new System.Drawing.Point(19, 101);
            this.lblDeviceMac.Name = "lblDeviceMac";
            this.lblDeviceMac.Size = new System.Drawing.Size(100, 16);
            this.lblDeviceMac.TabIndex = 179;
            this.lblDeviceMac.Tag = "Device Mac :";
            this.lblDeviceMac.Text = "Device Mac :";
            this.lblDeviceMac.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cbxDevicesMac
            // 
            this.cbxDevicesMac.Font = new System.Drawing.Font("Consolas", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbxDevicesMac.FormattingEnabled = true;
            this.cbxDevicesMac.Items.AddRange(new object[] {
            "AA : BB : CC : DD : EE : FF",
            "CC : CC : CC : CC : CC : CC",
            "DD : DD : DD : DD : DD : DD",
            "EE : EE : EE : EE : EE : EE",
            "FF : FF : FF : FF : FF : FF"});
            this.cbxDevicesMac.Location = new System.Drawing.Point(121, 98);
            this.cbxDevicesMac.Name = "cbxDevicesMac";
            this.cbxDevicesMac.Size = new System.Drawing.Size(219, 23);
            this.cbxDevicesMac.TabIndex = 178;
            this.cbxDevicesMac.Text = "AA : BB : CC : DD : EE : FF";
            this.cbxDevicesMac.SelectedIndexChanged += new System.EventHandler(this.cbxDevicesMac_SelectedIndexChanged);
            this.cbxDevicesMac.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.cbxDevicesMac_KeyPress);
            this.cbxDevicesMac.KeyUp += new System.Windows.Forms.KeyEventHandler(this.cbxDevicesMac_KeyUp);
            this.cbxDevicesMac.MouseClick += new System.Windows.Forms.MouseEventHandler(this.cbxDevicesMac_MouseClick);
            // 
            // cbxDownload
            // 
            this.cbxDownload.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxDownload.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbxDownload.FormattingEnabled = true;
            this.cbxDownload.Items.AddRange(new object[] {
            "RS232/USB VCOM"});
            this.cbxDownload.Location = new System.Drawing.Point(121, 63);
            this.cbxDownload.Name = "cbxDownload";
            this.cbxDownload.Size = new System.Drawing.Size(219, 24);
            this.cbxDownload.TabIndex = 65;
            this.cbxDownload.SelectedIndexChanged += new System.EventHandler(this.cbxComport_SelectedIndexChanged);
            // 
            // lblDownload
            // 
            this.lblDownload.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDownload.ForeColor = System.Drawing.Color.Black;
            this.lblDownload.Location = new System.Drawing.Point(19, 67);
            this.lblDownload.Name = "lblDownload";
            this.lblDownload.Size = new System.Drawing.Size(84, 16);
            this.lblDownload.TabIndex = 64;
            this.lblDownload.Tag = "Interface :";
            this.lblDownload.Text = "Interface :";
            this.lblDownload.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cbxComport
            // 
            this.cbxComport.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxComport.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbxComport.FormattingEnabled = true;
            this.cbxComport.Location = new System.Drawing.Point(121, 28);
            this.cbxComport.Name = "cbxComport";
            this.cbxComport.Size = new System.Drawing.Size(111, 24);
            this.cbxComport.TabIndex = 61;
            this.cbxComport.SelectedIndexChanged += new System.EventHandler(this.cbxComport_SelectedIndexChanged);
            this.cbxComport.MouseDown += new System.Windows.Forms.MouseEventHandler(this.cbxComport_MouseDown);
            // 
            // cbxBaudrate
            // 
            this.cbxBaudrate.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxBaudrate.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbxBaudrate.FormattingEnabled = true;
            this.cbxBaudrate.Items.AddRange(new object[] {
            "115200",
            "57600",
            "38400",
            "19200",
            "9600"});
            this.cbxBaudrate.Location = new System.Drawing.Point(358, 28);
            this.cbxBaudrate.Name = "cbxBaudrate";
            this.cbxBaudrate.Size = new System.Drawing.Size(100, 24);
            this.cbxBaudrate.TabIndex = 63;
            this.cbxBaudrate.SelectedIndexChanged += new System.EventHandler(this.cbxComport_SelectedIndexChanged);
            // 
            // lblBaudrate
            // 
            this.lblBaudrate.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblBaudrate.ForeColor = System.Drawing.Color.Black;
            this.lblBaudrate.Location = new System.Drawing.Point(238, 31);
            this.lblBaudrate.Name = "lblBaudrate";
            this.lblBaudrate.Size = new System.Drawing.Size(130, 16);
            this.lblBaudrate.TabIndex = 62;
            this.lblBaudrate.Tag = "Baudrate :";
            this.lblBaudrate.Text = "Baudrate :";
            this.lblBaudrate.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblComport
            // 
            this.lblComport.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblComport.ForeColor = System.Drawing.Color.Black;
            this.lblComport.Location = new System.Drawing.Point(19, 31);
            this.lblComport.Name = "lblComport";
            this.lblComport.Size = new System.Drawing.Size(81, 16);
            this.lblComport.TabIndex = 60;
            this.lblComport.Tag = "COM :";
            this.lblComport.Text = "COM :";
            this.lblComport.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // sspMain
            // 
            this.sspMain.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tssClock,
            this.tsbMain});
            this.sspMain.Location = new System.Drawing.Point(0, 186);
            this.sspMain.Name = "sspMain";
            this.sspMain.Size = new System.Drawing.Size(487, 24);
            this.sspMain.TabIndex = 174;
            // 
            // tssClock
            // 
            this.tssClock.AutoSize = false;
            this.tssClock.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tssClock.ForeColor = System.Drawing.Color.Black;
            this.tssClock.Image = ((System.Drawing.Image)(resources.GetObject("tssClock.Image")));
            this.tssClock.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.tssClock.Name = "tssClock";
            this.tssClock.Size = new System.Drawing.Size(19, 19);
            this.tssClock.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // tsbMain
            // 
            this.tsbMain.MarqueeAnimationSpeed = 0;
            this.tsbMain.Name = "tsbMain";
            this.tsbMain.Size = new System.Drawing.Size(455, 18);
            // 
            // imlMain
            // 
            this.imlMain.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imlMain.ImageStream")));
            this.imlMain.TransparentColor = System.Drawing.Color.Transparent;
            this.imlMain.Images.SetKeyName(0, "Icon%2014.ico");
            this.imlMain.Images.SetKeyName(1, "barcode1.ico");
            this.imlMain.Images.SetKeyName(2, "images.ico");
            this.imlMain.Images.SetKeyName(3, "Time.ico");
            this.imlMain.Images.SetKeyName(4, "Screensaver Alt.ico");
            this.imlMain.Images.SetKeyName(5, "bin38.ico");
            this.imlMain.Images.SetKeyName(6, "bin62.ico");
            this.imlMain.Images.SetKeyName(7, "bin46.ico");
            this.imlMain.Images.SetKeyName(8, "Restricted.png");
            this.imlMain.Images.SetKeyName(9, "Icon%2001.ico");
            this.imlMain.Images.SetKeyName(10, "large_plus.ico");
            this.imlMain.Images.SetKeyName(11, "large_delete.ico");
            this.imlMain.Images.SetKeyName(12, "large_refresh.ico");
            this.imlMain.Images.SetKeyName(13, "write.ico");
            this.imlMain.Images.SetKeyName(14, "Task Manager.ico");
            this.imlMain.Images.SetKeyName(15, "MaxUp.bmp");
            this.imlMain.Images.SetKeyName(16, "MaxDown.bmp");
            this.imlMain.Images.SetKeyName(17, "Bug.ico");
            this.imlMain.Images.SetKeyName(18, "bin34.ico");
            this.imlMain.Images.SetKeyName(19, "bt.jpg");
            this.imlMain.Images.SetKeyName(20, "document_save_as.ico");
            this.imlMain.Images.SetKeyName(21, "setting_3.ico");
            this.imlMain.Images.SetKeyName(22, "download_database.ico");
            // 
            // bgwRemote
            // 
            this.bgwRemote.WorkerReportsProgress = true;
            this.bgwRemote.WorkerSupportsCancellation = true;
            this.bgwRemote.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bgwRemote_DoWork);
            this.bgwRemote.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(this.bgwRemote_ProgressChanged);
            this.bgwRemote.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.bgwRemote_RunWorkerCompleted);
            // 
            // panCancel
            // 
            this.panCancel.Controls.Add(this.lblMsg);
            this.panCancel.Controls.Add(this.btnCancel);
            this.panCancel.Controls.Add(this.btnSend);
            this.panCancel.Location = new System.Drawing.Point(10, 110);
            this.panCancel.Name = "panCancel";
            this.panCancel.Size = new System.Drawing.Size(472, 70);
            this.panCancel.TabIndex = 177;
            // 
            // lblMsg
            // 
            this.lblMsg.ForeColor = System.Drawing.Color.Blue;
            this.lblMsg.Location = new System.Drawing.Point(8, 6);
            this.lblMsg.Name = "lblMsg";
            this.lblMsg.Size = new System.Drawing.Size(458, 28);
            this.lblMsg.TabIndex = 169;
            this.lblMsg.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // btnCancel
            // 
            this.btnCancel.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnCancel.ImageIndex = 11;
            this.btnCancel.ImageList = this.imlMain;
            this.btnCancel.Location = new System.Drawing.Point(153, 38);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(169, 28);
            this.btnCancel.TabIndex = 168;
            this.btnCancel.Tag = "Cancel Download";
            this.btnCancel.Text = "Cancel Download";
            this.btnCancel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Visible = false;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnSend
            // 
            this.btnSend.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnSend.ImageIndex = 22;
            this.btnSend.ImageList = this.imlMain;
            this.btnSend.Location = new System.Drawing.Point(152, 39);
            this.btnSend.Name = "btnSend";
            this.btnSend.Size = new System.Drawing.Size(169, 28);
            this.btnSend.TabIndex = 167;
            this.btnSend.Tag = "Start Download";
            this.btnSend.Text = "Start Download";
            this.btnSend.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnSend.UseVisualStyleBackColor = true;
            this.btnSend.Click += new System.EventHandler(this.btnSend_Click);
            // 
            // frmSendApplication
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(487, 210);
            this.Controls.Add(this.panCancel);
            this.Controls.Add(this.sspMain);
            this.Controls.Add(this.gbxCommunication);
            this.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(4);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmSendApplication";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Tag = "Send Application";
            this.Text = "Send Application";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmSendApplication_FormClosing);
            this.Load += new System.EventHandler(this.frmSendApplication_Load);
            this.gbxCommunication.ResumeLayout(false);
            this.sspMain.ResumeLayout(false);
            this.sspMain.PerformLayout();
            this.panCancel.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.GroupBox gbxCommunication;
        private System.Windows.Forms.ComboBox cbxDownload;
        private System.Windows.Forms.Label lblDownload;
        private System.Windows.Forms.ComboBox cbxComport;
        private System.Windows.Forms.ComboBox cbxBaudrate;
        private System.Windows.Forms.Label lblBaudrate;
        private System.Windows.Forms.Label lblComport;
        internal System.Windows.Forms.StatusStrip sspMain;
        internal System.Windows.Forms.ToolStripStatusLabel tssClock;
        internal System.Windows.Forms.ToolStripProgressBar tsbMain;
        private System.Windows.Forms.ImageList imlMain;
        private System.ComponentModel.BackgroundWorker bgwRemote;
        private System.Windows.Forms.Panel panCancel;
        private System.Windows.Forms.Label lblMsg;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.Button btnSend;
        private System.Windows.Forms.ComboBox cbxDevicesMac;
        private System.Windows.Forms.Label lblDeviceMac;
        private System.Windows.Forms.Button btnAddMAC;
        private System.Windows.Forms.ToolTip toolTip1;

    }
}
