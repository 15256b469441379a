/*
 * A Windows Forms dialog that pulls stored records from a serial-attached device and writes them
 * to a text file. The settings on the form are saved to and restored from one row of an OLE DB
 * (Jet) settings file; each control change writes that row again. The Start button copies the port
 * and baud rate into fields and starts a BackgroundWorker. The worker finds the port (by USB
 * VID/PID when "AUTO" is chosen), runs an ACK/NAK exchange, and collects each packet into
 * recvData. When the worker completes, the UI thread decodes the packets with the chosen encoding
 * and writes them to the file.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Windows.Forms;
using System.Drawing;
using System.Management;
using System.Data;
using System.Data.OleDb;
using System.Threading;
using System.IO.Ports;
using Microsoft.VisualBasic;
using System.IO;
using Microsoft.VisualBasic.CompilerServices;

namespace RenraTro
{
    public class frmDataTransfer : System.Windows.Forms.Form
    { 
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.ComboBox cbxDownload;
        private System.Windows.Forms.Label lblDownload;
        private System.Windows.Forms.Button btnSend;
        private System.Windows.Forms.ComboBox cbxComport;
        private System.Windows.Forms.ComboBox cbxBaudrate;
        private System.Windows.Forms.Label lblBaudrate;
        private System.Windows.Forms.Label lblComport;
        private System.Windows.Forms.GroupBox gbxCommunication;
        private System.Windows.Forms.CheckBox chkFile_ViewData;
        private System.Windows.Forms.CheckBox chkFile_LineFeed;
        private System.Windows.Forms.CheckBox chkFile_Return;
        private System.Windows.Forms.ComboBox cbxFile_SaveMode;
        private System.Windows.Forms.Label lblFile_SaveMode;
        private System.Windows.Forms.Button btnFile_Directory;
        private System.Windows.Forms.GroupBox gbxFile;
        private System.Windows.Forms.TextBox txtFile_Directory;
        private System.Windows.Forms.Label lblFile_Directory;
        private System.Windows.Forms.ImageList imlMain;
        internal System.Windows.Forms.StatusStrip sspMain;
        internal System.Windows.Forms.ToolStripStatusLabel tssClock;
        internal System.Windows.Forms.ToolStripProgressBar tsbMain;
        private System.ComponentModel.BackgroundWorker bgwRemote;
        private System.Windows.Forms.Panel panCancel;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.Label lblMsg;
        private System.Windows.Forms.Button btnConvert;
        private System.Windows.Forms.ComboBox cbxFile_Encoding;
        private System.Windows.Forms.Label lblFile_Encoding;

        /// <summary>
        /// The connection is opened by dbinit and released by dbRelease within each settings read
        /// or write, so it is not held open between calls.
        /// </summary>
        private OleDbConnection cnn;
        private OleDbDataReader dbReader;
        /// <summary>
        /// Set by PortOpen and PortClose and returned by PortStatus; it can differ from
        /// hComm.IsOpen when opening throws.
        /// </summary>
        private bool IsOpen;

        //declare Port
        public System.IO.Ports.SerialPort hComm = new System.IO.Ports.SerialPort();
        /// <summary>
        /// Path of the Jet database that holds the SETTINGS table, next to the executable.
        /// </summary>
        private string m_DevFile = Application.StartupPath + "\\settings.dat";
        private string language = "";
        /// <summary>
        /// Stays true until Load has filled the controls, so the change events raised while they
        /// are filled do not save the settings row.
        /// </summary>
        private bool started = true;

        /// <summary>
        /// Shared receive buffer; each ReadPort call in the worker replaces it with a new array.
        /// </summary>
        private byte[] g_cReceBuf = new byte[0];
        /// <summary>
        /// Each element is one received packet, still framed. The worker adds to it and
        /// RunWorkerCompleted reads it; the two never run at the same time.
        /// </summary>
        private List<byte[]> recvData = new List<byte[]>();

        /// <summary>
        /// The worker reads this field and may overwrite it with the rate at which the device
        /// answered the probe. btnSend_Click sets it from the combo box before each run.
        /// </summary>
        private int BaudRate = 115200;
        /// <summary>
        /// Port name for the worker; it starts as the combo text and SearchDevice_VCOM replaces it
        /// when the text is "AUTO".
        /// </summary>
        private string COM = "";

        /// <summary>
        /// USB product/vendor ID pair; SearchDevice_VCOM matches each pair as four uppercase hex
        /// digits inside the PnP device ID.
        /// </summary>
        private struct _HIDD
        {
            public UInt32 PID;
            public UInt32 VID;
        }

        public frmDataTransfer()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The language name is kept only for the Portuguese save-mode labels applied in Load.
        /// </summary>
        public frmDataTransfer(string lang)
        {
            language = lang;
            InitializeComponent();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region "Windows Form Designer"

        /// <summary>
        /// Builds the controls and wires their events. The file, save-mode and baud combos and the
        /// three check boxes all route to handlers that call UpdateCommSettings. The worker reports
        /// progress and supports cancellation. The baud items match the Baudrate array that DoWork
        /// walks.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmDataTransfer));
            this.cbxDownload = new System.Windows.Forms.ComboBox();
            this.lblDownload = new System.Windows.Forms.Label();
            this.btnSend = new System.Windows.Forms.Button();
            this.imlMain = new System.Windows.Forms.ImageList(this.components);
            this.cbxComport = new System.Windows.Forms.ComboBox();
            this.cbxBaudrate = new System.Windows.Forms.ComboBox();
            this.lblBaudrate = new System.Windows.Forms.Label();
            this.lblComport = new System.Windows.Forms.Label();
            this.gbxCommunication = new System.Windows.Forms.GroupBox();
            this.chkFile_ViewData = new System.Windows.Forms.CheckBox();
            this.chkFile_LineFeed = new System.Windows.Forms.CheckBox();
            this.chkFile_Return = new System.Windows.Forms.CheckBox();
            this.cbxFile_SaveMode = new System.Windows.Forms.ComboBox();
            this.lblFile_SaveMode = new System.Windows.Forms.Label();
            this.btnFile_Directory = new System.Windows.Forms.Button();
            this.gbxFile = new System.Windows.Forms.GroupBox();
            this.cbxFile_Encoding = new System.Windows.Forms.ComboBox();
            this.lblFile_Encoding = new System.Windows.Forms.Label();
            this.btnConvert = new System.Windows.Forms.Button();
            this.txtFile_Directory = new System.Windows.Forms.TextBox();
            this.lblFile_Directory = new System.Windows.Forms.Label();
            this.sspMain = new System.Windows.Forms.StatusStrip();
            this.tssClock = new System.Windows.Forms.ToolStripStatusLabel();
            this.tsbMain = new System.Windows.Forms.ToolStripProgressBar();
            this.bgwRemote = new System.ComponentModel.BackgroundWorker();
            this.panCancel = new System.Windows.Forms.Panel();
            this.lblMsg = new System.Windows.Forms.Label();
            this.btnCancel = new System.Windows.Forms.Button();
            this.gbxCommunication.SuspendLayout();
            this.gbxFile.SuspendLayout();
            this.sspMain.SuspendLayout();
            this.panCancel.SuspendLayout();
            this.SuspendLayout();
            // 
            // cbxDownload
            // 
            this.cbxDownload.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxDownload.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbxDownload.FormattingEnabled = true;
            this.cbxDownload.Items.AddRange(new object[] { "RS232/USB VCOM" });
            this.cbxDownload.Location = new System.Drawing.Point(105, 60);
            this.cbxDownload.Name = "cbxDownload";
            this.cbxDownload.Size = new System.Drawing.Size(207, 24);
            this.cbxDownload.TabIndex = 65;
            this.cbxDownload.SelectedIndexChanged += new System.EventHandler(this.cbxSettings_SelectedIndexChanged);
            // 
            // lblDownload
            // 
            this.lblDownload.AutoSize = true;
            this.lblDownload.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDownload.ForeColor = System.Drawing.Color.Black;
            this.lblDownload.Location = new System.Drawing.Point(19, 63);
            this.lblDownload.Name = "lblDownload";
            this.lblDownload.Size = new System.Drawing.Size(80, 16);
            this.lblDownload.TabIndex = 64;
            this.lblDownload.Tag = "Interface :";
            this.lblDownload.Text = "Interface :";
            this.lblDownload.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // btnSend
            // 
            this.btnSend.AutoSize = true;
            this.btnSend.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnSend.ImageIndex = 22;
            this.btnSend.ImageList = this.imlMain;
            this.btnSend.Location = new System.Drawing.Point(196, 39);
            this.btnSend.Name = "btnSend";
            this.btnSend.Size = new System.Drawing.Size(101, 26);
            this.btnSend.TabIndex = 167;
            this.btnSend.Tag = "Start Upload";
            this.btnSend.Text = "Start Upload";
            this.btnSend.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnSend.UseVisualStyleBackColor = true;
            this.btnSend.Click += new System.EventHandler(this.btnSend_Click);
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
            this.imlMain.Images.SetKeyName(23, "stock_convert.ico");
            this.imlMain.Images.SetKeyName(24, "text_document.ico");
            // 
            // cbxComport
            // 
            this.cbxComport.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxComport.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbxComport.FormattingEnabled = true;
            this.cbxComport.Location = new System.Drawing.Point(105, 28);
            this.cbxComport.Name = "cbxComport";
            this.cbxComport.Size = new System.Drawing.Size(111, 24);
            this.cbxComport.TabIndex = 61;
            this.cbxComport.SelectedIndexChanged += new System.EventHandler(this.cbxSettings_SelectedIndexChanged);
            this.cbxComport.MouseDown += new System.Windows.Forms.MouseEventHandler(this.cbxComport_MouseDown);
            // 
            // cbxBaudrate
            // 
            this.cbxBaudrate.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxBaudrate.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbxBaudrate.FormattingEnabled = true;
            this.cbxBaudrate.Items.AddRange(new object[] { "115200", "57600", "38400", "19200", "9600" });
            this.cbxBaudrate.Location = new System.Drawing.Point(362, 28);
            this.cbxBaudrate.Name = "cbxBaudrate";
            this.cbxBaudrate.Size = new System.Drawing.Size(97, 24);
            this.cbxBaudrate.TabIndex = 63;
            this.cbxBaudrate.SelectedIndexChanged += new System.EventHandler(this.cbxSettings_SelectedIndexChanged);
            // 
            // lblBaudrate
            // 
            this.lblBaudrate.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblBaudrate.ForeColor = System.Drawing.Color.Black;
            this.lblBaudrate.Location = new System.Drawing.Point(222, 31);
            this.lblBaudrate.Name = "lblBaudrate";
            this.lblBaudrate.Size = new System.Drawing.Size(138, 16);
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
            // gbxCommunication
            // 
            this.gbxCommunication.Controls.Add(this.cbxDownload);
            this.gbxCommunication.Controls.Add(this.lblDownload);
            this.gbxCommunication.Controls.Add(this.cbxComport);
            this.gbxCommunication.Controls.Add(this.cbxBaudrate);
            this.gbxCommunication.Controls.Add(this.lblBaudrate);
            this.gbxCommunication.Controls.Add(this.lblComport);
            this.gbxCommunication.Location = new System.Drawing.Point(12, 274);
            this.gbxCommunication.Name = "gbxCommunication";
            this.gbxCommunication.Size = new System.Drawing.Size(475, 97);
            this.gbxCommunication.TabIndex = 165;
            this.gbxCommunication.TabStop = false;
            this.gbxCommunication.Tag = "Communication parameters";
            this.gbxCommunication.Text = "Communication parameters";
            // 
            // chkFile_ViewData
            // 
            this.chkFile_ViewData.AutoSize = true;
            this.chkFile_ViewData.Checked = true;
            this.chkFile_ViewData.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkFile_ViewData.Location = new System.Drawing.Point(22, 226);
            this.chkFile_ViewData.Name = "chkFile_ViewData";
            this.chkFile_ViewData.Size = new System.Drawing.Size(186, 20);
            this.chkFile_ViewData.TabIndex = 9;
            this.chkFile_ViewData.Tag = "View the received data.";
            this.chkFile_ViewData.Text = "View the received data.";
            this.chkFile_ViewData.UseVisualStyleBackColor = true;
            this.chkFile_ViewData.CheckedChanged += new System.EventHandler(this.chkSettings_CheckedChanged);
            // 
            // chkFile_LineFeed
            // 
            this.chkFile_LineFeed.AutoSize = true;
            this.chkFile_LineFeed.Checked = true;
            this.chkFile_LineFeed.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkFile_LineFeed.Location = new System.Drawing.Point(22, 200);
            this.chkFile_LineFeed.Name = "chkFile_LineFeed";
            this.chkFile_LineFeed.Size = new System.Drawing.Size(299, 20);
            this.chkFile_LineFeed.TabIndex = 8;
            this.chkFile_LineFeed.Tag = "Add Line-Feed character to each record.";
            this.chkFile_LineFeed.Text = "Add Line-Feed character to each record.";
            this.chkFile_LineFeed.UseVisualStyleBackColor = true;
            this.chkFile_LineFeed.CheckedChanged += new System.EventHandler(this.chkSettings_CheckedChanged);
            // 
            // chkFile_Return
            // 
            this.chkFile_Return.AutoSize = true;
            this.chkFile_Return.Checked = true;
            this.chkFile_Return.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkFile_Return.Location = new System.Drawing.Point(22, 174);
            this.chkFile_Return.Name = "chkFile_Return";
            this.chkFile_Return.Size = new System.Drawing.Size(277, 20);
            this.chkFile_Return.TabIndex = 7;
            this.chkFile_Return.Tag = "Add Return character to each record.";
            this.chkFile_Return.Text = "Add Return character to each record.";
            this.chkFile_Return.UseVisualStyleBackColor = true;
            this.chkFile_Return.CheckedChanged += new System.EventHandler(this.chkSettings_CheckedChanged);
            // 
            // cbxFile_SaveMode
            // 
            this.cbxFile_SaveMode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxFile_SaveMode.FormattingEnabled = true;
            this.cbxFile_SaveMode.Items.AddRange(new object[] { "Overwrite", "Append" });
            this.cbxFile_SaveMode.Location = new System.Drawing.Point(169, 116);
            this.cbxFile_SaveMode.Name = "cbxFile_SaveMode";
            this.cbxFile_SaveMode.Size = new System.Drawing.Size(165, 24);
            this.cbxFile_SaveMode.TabIndex = 6;
            this.cbxFile_SaveMode.SelectedIndexChanged += new System.EventHandler(this.cbxSettings_SelectedIndexChanged);
            // 
            // lblFile_SaveMode
            // 
            this.lblFile_SaveMode.AutoSize = true;
            this.lblFile_SaveMode.Location = new System.Drawing.Point(19, 119);
            this.lblFile_SaveMode.Name = "lblFile_SaveMode";
            this.lblFile_SaveMode.Size = new System.Drawing.Size(97, 16);
            this.lblFile_SaveMode.TabIndex = 5;
            this.lblFile_SaveMode.Tag = "Save Mode : ";
            this.lblFile_SaveMode.Text = "Save Mode : ";
            // 
            // btnFile_Directory
            // 
            this.btnFile_Directory.AutoSize = true;
            this.btnFile_Directory.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnFile_Directory.ImageIndex = 24;
            this.btnFile_Directory.ImageList = this.imlMain;
            this.btnFile_Directory.Location = new System.Drawing.Point(376, 114);
            this.btnFile_Directory.Name = "btnFile_Directory";
            this.btnFile_Directory.Size = new System.Drawing.Size(83, 27);
            this.btnFile_Directory.TabIndex = 2;
            this.btnFile_Directory.Tag = "Browse";
            this.btnFile_Directory.Text = "Browse";
            this.btnFile_Directory.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnFile_Directory.UseVisualStyleBackColor = true;
            this.btnFile_Directory.Click += new System.EventHandler(this.btnFile_Directory_Click);
            // 
            // gbxFile
            // 
            this.gbxFile.Controls.Add(this.cbxFile_Encoding);
            this.gbxFile.Controls.Add(this.lblFile_Encoding);
            this.gbxFile.Controls.Add(this.btnConvert);
            this.gbxFile.Controls.Add(this.chkFile_ViewData);
            this.gbxFile.Controls.Add(this.chkFile_LineFeed);
            this.gbxFile.Controls.Add(this.chkFile_Return);
            this.gbxFile.Controls.Add(this.cbxFile_SaveMode);
            this.gbxFile.Controls.Add(this.lblFile_SaveMode);
            this.gbxFile.Controls.Add(this.btnFile_Directory);
            this.gbxFile.Controls.Add(this.txtFile_Directory);
            this.gbxFile.Controls.Add(this.lblFile_Directory);
            this.gbxFile.Location = new System.Drawing.Point(12, 12);
            this.gbxFile.Name = "gbxFile";
            this.gbxFile.Size = new System.Drawing.Size(475, 258);
            this.gbxFile.TabIndex = 164;
            this.gbxFile.TabStop = false;
            this.gbxFile.Tag = "File Properties";
            this.gbxFile.Text = "File Properties";
            // 
            // cbxFile_Encoding
            // 
            this.cbxFile_Encoding.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxFile_Encoding.FormattingEnabled = true;
            this.cbxFile_Encoding.Items.AddRange(new object[] { "ANSI", "Unicode Big Endian", "Unicode", "UTF7", "UTF8", "UTF32" });
            this.cbxFile_Encoding.Location = new System.Drawing.Point(169, 144);
            this.cbxFile_Encoding.Name = "cbxFile_Encoding";
            this.cbxFile_Encoding.Size = new System.Drawing.Size(165, 24);
            this.cbxFile_Encoding.TabIndex = 12;
            this.cbxFile_Encoding.SelectedIndexChanged += new System.EventHandler(this.cbxFile_Encoding_SelectedIndexChanged);
            // 
            // lblFile_Encoding
            // 
            this.lblFile_Encoding.AutoSize = true;
            this.lblFile_Encoding.Location = new System.Drawing.Point(19, 147);
            this.lblFile_Encoding.Name = "lblFile_Encoding";
            this.lblFile_Encoding.Size = new System.Drawing.Size(83, 16);
            this.lblFile_Encoding.TabIndex = 11;
            this.lblFile_Encoding.Tag = "Encoding : ";
            this.lblFile_Encoding.Text = "Encoding : ";
            // 
            // btnConvert
            // 
            this.btnConvert.AutoSize = true;
            this.btnConvert.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnConvert.ImageIndex = 23;
            this.btnConvert.ImageList = this.imlMain;
            this.btnConvert.Location = new System.Drawing.Point(337, 222);
            this.btnConvert.Name = "btnConvert";
            this.btnConvert.Size = new System.Drawing.Size(122, 27);
            this.btnConvert.TabIndex = 10;
            this.btnConvert.Tag = "Data Convert";
            this.btnConvert.Text = "Data Convert";
            this.btnConvert.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnConvert.UseVisualStyleBackColor = true;
            this.btnConvert.Click += new System.EventHandler(this.btnConvert_Click);
            // 
            // txtFile_Directory
            // 
            this.txtFile_Directory.BackColor = System.Drawing.Color.White;
            this.txtFile_Directory.Location = new System.Drawing.Point(22, 51);
            this.txtFile_Directory.Multiline = true;
            this.txtFile_Directory.Name = "txtFile_Directory";
            this.txtFile_Directory.ReadOnly = true;
            this.txtFile_Directory.Size = new System.Drawing.Size(436, 59);
            this.txtFile_Directory.TabIndex = 1;
            // 
            // lblFile_Directory
            // 
            this.lblFile_Directory.AutoSize = true;
            this.lblFile_Directory.Location = new System.Drawing.Point(25, 28);
            this.lblFile_Directory.Name = "lblFile_Directory";
            this.lblFile_Directory.Size = new System.Drawing.Size(87, 16);
            this.lblFile_Directory.TabIndex = 0;
            this.lblFile_Directory.Tag = "File Name : ";
            this.lblFile_Directory.Text = "File Name : ";
            // 
            // sspMain
            // 
            this.sspMain.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { this.tssClock, this.tsbMain });
            this.sspMain.Location = new System.Drawing.Point(0, 448);
            this.sspMain.Name = "sspMain";
            this.sspMain.Size = new System.Drawing.Size(501, 24);
            this.sspMain.TabIndex = 170;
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
            this.tsbMain.Size = new System.Drawing.Size(460, 18);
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
            this.panCancel.Location = new System.Drawing.Point(4, 375);
            this.panCancel.Name = "panCancel";
            this.panCancel.Size = new System.Drawing.Size(492, 70);
            this.panCancel.TabIndex = 171;
            // 
            // lblMsg
            // 
            this.lblMsg.ForeColor = System.Drawing.Color.Blue;
            this.lblMsg.Location = new System.Drawing.Point(8, 6);
            this.lblMsg.Name = "lblMsg";
            this.lblMsg.Size = new System.Drawing.Size(477, 28);
            this.lblMsg.TabIndex = 169;
            this.lblMsg.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // btnCancel
            // 
            this.btnCancel.AutoSize = true;
            this.btnCancel.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnCancel.ImageIndex = 11;
            this.btnCancel.ImageList = this.imlMain;
            this.btnCancel.Location = new System.Drawing.Point(181, 37);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(130, 28);
            this.btnCancel.TabIndex = 168;
            this.btnCancel.Tag = "Cancel Upload";
            this.btnCancel.Text = "Cancel Upload";
            this.btnCancel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Visible = false;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // frmDataTransfer
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(501, 472);
            this.Controls.Add(this.sspMain);
            this.Controls.Add(this.gbxCommunication);
            this.Controls.Add(this.gbxFile);
            this.Controls.Add(this.panCancel);
            this.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(4);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmDataTransfer";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Tag = "Data Reader";
            this.Text = "Data Reader";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmDataTransfer_FormClosing);
            this.Load += new System.EventHandler(this.frmDataTransfer_Load);
            this.gbxCommunication.ResumeLayout(false);
            this.gbxCommunication.PerformLayout();
            this.gbxFile.ResumeLayout(false);
            this.gbxFile.PerformLayout();
            this.sspMain.ResumeLayout(false);
            this.sspMain.PerformLayout();
            this.panCancel.ResumeLayout(false);
            this.panCancel.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        #region "Form Event"

        /// <summary>
        /// Closes the dialog at once when Windows reports no serial ports, before any settings are
        /// read.
        /// </summary>
        private void frmDataTransfer_Load(object sender, System.EventArgs e)
        {
            List<string> COM_Name = new List<string>();
            int i = 0;

            GetSerialPortNames(ref COM_Name);
            if (COM_Name.Count <= 0)
            {
                MessageBox.Show(frmMain.Message[6], frmMain.Message[0], MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                Close();
                return;
            }

            // Only the display text of the two save-mode items is replaced; their indexes still
            // mean 0 = overwrite and 1 = append.
            if (frmMain.proj_alias == ZAC.PROJ_NAME.PRIRIRO && language == "Português")
            {
                string[] savemode = new string[] { "Sobrescrever", "Anexar" };
                for (i = 0; i < savemode.Length; i++)
                {
                    cbxFile_SaveMode.Items[i] = savemode[i];
                }
            }

            // Initialize raises SelectedIndexChanged many times while `started` is still true, so
            // none of those calls writes the settings row. Clearing the flag afterwards lets later
            // user changes be saved.
            Initialize();
            started = false;

            Show();
            ReleaseFocus();

            btnChangeText();
        }
        
        /// <summary>
        /// If the worker is running, the close is cancelled and deferred. RunWorkerCompleted calls
        /// Close again once the worker has stopped and closePending is set.
        /// </summary>
        private void frmDataTransfer_FormClosing(object sender, System.Windows.Forms.FormClosingEventArgs e)
        {
            // The flag makes the worker's loops stop at their next check, and the form waits for
            // the worker to end before it closes.
            exitDownload = true;
            if (bgwRemote.IsBusy)
            {
                bgwRemote.CancelAsync();
                closePending = true;
                e.Cancel = true;
                return;
            }
            // Reached only when no worker is running, so the port is not closed under a transfer
            // in progress.
            PortClose();
        }

        private void chkSettings_CheckedChanged(object sender, System.EventArgs e)
        {
            UpdateCommSettings();
        }

        private void cbxSettings_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            UpdateCommSettings();
        }

        private void cbxFile_Encoding_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            UpdateCommSettings();
        }

        /// <summary>
        /// A save dialog lets the user name a file that does not exist yet; on OK, the path is
        /// shown and saved at once.
        /// </summary>
        private void btnFile_Directory_Click(object sender, System.EventArgs e)
        {
            SaveFileDialog dlgOpen = new SaveFileDialog();
            ReleaseFocus();
            dlgOpen.Filter = "Data File(*.txt)|*.txt|All File(*.*)|*.*";
            if (dlgOpen.ShowDialog() != DialogResult.Cancel)
            {
                txtFile_Directory.Text = dlgOpen.FileName;
                UpdateCommSettings();
            }
            dlgOpen.Dispose();
            dlgOpen = null;
        }

        /// <summary>
        /// The port list is rebuilt each time the drop-down is clicked, so devices plugged in after
        /// Load appear.
        /// </summary>
        private void cbxComport_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            ReflashCommInfo();
        }

        private void btnConvert_Click(object sender, System.EventArgs e)
        {
            frmDataConvert frm = new frmDataConvert();
            frm.ShowDialog();
            frm.Dispose();
            frm = null;
        }
        #endregion

        /// <summary>
        /// Opens a Jet 4.0 connection on the given file. Any exception from the open is swallowed
        /// here.
        /// </summary>
        private void dbinit(string fn)
        {
            try
            {
                cnn = new OleDbConnection("provider=microsoft.jet.oledb.4.0;data source=" + fn);
                cnn.Open();
            }
            catch { } // ignore errors
        }

        /// <summary>
        /// Closes and drops the connection opened by dbinit; it must follow every dbinit.
        /// </summary>
        private void dbRelease()
        {
            cnn.Close();
            cnn = null;
        }

        /// <summary>
        /// Reads the whole array as system-default code-page bytes and returns the text up to the
        /// first NUL. This is the inverse of PromptingToArray.
        /// </summary>
        private string ArrayToPrompting(byte[] data, int offset, int length)
        {
            byte[] ba = System.Text.Encoding.Convert(System.Text.Encoding.Default, System.Text.Encoding.UTF8, data);
            string str = System.Text.Encoding.UTF8.GetString(ba);
            int index = str.IndexOf("\0");
            if (index >= 0)
            {
                str = str.Substring(0, index);
            }
            return str;
        }

        /// <summary>
        /// Encodes the string in the system default code page and replaces `data` with a new array
        /// of exactly that length.
        /// </summary>
        private void PromptingToArray(string str, ref byte[] data)
        {
            byte[] ba = System.Text.Encoding.Unicode.GetBytes(str);
            byte[] result = System.Text.Encoding.Convert(System.Text.Encoding.Unicode, System.Text.Encoding.Default, ba);

            data = new byte[result.Length];
            memset(ref data, 0, 0, data.Length);
            System.Array.Copy(result, 0, data, 0, result.Length);
        }

        /// <summary>
        /// Defaults are set first, and ReadComSetting then overwrites them from the stored row if
        /// one exists.
        /// </summary>
        private void Initialize()
        {
            frmMain.LanguageSetting(this);
            cbxFile_SaveMode.SelectedIndex = 0;
            cbxFile_Encoding.SelectedIndex = 0;
            cbxBaudrate.SelectedIndex = 0;
            cbxDownload.SelectedIndex = 0;
            ReflashCommInfo();
            ReadComSetting();
        }

        /// <summary>
        /// Fills indexes from offset up to, but not including, `length`; `length` is treated as an
        /// end index, not a count.
        /// </summary>
        private void memset(ref byte[] data, byte value, int offset, int length)
        {
            int i = 0;
            for (i = offset; i < length; i++)
            {
                data[i] = value;
            }
        }

        /// <summary>
        /// Returns true only if `length` bytes match from both offsets, stopping at the first
        /// mismatch. Callers check the buffer length first so the indexes stay in range.
        /// </summary>
        private bool memcmp(byte[] source, int source_offset, byte[] target, int target_offset, int length)
        {
            bool rtn = true;
            int i = 0;
            for (i = 0; i < length; i++)
            {
                if (source[source_offset + i] != target[target_offset + i])
                {
                    rtn = false;
                }

                if (rtn == false)
                {
                    break;
                }
            }
            return rtn;
        }

        /// <summary>
        /// Moves focus to a label so no button or combo keeps the focus rectangle.
        /// </summary>
        private void ReleaseFocus()
        {
            lblFile_Directory.Focus();
        }

        /// <summary>
        /// Keeps the user's current port text across the rebuild and reselects it after the list is
        /// repopulated.
        /// </summary>
        private void ReflashCommInfo()
        {
            List<string> COM_Remote = new List<string>();
            string COM_Setting = cbxComport.Text;
            int i = 0;

            GetSerialPortNames(ref COM_Remote);
            cbxComport.Items.Clear();
            cbxComport.Text = "";
            for (i = 0; i < COM_Remote.Count; i++)
            {
                cbxComport.Items.Add(COM_Remote[i]);
            }
            // "AUTO" is always at index 0, so the list is never empty and the default selection is
            // automatic search.
            cbxComport.Items.Insert(0, "AUTO");

            if (cbxComport.Items.Count > 0)
            {
                if (COM_Setting != "")
                {
                    cbxComport.Text = COM_Setting;
                }
                else
                {
                    cbxComport.SelectedIndex = 0;
                }
            }
        }

        /// <summary>
        /// Restores the form from the single 'Data Trandfer' row. Its Content holds fields joined
        /// by the 0x03 character, in the order UpdateCommSettings writes them.
        /// </summary>
        private void ReadComSetting()
        {
            OleDbCommand dbCmd;
            string[] setting_info = new string[0];
            bool blnFind = false;
            string info = "";

            dbinit(m_DevFile);
            dbCmd = new OleDbCommand();
            dbCmd.Connection = cnn;
            dbCmd.CommandType = CommandType.Text;

            dbCmd.CommandText = "SELECT * FROM SETTINGS WHERE Name = 'Data Trandfer';";
            dbReader = dbCmd.ExecuteReader();
            if (dbReader.Read() == true)
            {
                byte[] temp = (byte[])dbReader["Content"];
                info = ArrayToPrompting(temp, 0, temp.Length);
                // Example: "COM3\x03115200\x030\x03C:\out.txt\x030\x031\x031\x031\x034" splits
                // into 9 fields.
                setting_info = info.Split(new[] { "\x0003" }, StringSplitOptions.None);
                // Rows with fewer than 8 fields fall through to the defaults below. A ninth field,
                // the encoding index, is optional, so shorter rows still load.
                if (setting_info.Length >= 8)
                {
                    cbxComport.Text = setting_info[0];
                    cbxBaudrate.Text = setting_info[1];
                    cbxDownload.SelectedIndex = int.Parse(setting_info[2]);
                    txtFile_Directory.Text = setting_info[3];
                    cbxFile_SaveMode.SelectedIndex = int.Parse(setting_info[4]);
                    chkFile_Return.Checked = (setting_info[5] == "1");
                    chkFile_LineFeed.Checked = (setting_info[6] == "1");
                    chkFile_ViewData.Checked = (setting_info[7] == "1");

                    if (setting_info.Length > 8)
                    {
                        cbxFile_Encoding.SelectedIndex = int.Parse(setting_info[8]);
                    }
                    blnFind = true;
                }
            }

            // Applies when no row exists or the row has too few fields: first list entries
            // ("AUTO", 115200), no file, overwrite, and all three boxes checked.
            if (blnFind == false)
            {
                cbxComport.SelectedIndex = 0;
                cbxBaudrate.SelectedIndex = 0;
                cbxDownload.SelectedIndex = 0;
                txtFile_Directory.Text = "";
                cbxFile_SaveMode.SelectedIndex = 0;
                cbxFile_Encoding.SelectedIndex = 0;
                chkFile_Return.Checked = true;
                chkFile_LineFeed.Checked = true;
                chkFile_ViewData.Checked = true;
            }

            dbCmd = null;
            dbRelease();
        }

        /// <summary>
        /// Serializes every setting into one 0x03-separated string and upserts it as a binary blob.
        /// It runs on each control change once Load has finished.
        /// </summary>
        private void UpdateCommSettings()
        {
            if (started == true)
            {
                return;
            }

            OleDbCommand dbCmd;

            byte[] SettingBty = new byte[0];
            bool blnFind = false;

            string info = "";
            // The field order must match the indexes ReadComSetting uses: port, baud, interface,
            // path, save mode, CR, LF, view, encoding.
            info = cbxComport.Text + "\x0003" + cbxBaudrate.Text + "\x0003" + cbxDownload.SelectedIndex + "\x0003" + txtFile_Directory.Text.Trim() + "\x0003" + cbxFile_SaveMode.SelectedIndex + "\x0003" + (chkFile_Return.Checked ? "1" : "0") + "\x0003" + (chkFile_LineFeed.Checked ? "1" : "0") + "\x0003" + (chkFile_ViewData.Checked ? "1" : "0") + "\x0003" + cbxFile_Encoding.SelectedIndex;

            PromptingToArray(info, ref SettingBty);

            dbinit(m_DevFile);
            dbCmd = new OleDbCommand();
            dbCmd.Connection = cnn;
            dbCmd.CommandType = CommandType.Text;

            dbCmd.CommandText = "SELECT * FROM SETTINGS WHERE Name = 'Data Trandfer';";
            dbReader = dbCmd.ExecuteReader();
            blnFind = dbReader.Read();
            // The reader is closed before a second command runs on the same connection.
            dbReader.Close();

            dbCmd = null;
            dbCmd = new OleDbCommand();
            dbCmd.Connection = cnn;
            dbCmd.CommandType = CommandType.Text;
            // Upsert: an INSERT when no row was found, otherwise an UPDATE of the existing row's
            // Content.
            if (blnFind == false)
            {
                dbCmd.CommandText = "INSERT INTO SETTINGS (Name, Content) VALUES ('Data Trandfer',@btyContent);";
            }
            else
            {
                dbCmd.CommandText = "UPDATE SETTINGS SET Content = @btyContent WHERE Name = 'Data Trandfer';";
            }

            // The bytes are passed as a binary parameter, so the 0x03 separators and the path text
            // are never part of the SQL text.
            dbCmd.Parameters.Add("@btyContent", OleDbType.Binary).Value = SettingBty;
            dbCmd.ExecuteNonQuery();

            dbCmd = null;
            dbRelease();
        }

        /// <summary>
        /// false disables both setting groups and shows Cancel while a transfer runs; true restores
        /// the normal layout.
        /// </summary>
        private void ControlStatus(bool status)
        {
            gbxFile.Enabled = status;
            gbxCommunication.Enabled = status;
            btnCancel.Visible = !status;
        }

        /// <summary>
        /// Zero-fills `data` and copies the string's ASCII bytes into its start. `data` must be at
        /// least as long as the string, or Array.Copy throws.
        /// </summary>
        private void StrToByteArray(string str, ref byte[] data)
        {
            System.Text.ASCIIEncoding asc = new System.Text.ASCIIEncoding();
            byte[] data_temp = asc.GetBytes(str);
            memset(ref data, 0, 0, data.Length);
            System.Array.Copy(data_temp, 0, data, 0, data_temp.Length);
        }

        /// <summary>
        /// Copies a slice of the packet, turns every 0x00 byte into a space, and decodes it from
        /// the system default code page. Embedded NULs therefore come out as spaces instead of
        /// cutting the text.
        /// </summary>
        private string ByteArrayToString(byte[] data, int offset, int length)
        {
            byte[] temp = new byte[length];
            byte[] ba;
            string str = "";
            int index = 0;
            System.Array.Copy(data, offset, temp, 0, length);
            for (int i = 0; i < length; i++)
            {
                if (temp[i] == 0x00)
                {
                    temp[i] = (byte)0x20;
                }
            }

            ba = System.Text.Encoding.Convert(System.Text.Encoding.Default, System.Text.Encoding.UTF8, temp);
            str = System.Text.Encoding.UTF8.GetString(ba);
            index = str.IndexOf("\0");
            if (index >= 0)
            {
                str = str.Substring(0, index);
            }
            return str;

        }

        #region "Serial Port Control"

        /// <summary>
        /// Creates a new list if null is passed, and always clears it before filling.
        /// </summary>
        public void GetSerialPortNames(ref List<string> PortNames)
        {
            if (PortNames == null)
            {
                PortNames = new List<string>();
            }
            PortNames.Clear();

            Microsoft.VisualBasic.Devices.Computer MySession = new Microsoft.VisualBasic.Devices.Computer();
            foreach (string ComPort in MySession.Ports.SerialPortNames)
            {
                PortNames.Add(ComPort);
            }
            // This is a plain string sort, so "COM10" sorts before "COM2".
            PortNames.Sort();
        }

        /// <summary>
        /// Any open port is closed first so the new settings take effect. A settings error does not
        /// stop the Open attempt; the result reflects only whether Open succeeded.
        /// </summary>
        public bool PortOpen(string Port, int BaudRate, System.IO.Ports.Parity Parity, int DataBits, System.IO.Ports.StopBits StopBits, bool RtsEnable, bool DtrEnable)
        {
            if (hComm.IsOpen)
            {
                hComm.Close();
            }
            try
            {
                hComm.PortName = Port;
                hComm.BaudRate = BaudRate;
                hComm.Parity = Parity;
                hComm.DataBits = DataBits;
                hComm.StopBits = StopBits;
                hComm.RtsEnable = RtsEnable;
                hComm.DtrEnable = DtrEnable;
                hComm.Handshake = Handshake.None;
                // A threshold of 1 would raise DataReceived for every byte, but the reads in this
                // class poll BytesToRead instead.
                hComm.ReceivedBytesThreshold = 1;
            }
            catch
            {
                IsOpen = false;
            }
            try
            {
                hComm.Open();
                IsOpen = true;
                Thread.Sleep(1);
            }
            catch
            {
                IsOpen = false;
            }
            return IsOpen;
        }

        public void PortClose()
        {
            if (!hComm.IsOpen)
            {
                return;
            }
            try
            {
                hComm.Close();
                IsOpen = false;
            }
            catch
            {
                IsOpen = false;
            }
        }

        /// <summary>
        /// Reports the last state set by PortOpen or PortClose.
        /// </summary>
        public bool PortStatus
        {
            get
            {
                return IsOpen;
            }
        }

        /// <summary>
        /// Returns false when the port is closed or the write throws.
        /// </summary>
        public bool WritePort(byte[] SendArray, int Offset, int Count)
        {
            if (!hComm.IsOpen)
            {
                return false;
            }
            bool check = false;

            try
            {
                // Unread input is dropped first, so the next ReadPort sees only bytes that arrive
                // after this request.
                hComm.DiscardInBuffer();
                hComm.Write(SendArray, Offset, Count);

                check = true;
            }
            catch
            {
                check = false;
            }
            return check;
        }

        /// <summary>
        /// Polls until exactly Count bytes have arrived or recTimeOut milliseconds pass with no new
        /// byte. The timer restarts on each byte, so this is an idle timeout, not a total limit.
        /// </summary>
        public void ReadPort(ref byte[] RecvBty, int recTimeOut, int Count)
        {
            if (!hComm.IsOpen)
            {
                return;
            }
            List<byte> byteBuf = new List<byte>();
            long lngTick;
            int dataCount;

            lngTick = DateTime.Now.Ticks;
            dataCount = Count;
            do
            {
                // DateTime ticks are 100 ns, so recTimeOut * 10000 ticks equals recTimeOut
                // milliseconds; for example, 300 becomes 3,000,000 ticks.
                if (DateTime.Now.Ticks - lngTick > recTimeOut * 10000)
                    break;

                if (hComm.BytesToRead > 0)
                {
                    byteBuf.Add((byte)hComm.ReadByte());
                    lngTick = DateTime.Now.Ticks;
                }
            } while (byteBuf.Count != dataCount);
            RecvBty = byteBuf.ToArray();
        }

        /// <summary>
        /// When DataType is false, this behaves like the Count overload. When it is true, the first
        /// byte gives the payload length and the total read is that value plus 2.
        /// </summary>
        public void ReadPort(ref byte[] RecvBty, int recTimeOut, int Count, bool DataType)
        {
            if (!hComm.IsOpen)
            {
                return;
            }
            List<byte> byteBuf = new List<byte>();
            long lngTick;
            int dataCount;

            lngTick = DateTime.Now.Ticks;
            dataCount = (DataType == true ? -1 : Count);
            do
            {
                if (DateTime.Now.Ticks - lngTick > recTimeOut * 10000)
                    break;

                if (hComm.BytesToRead > 0)
                {
                    byteBuf.Add((byte)hComm.ReadByte());
                    if (DataType == true)
                    {
                        if (dataCount == -1)
                        {
                            // Example: a first byte of 6 sets dataCount to 8, so the loop stops
                            // after 8 bytes in all.
                            dataCount = byteBuf[0] + 2;
                        }
                    }
                    lngTick = DateTime.Now.Ticks;
                }
            } while (byteBuf.Count < dataCount);
            RecvBty = byteBuf.ToArray();
        }

        /// <summary>
        /// Reads one burst of unknown length. It waits up to recTimeOut ms for the first byte, then
        /// ends once 5 ms pass with no new data.
        /// </summary>
        public void ReadPort(ref byte[] RecvBty, int recTimeOut)
        {
            if (!hComm.IsOpen)
            {
                return;
            }
            List<byte> byteBuf = new List<byte>();
            long lngTick;
            bool blnCharFind;

            lngTick = DateTime.Now.Ticks;
            blnCharFind = false;
            while (true)
            {
                if (blnCharFind == false)
                {
                    if (DateTime.Now.Ticks - lngTick > recTimeOut * 10000)
                        break;
                }
                else
                {
                    // 50000 ticks is 5 ms, the gap that marks the end of a burst once data has
                    // started.
                    if (DateTime.Now.Ticks - lngTick > 50000)
                        break;
                }

                if (hComm.BytesToRead > 0)
                {
                    if (blnCharFind == false)
                    {
                        blnCharFind = true;
                    }

                    // All bytes already buffered are drained at once, and the idle timer is then
                    // restarted.
                    while (hComm.BytesToRead > 0)
                    {
                        byteBuf.Add((byte)hComm.ReadByte());
                    }

                    lngTick = DateTime.Now.Ticks;
                }
            }
            RecvBty = byteBuf.ToArray();
        }

        /// <summary>
        /// Uses WMI to walk USB controller-device links and find the PnP entity whose device ID
        /// holds one of the given VID/PID pairs. On a match it writes the port name from the device
        /// caption into COM and returns true.
        /// </summary>
        private bool SearchDevice_VCOM(_HIDD[] ID, ref string COM)
        {
            ManagementObjectSearcher searcher1 = new ManagementObjectSearcher("SELECT * FROM Win32_USBControllerDevice");
        
            bool FindDevice = false;
            foreach (ManagementObject associatedCollection in searcher1.Get())
            {
                String dependentPath = associatedCollection["Dependent"].ToString();
                // The Dependent reference ends in DeviceID="..."; the part after '=' is taken and
                // its double quotes become single quotes, so it can be used as a WQL literal.
                String dependentPath2 = dependentPath.Split('=')[1];
                dependentPath2 = dependentPath2.Replace('"', '\'');

                ManagementObjectSearcher searcher = new ManagementObjectSearcher("SELECT * FROM Win32_PnPEntity Where DeviceID = " + dependentPath2);
                // The PnP query runs only for IDs that contain both "PID" and "VID".
                if (dependentPath2.IndexOf("PID") > 0 && dependentPath2.IndexOf("VID") > 0)
                {
                    foreach (ManagementObject mo in searcher.Get())
                    {
                        // A USB device ID has three backslash-separated parts: "USB", the VID/PID
                        // part, and the instance part. Only IDs of that shape are checked.
                        string[] Path_Info = mo["DeviceID"].ToString().Split(new[] { '\\', '\\' });
                        if (Path_Info.Length == 3 && Path_Info[0].ToUpper() == "USB" && Path_Info[1].ToUpper().IndexOf("PID") >= 0 && Path_Info[1].ToUpper().IndexOf("VID") >= 0 )
                        {
                            bool Check = false;
                            for (int i = 0; i < ID.Length; i++)
                            {
                                // Example: VID 0x24EA formats as "24EA". Both formatted values
                                // must appear somewhere in the middle part.
                                if (Path_Info[1].ToUpper().IndexOf(ID[i].PID.ToString("x4").ToUpper()) >= 0 && Path_Info[1].ToUpper().IndexOf(ID[i].VID.ToString("x4").ToUpper()) >= 0)
                                {
                                    Check = true;
                                    break;
                                }
                            }

                            if (Check == true)
                            {
                                string Device_Caption = mo["Caption"].ToString().Trim();
                                // Caption = USB-Serial CH341A (COM23)
                                if (Device_Caption.IndexOf("(COM") >= 0)
                                {
                                    // The port name is the text between the first '(' and the
                                    // first ')' in the caption.
                                    int index = Device_Caption.IndexOf("(");
                                    int index2 = Device_Caption.IndexOf(")");
                                    COM = Device_Caption.Substring(index + 1, index2 - index - 1);
                                    FindDevice = true;
                                    break;
                                }
                            }
                        }
                    }
                    if (FindDevice == true)
                    {
                        break;
                    }
                }
            }
            searcher1.Dispose();
            searcher1 = null;
            return FindDevice;
        }
        #endregion

        /// <summary>
        /// Returns an empty string when the path is usable, otherwise a message; it checks only
        /// that the path is not empty and its directory exists.
        /// </summary>
        private string CheckOutputFile(string fn)
        {
            string error = "";
            if (fn == "")
            {
                error = frmMain.Message[7];
            }
            else 
            {
                FileInfo oFile = new FileInfo(fn);
                if (oFile.Directory.Exists == false)
                {
                    error = frmMain.Message[2];
                }
                oFile = null;
            }
            return error;
        }

        #region "Button Event"

        /// <summary>
        /// Validates the output path, then copies the port and baud rate into fields so the worker
        /// does not read controls from its own thread.
        /// </summary>
        private void btnSend_Click(object sender, System.EventArgs e)
        {
            string error = CheckOutputFile(txtFile_Directory.Text.Trim());
            ReleaseFocus();
            if (error != "")
            {
                MessageBox.Show(error, frmMain.Message[0], MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }

            COM = cbxComport.Text;
            // The baud combo holds only numeric items, so Parse succeeds on any selected entry.
            BaudRate = System.Int32.Parse(cbxBaudrate.Text);

            recvData.Clear();
            lblMsg.Text = "";

            this.ControlStatus(false);
            tsbMain.Style = ProgressBarStyle.Marquee;
            tsbMain.MarqueeAnimationSpeed = 70;

            // Returns at once; the worker does the transfer, and RunWorkerCompleted re-enables the
            // form.
            bgwRemote.RunWorkerAsync();
            return;


        }

        #endregion

        /// <summary>
        /// Polled by both worker loops. Cancel and FormClosing set it, and DoWork clears it at the
        /// start of each run.
        /// </summary>
        private bool exitDownload = false;
        /// <summary>
        /// Set when a close was deferred because the worker was busy; RunWorkerCompleted then
        /// closes the form.
        /// </summary>
        private bool closePending = false;
        /// <summary>
        /// The probe step in DoWork runs only when this equals 1.
        /// </summary>
        private int useCradleIR;
        /// <summary>
        /// Only sets the flag; the worker notices it at the top of its next loop pass, which can
        /// take up to one read timeout.
        /// </summary>
        private void btnCancel_Click(object sender, System.EventArgs e)
        {
            ReleaseFocus();
            exitDownload = true;
        }

        /// <summary>
        /// ret tracks the outcome: 0 means continue or success, -1 means cancelled or device not
        /// found, -2 means a device error, and -3 means no probe reply. Each stage runs only while
        /// ret is still 0. The port is opened at 9600 8N1, then switched to the chosen rate, a
        /// request is exchanged for an ACK, and packets are collected until an end marker arrives.
        /// </summary>
        private void bgwRemote_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            // The buffer is sent in slices: byte 0 alone as the probe, bytes 1 to 3 after a probe
            // reply, and bytes 4 to 8 as the request. Index 2 is overwritten per baud rate below.
            byte[] cTempBuf = new byte[] { 15, 7, 51, 81, 82, 69, 65, 68, 13 };
            int[] Baudrate = new int[] { 115200, 57600, 38400, 19200, 9600 };
            byte[] cRecvHeader = new byte[] { 79, 86, 69, 82, 13 }; //OVER
            byte[] cAckData = new byte[] { 65, 67, 75, 13 }; //ACK
            byte[] cErrData = new byte[] { 78, 65, 75, 13 }; //NAK
            byte[] cTimeFormat = new byte[19];
            int ret = 0;
            int iErr = 0, i = 0;
            int iCount = 0;

            // The flag is cleared here, so a cancel left over from an earlier run does not stop
            // this one.
            exitDownload = false;

            //若 COM PORT 為 Auto 則進行 搜尋作業
            if (COM.Trim().ToUpper() == "AUTO")
            {
                // Only one VID/PID pair is searched for.
                _HIDD[] vHIDD = new _HIDD[1];
                vHIDD[0].VID = 0x24EA;
                vHIDD[0].PID = 0x0300;

                bgwRemote.ReportProgress(ret = 0, frmMain.Message[8]);
                if (SearchDevice_VCOM(vHIDD, ref COM) == false)
                {
                    bgwRemote.ReportProgress(ret = -1, frmMain.Message[9]);
                }
            }

            if (ret == 0)
            {
                //PortOpen
                if (PortOpen(COM, 9600, Parity.None, 8, StopBits.One, false, false) == true)
                {
                    //通過 檢查Cradle接 確認 Cradle位於 正確Port 及 正常作業
                    if (useCradleIR == 1)
                    {
                        // Writes the byte for the chosen rate into the bytes 1 to 3 slice; any
                        // rate not listed uses the 9600 value.
                        switch (BaudRate)
                        {
                            case 115200:
                                cTempBuf[2] = 0x36;
                                break;
                            case 57600:
                                cTempBuf[2] = 0x35;
                                break;
                            case 38400:
                                cTempBuf[2] = 0x34;
                                break;
                            case 19200:
                                cTempBuf[2] = 0x33;
                                break;
                            default:
                                cTempBuf[2] = 0x32;
                                break;
                        }
                        // Starts at -3, so if no candidate gets any reply, the "no response"
                        // message is reported after the loop.
                        ret = -3;
                        for (i = 0; i < Baudrate.Length; i++)
                        {
                            BaudRate = Baudrate[i];
                            // The port itself stays at 9600 during these tries. BaudRate ends as
                            // the candidate at which the first reply arrived, and is applied at
                            // the switch below.
                            this.WritePort(cTempBuf, 0, 1);
                            ReadPort(ref g_cReceBuf, 300, 1, false);
                            /******** 讀取回應 ********/
                            if (g_cReceBuf.Length > 0)
                            {
                                // A reply of 0x0F confirms the device and sends the rate slice.
                                // Any other reply stops the probe with ret -2.
                                if (g_cReceBuf[0] == 0x0F)
                                {
                                    ret = 0;
                                    this.WritePort(cTempBuf, 1, 3);
                                    Thread.Sleep(5);
                                    break;
                                }
                                else
                                {
                                    bgwRemote.ReportProgress(ret = -2, frmMain.Message[10]);
                                    break;
                                }
                            }
                        }
                        if (ret == -3)
                        {
                            bgwRemote.ReportProgress(ret, frmMain.Message[11]);
                        }
                    }
                    if (ret == 0)
                    {
                        // From here the chosen rate is used and RTS/DTR are raised. The 5 ms pause
                        // lets the line settle before the request.
                        hComm.BaudRate = BaudRate;
                        hComm.RtsEnable = true;
                        hComm.DtrEnable = true;
                        Thread.Sleep(5);
                        iErr = 0;
                        bgwRemote.ReportProgress(ret, frmMain.Message[12]);
                        do
                        {
                            if (exitDownload == true)
                            {
                                ret = -1;
                                break;
                            }
                            // Each pass sends the 5-byte request and collects the reply. Unless
                            // 10000 bytes arrive, the read ends after 500 ms with no new byte.
                            this.WritePort(cTempBuf, 4, 5);
                            ReadPort(ref g_cReceBuf, 500, 10000, false);

                            if (g_cReceBuf.Length >= 4)
                            {
                                // A reply that starts with ACK counts as success; anything after
                                // the 4 ACK bytes is kept as the first packet.
                                if (memcmp(cAckData, 0, g_cReceBuf, 0, cAckData.Length))
                                {
                                    // Example: a 14-byte reply gives a 10-byte packet, copied from
                                    // offset 4.
                                    byte[] cTmp = new byte[g_cReceBuf.Length - cAckData.Length];
                                    System.Array.Copy(g_cReceBuf, 4, cTmp, 0, cTmp.Length);
                                    recvData.Add(cTmp);
                                    this.WritePort(cAckData, 0, cAckData.Length);
                                    break;
                                }
                                else
                                {
                                    bgwRemote.ReportProgress(ret = -2, frmMain.Message[10]);
                                }
                            }
                            else
                            {
                                // Replies shorter than 4 bytes only count as misses; a reply of 4
                                // bytes or more that is not ACK ends the loop with ret -2.
                                iErr += 1;
                            }

                            if (ret < 0)
                            {
                                break;
                            }

                            // After 30 misses, ret becomes -2 and the loop leaves at its next ret
                            // check.
                            if (iErr >= 30)
                            {
                                bgwRemote.ReportProgress(ret = -2, frmMain.Message[13]);
                            }
                        } while (true) ;

                    }
                    // Each burst is one packet, and the device gets an ACK for every packet kept
                    // and a NAK for every short burst.
                    if (ret == 0)
                    {
                        //Download Data
                        iCount = 1;
                        iErr = 0;
                        do
                        {
                            if (exitDownload == true)
                            {
                                ret = -1;
                                break;
                            }
                            // The 100 ms wait for the first byte bounds how long a cancel takes to
                            // be noticed in this loop.
                            ReadPort(ref g_cReceBuf, 100);
                            /******** 讀取回應 ********/
                            if (g_cReceBuf.Length == 5)
                            {
                                // An exactly 5-byte OVER burst ends the transfer with ret 0. A
                                // 5-byte burst with other content falls through and is stored as a
                                // packet.
                                if (memcmp(cRecvHeader, 0, g_cReceBuf, 0, cRecvHeader.Length))
                                {
                                    // "Time" plus 14 date digits plus "\r" is 4 + 14 + 1 = 19
                                    // bytes, which exactly fills cTimeFormat.
                                    StrToByteArray("Time" + DateTime.Now.ToString("yyyyMMddHHmmss") + "\r", ref cTimeFormat);
                                    this.WritePort(cTimeFormat, 0, cTimeFormat.Length);
                                    break;
                                }
                            }

                            // Any burst longer than 2 bytes is stored unchanged and acknowledged,
                            // and it resets the miss counter.
                            if (g_cReceBuf.Length > 2)
                            {
                                iErr = 0;
                                bgwRemote.ReportProgress(iCount, frmMain.Message[14].ToString() + " " + iCount.ToString() + " " + frmMain.Message[15].ToString());

                                //記錄收包條碼
                                recvData.Add(g_cReceBuf);
                                Thread.Sleep(5);

                                this.WritePort(cAckData, 0, cAckData.Length);
                                iCount = iCount + 1;
                            }
                            else
                            {
                                // Five misses in a row end the loop with ret -2; fewer ask the
                                // device to resend with a NAK.
                                iErr = iErr + 1;
                                if (iErr >= 5)
                                {
                                    bgwRemote.ReportProgress(ret = -2, frmMain.Message[10]);
                                }
                                else
                                {
                                    //回應 NAK
                                    this.WritePort(cErrData, 0, cErrData.Length);
                                }
                            }
                        } while (ret >= 0);
                    }
                    // Cancellation takes priority over ret in the final message. The success
                    // message is reported only on a clean finish.
                    if (exitDownload == true)
                    {
                        bgwRemote.ReportProgress(0, frmMain.Message[16]);
                    }
                    else if (ret == 0)
                    {
                        bgwRemote.ReportProgress(iCount, frmMain.Message[14] + " " + iCount.ToString() + " " + frmMain.Message[15]);
                        bgwRemote.ReportProgress(0, frmMain.Message[17]);
                    }
                }
                else
                {
                    // Reported when the port could not be opened at 9600.
                    bgwRemote.ReportProgress(0, frmMain.Message[18]);
                }
                //Close Com Port
                PortClose();
            }
        }

        /// <summary>
        /// Runs on the UI thread; the percentage argument is ignored and only the message text is
        /// shown.
        /// </summary>
        private void bgwRemote_ProgressChanged(object sender, System.ComponentModel.ProgressChangedEventArgs e)
        {
            string Message = e.UserState.ToString();
            lblMsg.Text = Message;
        }

        /// <summary>
        /// Runs on the UI thread after DoWork ends by any path. Packets collected before a cancel
        /// or error are still written.
        /// </summary>
        private void bgwRemote_RunWorkerCompleted(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
        {
            System.Text.Encoding TE = System.Text.Encoding.ASCII;
            tsbMain.MarqueeAnimationSpeed = 0;
            tsbMain.Style = ProgressBarStyle.Blocks;
            tsbMain.Value = 0;
            // The index follows the encoding combo's item order; index 0 (ANSI) and any other
            // value use the system default code page.
            switch (cbxFile_Encoding.SelectedIndex)
            {
                case 1:
                    TE = System.Text.Encoding.BigEndianUnicode;
                    break;
                case 2:
                    TE = System.Text.Encoding.Unicode;
                    break;
                case 3:
                    TE = System.Text.Encoding.UTF7;
                    break;
                case 4:
                    TE = System.Text.Encoding.UTF8;
                    break;
                case 5:
                    TE = System.Text.Encoding.UTF32;
                    break;
                default:
                    TE = System.Text.Encoding.Default;
                    break;
            }

            if (recvData.Count > 0)
            {
                // Save-mode index 0 overwrites the file; any other index appends to it.
                StreamWriter sw = new StreamWriter(txtFile_Directory.Text, (cbxFile_SaveMode.SelectedIndex == 0 ? false : true), TE);
                string endch = "";
                if (chkFile_Return.Checked == true)
                {
                    endch += "\r";
                }

                if (chkFile_LineFeed.Checked == true)
                {
                    endch += "\n";
                }
                for (int i = 0; i < recvData.Count; i++)
                {
                    // Packets of 4 bytes or fewer are skipped.
                    if (recvData[i].Length > 4)
                    {
                        // The first byte and the last 3 bytes of each packet are dropped. Example:
                        // a 10-byte packet writes bytes 1 to 6, which is 6 bytes, followed by the
                        // CR/LF chosen above.
                        string str = ByteArrayToString(recvData[i], 1, recvData[i].Length - 4) + endch;
                        sw.Write(str);
                    }
                }
                sw.Close();
                sw = null;
                // When "view" is checked, the user is asked whether to open the file in Notepad;
                // otherwise a plain completion message is shown.
                if (chkFile_ViewData.Checked == true)
                {
                    if (MessageBox.Show(frmMain.Message[19], frmMain.Message[0], MessageBoxButtons.YesNo, MessageBoxIcon.Information) == DialogResult.Yes)
                    {
                        System.Diagnostics.Process Notepad = new System.Diagnostics.Process();
                        Notepad.StartInfo.FileName = "Notepad.exe";
                        Notepad.StartInfo.Arguments = txtFile_Directory.Text;
                        Notepad.Start();
                    }
                }
                else
                {
                    MessageBox.Show(frmMain.Message[20], frmMain.Message[0], MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
            // The form is re-enabled before any deferred close, so the form's state is reset even
            // when it is closing.
            this.ControlStatus(true);
            ReleaseFocus();
            // Close re-enters FormClosing; the worker is no longer busy, so the port is closed and
            // the form closes.
            if (closePending == true)
            {
                closePending = false;
                Close();
            }
        }

        /// <summary>
        /// Adds leading spaces to the button captions so the text clears the icon. Because the
        /// buttons auto-size, each one's Left is moved by its width growth to keep its right edge
        /// in place.
        /// </summary>
        private void btnChangeText()
        {
            int bw = btnFile_Directory.Width;
            int cw = btnConvert.Width;
            int dw = btnCancel.Width;
            int ew = btnSend.Width;
            int changew = 0;
            // btnConvert gets 3 spaces instead of 5 when its width is 183.
            if (btnConvert.Width != 183)
            {
                btnConvert.Text = btnConvert.Text.PadLeft(btnConvert.Text.Length + 5, ' ');
            }
            else
            {
                btnConvert.Text = btnConvert.Text.PadLeft(btnConvert.Text.Length + 3, ' ');
            }
            btnFile_Directory.Text = btnFile_Directory.Text.PadLeft(btnFile_Directory.Text.Length + 5, ' ');
            btnCancel.Text = btnCancel.Text.PadLeft(btnCancel.Text.Length + 5, ' ');
            btnSend.Text = btnSend.Text.PadLeft(btnSend.Text.Length + 5, ' ');

            // When btnConvert is 198 wide, it is moved a further 45 pixels left.
            if (btnConvert.Width == 198)
            {
                changew = 45;
            }

            btnConvert.Left = btnConvert.Left - (btnConvert.Width - cw +changew);
            btnFile_Directory.Left = btnFile_Directory.Left - (btnFile_Directory.Width - bw);
            btnCancel.Left = btnCancel.Left - (btnCancel.Width - dw);
            btnSend.Left = btnSend.Left - (btnSend.Width - ew);

        }

    }
}
