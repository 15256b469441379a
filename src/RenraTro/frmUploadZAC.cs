/*
 * Provides a dialog that pulls an application image from a device over a serial or USB virtual COM
 * port and saves it as a .ZAC or .GAB file. The port, baud rate, interface and output path are
 * kept as one record in a local Jet database: ReadComSetting loads it at startup, and
 * UpdateCommSettings writes it back after each user change. Start Upload checks the output path,
 * copies the UI values into fields and starts a BackgroundWorker. The worker runs a command/reply
 * handshake, sends the password, then collects fixed-size packets until the device sends its end
 * marker. The completion handler joins the packets into one buffer and writes the file.
 */
using System;
using System.Data;
using System.Data.OleDb;
using System.Drawing;
using System.Collections.Generic;
using System.Diagnostics;
using System.Windows.Forms;
using System.ComponentModel;
using System.Drawing.Drawing2D;
using System.Management;
using System.IO;
using System.IO.Ports;

namespace RenraTro
{
    public partial class frmUploadZAC : Form
    {
        /// <summary>
        /// Jet database file in the application folder that holds the 'Upload ZAC' row in its
        /// SETTINGS table.
        /// </summary>
        String m_DevFile = Application.StartupPath + "\\settings.dat";
        /// <summary>
        /// Each settings read or write opens its own connection through dbinit and closes it
        /// through dbRelease; these fields are shared between the two paths.
        /// </summary>
        System.Data.OleDb.OleDbConnection cnn;
        System.Data.OleDb.OleDbDataReader dbReader;       
        
        /// <summary>
        /// Only used to write the finished upload to disk.
        /// </summary>
        ZAC zac = new ZAC();

        /// <summary>
        /// Stays true while the form is loading, so UpdateCommSettings ignores the change events
        /// that fire as Initialize and ReadComSetting fill the controls.
        /// </summary>
        bool started = true;        
        /// <summary>
        /// Set by the worker when it finishes and read by RunWorkerCompleted to decide whether to
        /// save a file.
        /// </summary>
        bool upload_result = false;        

        // 通訊
        public System.IO.Ports.SerialPort hComm = new System.IO.Ports.SerialPort();
        /// <summary>
        /// Mirrors whether the last PortOpen succeeded; read through PortStatus.
        /// </summary>
        Boolean IsOpen = false;        
        /// <summary>
        /// Shared reply buffer; every ReadPort call replaces it, so a reply must be checked before
        /// the next read.
        /// </summary>
        byte[] g_cReceBuf = new byte[0];
        /// <summary>
        /// Set by the Cancel button or by form closing, and polled by the worker between packet
        /// reads.
        /// </summary>
        bool exitDownload = false;
        /// <summary>
        /// When 1, the worker first runs the cradle baud-rate sweep before the normal handshake;
        /// the value is 0 in the code here.
        /// </summary>
        Int32 useCradleIR = 0;

        /// <summary>
        /// Raw 103-byte packets in the order they arrive; cleared at the start of each run.
        /// </summary>
        List<Byte[]> agx = new List<byte[]>();

        /// <summary>
        /// Six bytes sent as the password: up to five text bytes, zero padding, and a carriage
        /// return in the last byte.
        /// </summary>
        Byte[] Password = new Byte[6];

        /// <summary>
        /// Copied from the baud-rate box on the UI thread before the worker starts, because the
        /// worker must not read controls.
        /// </summary>
        Int32 BaudRate = 115200;
        String COM = "";

        /// <summary>
        /// Lets ControlStatus_thread marshal itself onto the UI thread.
        /// </summary>
        private delegate void InvokeControlStatus(Boolean status);

        #region 初始設定
        // Construct
        public frmUploadZAC()
        {
            InitializeComponent();
        }

        // Form Load.
        private void frmUploadAGX_Load(object sender, EventArgs e)
        {
            // With no serial ports present there is nothing to talk to, so the form warns and
            // closes before any settings are read.
            List<String> PortName = new List<String>();
            GetSerialPortNames(ref PortName);
            if (PortName.Count <= 0)
            {
                MessageBox.Show(frmMain.Message[6], frmMain.Message[0], MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                this.Close();
                return;
            }

            // 初始設定 Comport
            Initialize();

            // final
            started = false;
            // started is cleared before this point, so later control changes are saved to the
            // database.
            this.Show();
            txtPassword.Focus();
        }

        // Form Closing.
        private void frmUploadZAC_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Asks a running worker to stop at its next packet check.
            exitDownload = true;

            // Gives the worker a short window to notice the flag before the form and port are torn
            // down.
            System.Threading.Thread.Sleep(300);
        }
        #endregion

        #region 畫面制御

        // ComPort mouse down.
        private void cbxComport_MouseDown(object sender, MouseEventArgs e)
        {
            // The port list is rebuilt each time the drop-down is clicked, so devices plugged in
            // after load appear.
            ReflashCommInfo();
        }

        //UpdateCommSettings
        private void cbxComport_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Shared by the COM, baud-rate and interface boxes, so any of them saves the whole
            // record.
            UpdateCommSettings();
        }

        // File 選擇按鈕
        private void btnFile_Directory_Click(object sender, EventArgs e)
        {
            FolderBrowserDialog fbDialog = new FolderBrowserDialog();

            ReleaseFocus();
            // Only a confirmed folder choice updates the path and is saved; Cancel leaves the
            // previous path as it was.
            if (fbDialog.ShowDialog() != DialogResult.Cancel)
            {
                txtFile_Directory.Text = fbDialog.SelectedPath;
                UpdateCommSettings();
            }
            fbDialog.Dispose();
            fbDialog = null;
        }

        // File Name
        private void txtFile_FileName_TextChanged(object sender, EventArgs e)
        {
            UpdateCommSettings();
        }

        // CheckBox: Password
        private void chkPassword_CheckedChanged(object sender, EventArgs e)
        {
            ReleaseFocus();          
            // '\0' as PasswordChar shows the typed digits in plain text.
            txtPassword.PasswordChar = chkPassword.Checked ? '*' : '\0'; 
        }
        #endregion

        // DB Init
        private void dbinit(String fn)
        {
            try
            {
                // The Jet 4.0 OLE DB provider opens the settings file directly as an Access-format
                // database.
                cnn = new OleDbConnection("provider=microsoft.jet.oledb.4.0;data source=" + fn);
                cnn.Open();
            }
            catch
            {
            }
        }

        // DB Release
        private void dbRelease()
        {
            // Called after every read and write, so no connection stays open between settings
            // operations.
            cnn.Close();
            cnn = null;
        }

        // MemSet.
        private void memset(ref byte[] data, byte value, int offset, int length)
        {
            // The loop runs from offset up to length; every caller passes offset 0, so the whole
            // requested length is zeroed.
            for (int i = offset; i < length; i++)
            {
                data[i] = value;
            }
        }

        // MemCmp.
        private Boolean memcmp(byte[] source, int source_offset, byte[] target, int target_offset, int length)
        {
            // Stops at the first mismatching byte. Callers check the reply length first, because
            // indexing past either array would throw.
            bool equal = true;
            for (int i = 0; i < length; i++)
            {
                if (source[source_offset + i] != target[target_offset + i])
                {
                    equal = false;
                }

                if (!equal)
                {
                    break;
                }
            }
            return equal;
        }

        // 數值-轉字串
        private String ArrayToPrompting(byte[] data, int offset, int length)
        {
            // The stored bytes are in the system default (ANSI) code page; they are converted to
            // UTF-8 and then decoded into a .NET string.
            byte[] bToUtf8 = System.Text.Encoding.Convert(System.Text.Encoding.Default, System.Text.Encoding.UTF8, data);
            String strTemp = System.Text.Encoding.UTF8.GetString(bToUtf8);
            // Text after the first NUL is dropped, so zero padding in a fixed buffer does not end
            // up in the string.
            Int32 End = strTemp.IndexOf("\0");
            if (End >= 0)
            {
                strTemp = strTemp.Substring(0, End);
            }

            return strTemp;
        }

        // 字串-轉數值
        private void PromptingToArray(String str, ref byte[] data, bool reset)
        {
            // Encodes to the system default code page so the bytes match what ArrayToPrompting
            // expects when reading back.
            byte[] btyTemp = System.Text.Encoding.Unicode.GetBytes(str);
            byte[] tmp = System.Text.Encoding.Convert(System.Text.Encoding.Unicode, System.Text.Encoding.Default, btyTemp);
            // With reset true the target is resized to the exact encoded length. With false the
            // caller's array keeps its size, which is how Password stays six bytes.
            if (reset == true)
            {
                data = new byte[tmp.Length];
            }
            // Zeroing first means a shorter string leaves zeros after it; for example "12" into
            // the six-byte Password gives '1','2',0,0,0,0 before the carriage return is set.
            memset(ref data, 0, 0, data.Length);
            Array.Copy(tmp, 0, data, 0, tmp.Length);
        }

        // 初始設定
        private void Initialize()
        {
            // Command LNG
            frmMain.LanguageSetting(this);

            // Defaults are set before the saved record is applied, so any field the record does
            // not change still has a valid selection.
            cbxBaudrate.SelectedIndex = 0;

            cbxDownload.SelectedIndex = 0;

            // Must run before ReadComSetting so the saved COM name can be matched against a filled
            // list.
            ReflashCommInfo();

            ReadComSetting();
        }

        // 將鍵盤焦點移開
        private void ReleaseFocus()
        {
            // Lable2
            lblComport.Focus();
        }

        // 更新all cbx.
        private void ReflashCommInfo()
        {
            List<string> strPortList = new List<string>();

            // The current choice is kept so rebuilding the list does not lose it.
            String strTemp = cbxComport.Text;

            GetSerialPortNames(ref strPortList);

            cbxComport.Items.Clear(); cbxComport.Text = "";
            for (int i = 0; i < strPortList.Count; i++)
            {
                cbxComport.Items.Add(strPortList[i]);
            }
            // "AUTO" always sits at index 0 and tells the worker to find the port by USB ID, so
            // the list is never empty.
            cbxComport.Items.Insert(0, "AUTO");

            if (cbxComport.Items.Count > 0)
            {
                // An empty previous value, as on first load, falls back to "AUTO".
                if (strTemp != "")
                {
                    cbxComport.Text = strTemp;
                }
                else
                {
                    cbxComport.SelectedIndex = 0;
                }
            }
        }

        // Read.
        private void ReadComSetting()
        {
            OleDbCommand cmd;

            String[] arrReadInfo = new String[0];
            Boolean _sweep = false;

            String strTemp = "";

            #region readini
            // Read.
            dbinit(m_DevFile);
            cmd = new OleDbCommand();
            cmd.Connection = cnn;
            cmd.CommandType = CommandType.Text;

            // The whole settings record is a single binary Content value under a fixed name.
            cmd.CommandText = "SELECT * FROM SETTINGS WHERE Name = 'Upload ZAC';";
            dbReader = cmd.ExecuteReader();
            if (dbReader.Read() == true)
            {
                byte[] btyTemp = (byte[])dbReader["Content"];
                strTemp = ArrayToPrompting(btyTemp, 0, btyTemp.Length);
                // Fields are separated by the 0x03 control character, in the order written by
                // UpdateCommSettings.
                arrReadInfo = strTemp.Split(new string[] { "\x03" }, StringSplitOptions.None);

                // A record with fewer than five fields is treated as missing, and the defaults
                // below are used.
                if (arrReadInfo.Length >= 5)
                {
                    cbxComport.Text = arrReadInfo[0];
                    cbxBaudrate.Text = arrReadInfo[1];
                    // The stored index is parsed straight into SelectedIndex; the interface box
                    // has one item, so valid records hold 0.
                    cbxDownload.SelectedIndex = int.Parse(arrReadInfo[2]);
                    txtFile_Directory.Text = arrReadInfo[3];
                    txtFile_FileName.Text = arrReadInfo[4];
                    // A blank stored name is replaced by a project-specific default, so the name
                    // box is never left empty after loading.
                    if (txtFile_FileName.Text.Trim() == "")
                    {
                        if (frmMain.proj_alias == ZAC.PROJ_NAME.PRIRIRO)
                        {
                            txtFile_FileName.Text = "UploadGAB";
                        }
                        else
                        {
                            txtFile_FileName.Text = "UploadZAC";
                        }
                    }
                    _sweep = true;
                }
            }

            // 如果未讀取到.
            if (_sweep == false)
            {
                // Defaults used when there is no valid record: AUTO port, the first baud rate
                // (115200), the first interface and no directory.
                cbxComport.SelectedIndex = 0;
                cbxBaudrate.SelectedIndex = 0;
                cbxDownload.SelectedIndex = 0;
                txtFile_Directory.Text = "";
                if (frmMain.proj_alias == ZAC.PROJ_NAME.PRIRIRO)
                {
                    txtFile_FileName.Text = "UploadGAB";
                }
                else
                {
                    txtFile_FileName.Text = "UploadZAC";
                }
            }

            cmd = null;
            dbRelease();
            #endregion
        }

        // Update to DB.
        private void UpdateCommSettings()
        {
            // Blocks writes while loading, when setting control values would otherwise save
            // half-filled data.
            if (started == true)
            {
                return;
            }

            OleDbCommand cmd;

            Byte[] btyContent = new Byte[0];
            Boolean _found = false;

            String strComSettings = "";

            #region Write DB
            // Item1: Com; Item2: BaudRate; Item3: Conection Mode; Item4: Download Path; Item5: File Name.

            strComSettings = cbxComport.Text + "\x03" + cbxBaudrate.Text + "\x03" + cbxDownload.SelectedIndex.ToString() + "\x03" + txtFile_Directory.Text + "\x03" + txtFile_FileName.Text;

            // Example record: "AUTO\x03115200\x030\x03C:\\Out\x03UploadZAC", stored as ANSI bytes.
            PromptingToArray(strComSettings, ref btyContent, true);

            // Read.
            dbinit(m_DevFile);
            cmd = new OleDbCommand();
            cmd.Connection = cnn;
            cmd.CommandType = CommandType.Text;
            cmd.CommandText = "SELECT * FROM SETTINGS WHERE Name = 'Upload ZAC';";
            dbReader = cmd.ExecuteReader();
            // The reader is only used to test whether the row exists; it is closed before the
            // write command runs on the same connection.
            _found = dbReader.Read();
            dbReader.Close();
            cmd = null;

            // Write.
            cmd = new OleDbCommand();
            cmd.Connection = cnn;
            cmd.CommandType = CommandType.Text;
            // Inserts the row the first time and updates it afterwards, so only one 'Upload ZAC'
            // row is kept.
            if (_found == false)
            {
                cmd.CommandText = "INSERT INTO SETTINGS (Name, Content) VALUES ('Upload ZAC',@btyContent);";
            }
            else
            {
                cmd.CommandText = "UPDATE SETTINGS SET Content = @btyContent WHERE Name = 'Upload ZAC';";
            }
            // The content goes in as a binary parameter, not as text inside the SQL.
            cmd.Parameters.Add("@btyContent", OleDbType.Binary).Value = btyContent;
            cmd.ExecuteNonQuery();

            cmd = null;
            dbRelease();
            #endregion
        }

        // Controls status
        private void ControlStatus_thread(Boolean status)
        {
            // The worker calls this from its own thread; Invoke runs it synchronously on the UI
            // thread, where controls may be changed.
            if (btnCancel.InvokeRequired == true)
            {
                InvokeControlStatus d = new InvokeControlStatus(ControlStatus_thread);                
                this.Invoke(d, new object[] { status });
            }
            else
            {
                ControlStatus(status);
            }
        }
        /// <summary>
        /// false locks the settings and folder button and shows Cancel, which sits over the Send
        /// button's spot in the layout; true restores this.
        /// </summary>
        private void ControlStatus(Boolean status)
        {
            btnFile_Directory.Visible = status;
            gbxCommunication.Enabled = status;

            btnCancel.Visible = !status;
        }

        #region 通訊  

        // 獲得 Serial Port 訊息.
        public void GetSerialPortNames(ref List<String> PortNames)
        {
            // Port names come from the Visual Basic My.Computer ports helper.
            Microsoft.VisualBasic.Devices.Computer comp = new Microsoft.VisualBasic.Devices.Computer();

            if (PortNames == null)
            {
                PortNames = new List<String>();
            }
            PortNames.Clear();

            foreach (String sPortName in comp.Ports.SerialPortNames)
            {
                PortNames.Add(sPortName);
            }

            // Ordinary string sort, so "COM10" comes before "COM2".
            PortNames.Sort();
        }

        #region USB /COM 通訊（VCOM）

        // 開啟 Port.
        public Boolean PortOpen(String Port, Int32 BaudRate, Parity Parity, Int32 DataBits, StopBits StopBits, Boolean RtsEnable, Boolean DtrEnable)
        {
            // Reopening with new settings requires the port to be closed first.
            if (hComm.IsOpen == true) hComm.Close();

            try
            {
                // 設定
                hComm.PortName = Port;
                hComm.BaudRate = BaudRate;
                hComm.Parity = Parity;
                hComm.DataBits = DataBits;
                hComm.StopBits = StopBits;
                hComm.RtsEnable = RtsEnable;
                hComm.DtrEnable = DtrEnable;
                hComm.Handshake = Handshake.None;
                // Reading in this class polls BytesToRead, so the threshold only affects the
                // DataReceived event.
                hComm.ReceivedBytesThreshold = 1;

            }
            catch
            {
                IsOpen = false;
            }

            try
            {
                // IsOpen reflects only the result of Open; an error while setting properties is
                // caught above and Open is still tried.
                hComm.Open();
                IsOpen = true;
                System.Threading.Thread.Sleep(1);
            }
            catch
            {
                IsOpen = false;
            }

            return IsOpen;
        }

        // 關閉 Port.
        public void PortClose()
        {
            // Closing a port that is already closed is skipped.
            if (hComm.IsOpen == false)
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

        // 檢視 Port 狀態
        public Boolean PortStatus
        {
            get { return IsOpen; }
        }

        // 寫 Port
        public Boolean WritePort(byte[] SendArray, Int32 Offset, Int32 Count)
        {
            if (hComm.IsOpen == false)
            {
                return false;
            }

            Boolean _return = false;

            try
            {
                // Stale input is dropped before each command so that the next ReadPort sees only
                // the reply to this write.
                hComm.DiscardInBuffer();
                hComm.Write(SendArray, Offset, Count); _return = true;
            }
            catch
            {
                _return = false;
            }

            return _return;
        }
        /// <summary>
        /// Reads until exactly Count bytes arrive or recTimeOut milliseconds pass since the call;
        /// fewer bytes on timeout. label2 is cleared first, through BeginInvoke when called from
        /// the worker.
        /// </summary>
        public void ReadPort(ref byte[] RecvBty, int recTimeOut, int Count)
        {
            if (label2.InvokeRequired == true)
            {
                label2.BeginInvoke((MethodInvoker)delegate { label2.Text = ""; });
            }
            else
            {
                label2.Text = "";
            }
            if (hComm.IsOpen == false)
            {
                return;
            }

            List<byte> RecvData = new List<byte>();            
            int dataLen = Count; 

            Stopwatch sw = new Stopwatch();
            sw.Reset();
            sw.Start();

            // This is a busy poll with no sleep, so it keeps one core busy until the count or the
            // timeout is reached.
            do
            {
                 if (sw.ElapsedMilliseconds > recTimeOut)
                     break;
                if (hComm.BytesToRead > 0)
                {
                    RecvData.Add((byte)hComm.ReadByte());
                }
            } while (RecvData.Count != dataLen);

            sw.Stop();
            RecvBty = RecvData.ToArray();
        }

        /// <summary>
        /// Timeout here restarts on every received byte, so recTimeOut limits the gap between
        /// bytes, not the total time.
        /// </summary>
        public void ReadPort(ref byte[] RecvBty, int recTimeOut, int Count, bool DataType)
        {        
            if (hComm.IsOpen == false)
            {
                return;
            }

            List<byte> RecvData = new List<byte>();
            long curTime = System.DateTime.Now.Ticks;
            int dataLen = DataType ? -1 : Count; // Count means the length of data length when DataType is true.

            do
            {
                // Ticks are 100 ns, so recTimeOut milliseconds times 10000 gives ticks; 300 ms is
                // 3,000,000 ticks.
                if ((DateTime.Now.Ticks - curTime) > (recTimeOut * 10000))
                    break;
                if (hComm.BytesToRead > 0)
                {                    
                    RecvData.Add((byte)hComm.ReadByte());                    
                    if (DataType == true && dataLen == -1)
                    {
                        // In length-prefixed mode the first byte gives the payload length plus two
                        // more bytes; a first byte of 16 makes the read wait for 18 bytes.
                        dataLen = RecvData[0] + 2;
                    }
                    curTime = System.DateTime.Now.Ticks;                   
                }
            } while (RecvData.Count < dataLen);

            RecvBty = RecvData.ToArray();
        }

        /// <summary>
        /// Reads a reply of unknown length: it waits up to recTimeOut for the first byte, then
        /// keeps reading until 5 ms pass with no new data.
        /// </summary>
        public void ReadPort(ref byte[] RecvBty, int recTimeOut)
        {
            if (hComm.IsOpen == false)
            {
                return;
            }

            List<byte> RecvData = new List<byte>();

            Boolean startcount = false;

            Stopwatch sw = new Stopwatch();
            sw.Reset();
            sw.Start();
        
            while (true)
            {
                // Before any data the long timeout applies; after the first byte the 5 ms quiet
                // gap ends the read.
                if (startcount == false)
                {
                    if (sw.ElapsedMilliseconds > recTimeOut)
                    {
                        break;
                    }
                }
                else
                {
                    if (sw.ElapsedMilliseconds > 5)
                    {
                        break;
                    }
                }
                
                if (hComm.BytesToRead > 0)
                {
                    if (startcount == false)
                    {
                        startcount = true;
                    }

                    // Drains everything already buffered, then restarts the stopwatch so the 5 ms
                    // gap is measured from the last batch.
                    while (hComm.BytesToRead > 0)
                    {                        
                        RecvData.Add((byte)hComm.ReadByte());                        
                    }
                    sw.Reset();
                    sw.Start();
                }
            }
            sw.Stop();
            RecvBty = RecvData.ToArray();
        }
        #endregion

        /// <summary>
        /// A USB vendor and product ID pair, compared as four-digit hexadecimal text against
        /// Windows device IDs.
        /// </summary>
        private struct _HIDD
        {
            public uint PID;
            public uint VID;
        }
        /// <summary>
        /// Returns true and sets COM to a name such as "COM5" for the first USB device whose ID
        /// matches any entry in ID; COM is left unchanged when nothing matches.
        /// </summary>
        private Boolean SearchDevice_VCOM(_HIDD[] ID, ref string COM)
        {
            // WMI links each USB controller to its devices; every link is checked in turn for a
            // device with a COM port.
            ManagementObjectSearcher searcher = new ManagementObjectSearcher("SELECT * FROM Win32_USBControllerDevice");

            Boolean _find_com = false;

            // Search hardware
            foreach (ManagementObject each in searcher.Get())
            {
                string str1 = each["Dependent"].ToString();
                // Dependent holds an object path whose key value comes after '='; only that quoted
                // device ID is kept.
                string str2 = str1.Split('=')[1];
                // Double quotes become single quotes so the value can be used as a WQL string
                // literal in the next query.
                str2 = str2.Replace('"', '\'');
                ManagementObjectSearcher searcher_VCOM = new ManagementObjectSearcher("SELECT * FROM Win32_PnPEntity Where DeviceID = " + str2);

                if (str2.IndexOf("PID") > 0 && str2.IndexOf("VID") > 0)
                {
                    foreach (ManagementObject each_VCOM in searcher_VCOM.Get())
                    {
                        // A USB serial device ID has the form USB\VID_xxxx&PID_xxxx\instance,
                        // which splits into exactly three parts.
                        String[] chkList = each_VCOM["DeviceID"].ToString().Split('\\', '\\');
                        if (chkList.Length == 3)
                        {
                            // Only USB-enumerated entries that carry both a vendor and a product
                            // ID are checked against the wanted IDs.
                            if (chkList[0].ToUpper() == "USB" && chkList[1].ToUpper().IndexOf("PID") >= 0 && chkList[1].ToUpper().IndexOf("VID") >= 0)
                            {
                                // s[1]: "VID_0536&PID_0725&MI_00"
                                Boolean _found = false;
                                for (Int32 i = 0; i < ID.Length; i++)
                                {
                                    // The IDs are formatted as four-digit uppercase hex, so PID
                                    // 0x0300 is searched as "0300" anywhere in the ID segment.
                                    if (chkList[1].ToUpper().IndexOf(ID[i].PID.ToString("x4").ToUpper()) >= 0 && chkList[1].ToUpper().IndexOf(ID[i].VID.ToString("x4").ToUpper()) >= 0)
                                    {
                                        _found = true;
                                        break;
                                    }
                                }

                                if (_found == true)
                                {
                                    String _tempCOM = each_VCOM["Caption"].ToString().Trim();

                                    // A matching device with no "(COMn)" in its caption is
                                    // skipped, and the search continues.
                                    if (_tempCOM.IndexOf("(COM") >= 0)
                                    {
                                        int i1 = _tempCOM.IndexOf("(");
                                        int i2 = _tempCOM.IndexOf(")");
                                        // Takes the text between the first pair of parentheses; a
                                        // caption "USB Serial Device (COM7)" gives "COM7".
                                        COM = _tempCOM.Substring(i1 + 1, i2 - i1 - 1);
                                        // Return and stop
                                        _find_com = true;
                                        break;
                                    }
                                }
                            }
                        }
                    }
                }

                // The inner break only leaves the device loop, so this flag stops the outer
                // controller loop as well.
                if (_find_com == true)
                {
                    break;
                }
            }

            searcher.Dispose();
            searcher = null;

            return _find_com;
        }
        #endregion

        /// <summary>
        /// Builds the acknowledgement for a received packet as ANSI bytes; index 0 gives
        /// "AGXTRAN#0" followed by a carriage return.
        /// </summary>
        private byte[] AgxTranPackage(int index)
        {
            String strTemp_PrintChr = "AGXTRAN#" + index.ToString() + "\x0D";
            Byte[] btyPrintChr = new Byte[0];
            PromptingToArray(strTemp_PrintChr, ref btyPrintChr, true);

            return btyPrintChr; 
        }

        // 檢查檔案輸出設定
        private String CheckOutputFile()
        {
            // Empty means the output settings are usable; otherwise it returns the warning text to
            // show.
            String strReturn = "";

            // File Name.
            if (txtFile_Directory.Text.Trim() == "")
            {
                // A blank directory and a blank file name get the same message; the name is only
                // checked once the directory exists.
                strReturn = frmMain.Message[7];
            }
            else if (Directory.Exists(txtFile_Directory.Text) == true)
            {
                if (txtFile_FileName.Text.Trim() == "")
                {
                    strReturn = frmMain.Message[7];
                }
            }
            else
            {
                // A directory path that does not exist on disk gets its own message.
                strReturn = frmMain.Message[52];
            }

            return strReturn;
        }

        #region 按鈕事件（功能）

        // cancel 按鈕（取消執行）
        private void btnCancel_Click(object sender, EventArgs e)
        {
            // Only sets the flag; the worker stops the next time it checks, after its current read
            // returns.
            exitDownload = true;
        }

        // Send 按鈕（開始執行）
        private void btnSend_Click(object sender, EventArgs e)
        {
            String strMsg = "";

            // File Name.
            strMsg = CheckOutputFile();

            // 釋放動作
            ReleaseFocus();

            // Show
            if (strMsg != "")
            {
                MessageBox.Show(strMsg, frmMain.Message[0], MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            // Upload
            upload_result = true;

            // Get Com Setting.
            COM = cbxComport.Text;
            // Parsed on the UI thread; the worker only reads the BaudRate and COM fields.
            BaudRate = int.Parse(cbxBaudrate.Text);
           
            // Get Password
            memset(ref Password, 0, 0, Password.Length);
            // reset is false, so Password keeps its six bytes whatever the typed length; the box
            // allows at most five characters.
            PromptingToArray(txtPassword.Text, ref Password, false);
            // The last byte is always a carriage return, which ends the password command.
            Password[5] = 0x0d;


            // 畫面更新
            lblMsg.Text = "";
            // Controls are locked before the worker starts, so settings cannot change during the
            // transfer.
            ControlStatus(false);

            tsbMain.Style = ProgressBarStyle.Marquee;
            tsbMain.MarqueeAnimationSpeed = 70;

            // Results come back only through ReportProgress and the shared fields, which
            // RunWorkerCompleted reads on the UI thread.
            bgwRemote.RunWorkerAsync();
        }

        // 背景 Function
        private void bgwRemote_DoWork(object sender, DoWorkEventArgs e)
        {
            // 回應-要求密碼 "ASKPASSWORD\r"
            Byte[] btyAskPassword = new Byte[] { 0x41, 0x53, 0x4B, 0x50, 0x41, 0x53, 0x53, 0x57, 0x4F, 0x52, 0x44, 0x0D };
            // 命令-"VERSION\r"
            Byte[] btyEnter = new Byte[] { 0x56, 0x45, 0x52, 0x53, 0x49, 0x4F, 0x4E, 0x0D };

            Byte[] btyVer = new Byte[] { 0x56, 0x65, 0x72, 0x41, 0x43, 0x4B, 0x0D };//"VerACK\r"
            //命令-要求upload "AGXUP#\r"
            Byte[] btyTran = new Byte[] { 0x41, 0x47, 0x58, 0x55, 0x50, 0x23, 0x0D };

            //傳送結束的回傳訊息 "OVER\r"
            Byte[] btyRe_DataErr = new Byte[] { 0x4F, 0x56, 0x45, 0x52, 0x0D };
            
            // Baud rates tried in turn during the cradle sweep, fastest first, matching the
            // choices in the baud-rate box.
            Int32[] _baudrateSweep = new Int32[] { 115200, 57600, 38400, 19200, 9600 };

            Byte[] btyBaudRate_T = new Byte[] { 0x76, 0x38, 0x30, 0x30, 0x30, 0x0D };
            Byte[] btyBaudRate_N = new Byte[] { 0x56, 0x31, 0x30, 0x36, 0x0D };
            Byte[] btyBaudRate_G = new Byte[] { 0x56, 0x5a, 0x39, 0x4b, 0x0D };

            // The first byte is sent alone to probe the cradle; the remaining three are sent once
            // it answers, with the third byte set from BaudRate.
            Byte[] btyCradleIR = new Byte[] { 0x0F, 0x07, 0x33, 0x51 };

            // Status code for the run: 0 means continue or success, -1 means no device or
            // cancelled, -2 means an unexpected reply, -3 means no reply or an aborted transfer.
            Int32 funcResult = 0;

            // Clear memory.
            agx.Clear();
            // Both are reset so a new run does not see packets or a cancel left from the previous
            // one.
            exitDownload = false;


            // Comport Set
            if (COM.Trim().ToUpper() == "AUTO")
            {
                _HIDD[] hid = new _HIDD[1];
                // The USB ID pair that AUTO mode looks for.
                hid[0].VID = 0x24EA; hid[0].PID = 0x0300;               
                bgwRemote.ReportProgress(funcResult = 0, frmMain.Message[8]);

                // When no port is found funcResult becomes -1 and every later step is skipped,
                // including opening the port.
                if (SearchDevice_VCOM(hid, ref COM) == false)
                {
                    bgwRemote.ReportProgress(funcResult = -1, frmMain.Message[9]);
                }
            }

            // The port always opens at 9600 first; the chosen rate is applied only after the
            // optional cradle step.
            if (funcResult == 0)
            {
                // 通訊 Port Open.
                if (PortOpen(COM, 9600, System.IO.Ports.Parity.None, 8, System.IO.Ports.StopBits.One, false, false) == true)
                {
                    // 如果通訊類型為1
                    if (useCradleIR == 1)
                    {
                        // Maps the chosen rate to the third command byte: 115200 gives 0x36, 57600
                        // gives 0x35, down to 0x32 for 9600 or any other value.
                        Int32 sp = BaudRate;
                        switch (sp)
                        {
                            case 115200: btyCradleIR[2] = 0x36; break;
                            case 57600: btyCradleIR[2] = 0x35; break;
                            case 38400: btyCradleIR[2] = 0x34; break;
                            case 19200: btyCradleIR[2] = 0x33; break;
                            default: btyCradleIR[2] = 0x32; break;
                        }

                        // -3 stays only if no rate in the sweep gets any reply.
                        funcResult = -3;
                        // 掃瞄波特率
                        for (int i = 0; i < _baudrateSweep.Length; i++)
                        {
                            // The local port rate is changed without reopening, and the probe is
                            // tried again at each speed.
                            hComm.BaudRate = _baudrateSweep[i];

                            // The one-byte probe has a 300 ms read window for its reply.
                            WritePort(btyCradleIR, 0, 1);               // Only send ID.
                            ReadPort(ref g_cReceBuf, 300, 1, false);
                            if (g_cReceBuf.Length > 0)
                            {
                                // The cradle echoes the probe byte; any other first byte stops the
                                // sweep as an error, not as a retry.
                                if (g_cReceBuf[0] == 0x0F)
                                {
                                    funcResult = 0;
                                    // The cradle gets the rate command at the speed it just
                                    // answered on; the 5 ms pause lets it switch before the host
                                    // changes speed.
                                    WritePort(btyCradleIR, 1, 3);       // Change baud rate.
                                    System.Threading.Thread.Sleep(5);
                                    break;
                                }
                                else
                                {
                                    bgwRemote.ReportProgress(funcResult = -2, frmMain.Message[10]);//"Reset baud rate error!");
                                    break;
                                }
                            }
                        }

                        // No reply at any rate is reported once, after the whole sweep.
                        if (funcResult == -3)
                        {
                            bgwRemote.ReportProgress(funcResult, frmMain.Message[11]);   //"No Response,Cradle default 9600!");
                        }
                    }             
                    if (funcResult == 0)
                    {
                        // From here on the link runs at the user's chosen rate with RTS and DTR
                        // raised.
                        hComm.BaudRate = BaudRate;
                        hComm.RtsEnable = true;
                        hComm.DtrEnable = true;
                        System.Threading.Thread.Sleep(5);

                        // 傳入 VERSION 指令
                        funcResult = 0;
                        bgwRemote.ReportProgress(funcResult, frmMain.Message[56]);
                        WritePort(btyEnter, 0, btyEnter.Length);
                        // Waits up to 2 s for a five-byte reply to the VERSION command.
                        ReadPort(ref g_cReceBuf, 2000, 5, false);
                        if (g_cReceBuf.Length >= 5)
                        {
                            // The reply must start with one of two accepted five-byte patterns;
                            // any other reply of that size gives -2.
                            if (memcmp(btyBaudRate_G, 0, g_cReceBuf, 0, btyBaudRate_G.Length) == false && memcmp(btyBaudRate_N, 0, g_cReceBuf, 0, btyBaudRate_N.Length) == false)
                                bgwRemote.ReportProgress(funcResult = -2, frmMain.Message[57]);                            
                        }
                        else
                        {
                            bgwRemote.ReportProgress(funcResult = -3, frmMain.Message[11]);//"No Response,Cradle default 9600!");
                        }

                        if (funcResult == 0)
                        {
                            // 要求 upload
                            WritePort(btyTran, 0, btyTran.Length);
                            // Exactly twelve bytes are expected, which is the length of the
                            // password request.
                            ReadPort(ref g_cReceBuf, 1000, 12, false);                            
                            if (g_cReceBuf.Length >= 12)
                            {

                                // A twelve-byte reply that is not the password request is treated
                                // as a wrong device response.
                                if (memcmp(btyAskPassword, 0, g_cReceBuf, 0, btyAskPassword.Length)==true)
                                {
                                    // 發出密碼認證
                                    System.Threading.Thread.Sleep(100);
                                    // The 100 ms pause comes before the password is sent.
                                    WritePort(Password, 0, Password.Length);
                                    // The reply length is not known here, so the quiet-gap read is
                                    // used with a 3 s wait for the first byte.
                                    ReadPort(ref g_cReceBuf, 3000);
                                    if (g_cReceBuf.Length >= 6)
                                    {
                                        // Only the first six bytes are compared; any other or
                                        // shorter reply is reported as a wrong password.
                                        if (memcmp(btyBaudRate_T, 0, g_cReceBuf, 0, btyBaudRate_T.Length) == false)
                                        {
                                            bgwRemote.ReportProgress(funcResult = -2, frmMain.Message[37]);//"Password error!");
                                        }
                                    }
                                    else
                                    {
                                        bgwRemote.ReportProgress(funcResult = -2, frmMain.Message[37]);//"Password error!");
                                    }
                                }
                                else
                                {
                                    bgwRemote.ReportProgress(funcResult = -2, frmMain.Message[57]);
                                }
                            }
                            else
                            {
                                bgwRemote.ReportProgress(funcResult = -3, frmMain.Message[11]);//"No Response,Cradle default 9600!");
                            }
                        }
                    }              

                    // 主程式
                    if (funcResult == 0)
                    {
                        // Counts stored packets and is also the index sent in each
                        // acknowledgement.
                        int packIdx = 0;

                        // This message starts the transfer; the first data packet is read on the
                        // first pass of the loop.
                        WritePort(btyVer, 0, btyVer.Length);
                        do
                        {
                            // 按右下 X 退出
                            if ((exitDownload == true))
                            {
                                funcResult = -1;
                                break;
                            }

                            // At index 327 only a 5-byte reply is read, so at most 327 packets can
                            // be stored and the end marker is expected there.
                            if (packIdx == 327)
                            {
                                ReadPort(ref g_cReceBuf, int.Parse(textBox1.Text), 5);
                            }
                            else
                            {
                                // Each read waits up to the millisecond value in textBox1, which
                                // is hidden and set to 3000 in the designer.
                                ReadPort(ref g_cReceBuf, int.Parse(textBox1.Text), 103);
                            }

                            // Only a full 103-byte reply counts as a packet; a shorter one falls
                            // through to the end-marker test.
                            if (g_cReceBuf.Length == 103)
                            {
                                // The reply buffer is replaced on the next read, so a separate
                                // copy is stored.
                                Byte[] btyTmp = new Byte[g_cReceBuf.Length];
                                Array.Copy(g_cReceBuf, 0, btyTmp, 0, btyTmp.Length);
                                agx.Add(btyTmp);
                                bgwRemote.ReportProgress(packIdx + 1, frmMain.Message[43] + " " + (packIdx + 1).ToString());// "Received packet#: (packIdx + 1).ToString());

                                //送出要求下個封包訊息
                                Byte[] btyAgxTran = new Byte[] { };
                                // The acknowledgement names the packet just received and also asks
                                // for the next one; the device waits for it before sending more.
                                btyAgxTran = AgxTranPackage(packIdx);                                
                                WritePort(btyAgxTran, 0, btyAgxTran.Length);

                                packIdx++;//下個要求
                            }
                            else
                            {
                                // A five-byte OVER reply ends the loop normally with funcResult
                                // still 0.
                                if ((g_cReceBuf.Length == 5) && (memcmp(btyRe_DataErr, 0, g_cReceBuf, 0, btyRe_DataErr.Length) == true))
                                {
                                    break;
                                }
                                else
                                {
                                    // Any other reply, or a timeout, sets -3, which ends the loop;
                                    // packets already stored stay in agx.
                                    bgwRemote.ReportProgress(funcResult = -3, frmMain.Message[57]);
                                }
                            }
                        } while (funcResult == 0);
                    }

                    // Cancellation is reported first, so a cancel is never shown as a completed
                    // upload.
                    if (exitDownload == true)
                    {
                        bgwRemote.ReportProgress(funcResult = -3, frmMain.Message[53]);//" The package is abandoned");
                    }
                    else if (funcResult == 0)
                    {
                        // Called from the worker thread, so the call goes through the marshalling
                        // wrapper.
                        ControlStatus_thread(true);
                        bgwRemote.ReportProgress(0, frmMain.Message[54]);//"Upload complete.");
                    }
                }
                else
                {
                    bgwRemote.ReportProgress(funcResult = -3, frmMain.Message[18]);//"Unable to Open Com port.");
                }
                // The port is closed on every path that reached PortOpen, whether it succeeded or
                // not.
                PortClose();
            }

            // Set last, so RunWorkerCompleted sees the final status.
            upload_result = (funcResult == 0) ? true : false;
        }

        // 背景 Function 進度
        private void bgwRemote_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            // Every ReportProgress call in this form passes a message string as its user state.
            String UserState = (String)e.UserState;

            // 控制 Bar.
            if ((e.ProgressPercentage > 0) && (e.ProgressPercentage <= tsbMain.Maximum))
            {
                // Packet numbers are used as progress values; values above the bar's Maximum, and
                // zero or negative codes, leave the bar unchanged.
                tsbMain.Value = e.ProgressPercentage;
            }

            // Msg font color.
            if (e.ProgressPercentage >= 0)
            {
                // Negative progress values are the error codes from the worker, and they are shown
                // in red.
                lblMsg.ForeColor = System.Drawing.Color.Blue;
            }
            else
            {
                lblMsg.ForeColor = System.Drawing.Color.Red;
            }

            // Message        
            lblMsg.Text = UserState;
        }

        // 背景 Function 完成
        private void bgwRemote_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // Switches the bar from the marquee animation back to an empty block bar.
            tsbMain.Style = ProgressBarStyle.Blocks;
            tsbMain.MarqueeAnimationSpeed = 0;
            tsbMain.Value = 0;

            // The controls are unlocked again whatever the outcome, including errors and
            // cancellation.
            ControlStatus(true);


            ReleaseFocus();

            // upload_result starts true at Send and the worker sets it to false on any error, so
            // only a clean run is saved.
            if (upload_result == true)
            {
                // 存入檔案
                if (agx.Count >= 300)
                {
                    // Only the first 100 bytes of each 103-byte packet are kept; 327 packets give
                    // a 32,700-byte file.
                    Byte[] btyFile = new Byte[agx.Count * 100];
                    memset(ref btyFile, 0, 0, btyFile.Length);

                    for (int i = 0; i < agx.Count; i++)
                    {
                        // Packet i lands at offset i × 100, so the file follows the order of
                        // arrival.
                        Array.Copy(agx[i], 0, btyFile, i * 100, 100);
                    }

                    // The project alias decides the file extension; the name and directory come
                    // from the form.
                    if (frmMain.proj_alias == ZAC.PROJ_NAME.PRIRIRO)
                    {
                        zac.SaveUploadPackage_ToFile(txtFile_Directory.Text + "\\" + txtFile_FileName.Text + ".GAB", btyFile);
                    }
                    else
                    {
                        zac.SaveUploadPackage_ToFile(txtFile_Directory.Text + "\\" + txtFile_FileName.Text + ".ZAC", btyFile);
                    }
                }
                else
                {
                    // A clean run with fewer than 300 packets is reported as no data, and no file
                    // is written.
                    lblMsg.ForeColor = System.Drawing.Color.Red;
                    lblMsg.Text = frmMain.Message[55];//"No received data.";
                }
            }
        }
        #endregion
        /// <summary>
        /// Empty Click handler that the designer wires to lblMsg.
        /// </summary>
        private void lblMsg_Click(object sender, EventArgs e)
        {

        }

        //儲存接收到的資料成txt檔，用來判斷是否正確
        public static void Wirtertxt(byte[] wirtertxt, string filePath)
        {
            String CharArray = "";
            // File.Exists checks the folder path as a file; CreateDirectory does nothing for a
            // folder that already exists, so this only decides whether the call is made.
            if (!File.Exists(getFilePath(filePath, 2)))
            {
                //根据路径创建文件夹
                Directory.CreateDirectory(getFilePath(filePath, 2));
            }
            // Opens in append mode, so repeated calls add more dumps to the same file.
            StreamWriter sw = new StreamWriter(filePath, true);
            sw.WriteLine("總數total : " + wirtertxt.Length.ToString());
            for (int i = 0; i < wirtertxt.Length; i++)
            {
                // One byte per line in uppercase hex without zero padding, so the value 10 is
                // written as "0xA ".
                CharArray = "0x" + ((int)wirtertxt[i]).ToString("x").ToUpper() + " ";
                sw.WriteLine(CharArray);
            }
            sw.Close();
        }

        //GET AND SET filePath
        public static string getFilePath(string filePath, int mode)
        {
            // Picks one System.IO.Path operation by mode number and returns its result in place of
            // filePath.
            switch (mode)
            {
                // Mode 2, used by Wirtertxt, turns "C:\\Logs\\dump.txt" into "C:\\Logs".
                case 0:
                    //獲取filePath絕對路徑
                    filePath = Path.GetFullPath(filePath);
                    break;
                case 1:
                    //獲取filePath的根訊息
                    filePath = Path.GetPathRoot(filePath);
                    break;
                case 2:
                    //獲取filePath的資料夾訊息
                    filePath = Path.GetDirectoryName(filePath);
                    break;
                case 3:
                    //獲取filePath的檔案名訊息
                    filePath = Path.GetFileName(filePath);
                    break;
                case 4:
                    //獲取filePath的檔案名訊息
                    filePath = Path.GetFileNameWithoutExtension(filePath);
                    break;
                case 5:
                    //獲取filePath的拓展名訊息
                    filePath = Path.GetExtension(filePath);
                    break;
                case 6:
                    //替代性修改
                    //原本是path1\\path2此段路徑會變成path1\\path2.txt
                    filePath = Path.ChangeExtension(filePath, "txt");
                    break;
                // Appends the fixed relative path path1\\path2 to the given path.
                case 7:
                    //連結兩個路徑
                    filePath = Path.Combine(filePath, "path1\\path2");
                    break;
                case 8:
                    //獲取filePath臨時路徑
                    filePath = Path.GetTempPath();
                    break;
                case 9:
                    //建立暫存檔並取得其路徑
                    filePath = Path.GetTempFileName();
                    break;
                case 10:
                    //獲取filePath隨機路徑
                    Path.GetRandomFileName();
                    break;
            }

            // A mode number with no case returns filePath unchanged.
            return filePath;
        }
    }
}
