/*
 * Builds a binary application image from the ZAC.ZACFile given to the constructor and streams it
 * to a device over a serial port. On Load the form lists the serial ports and restores the saved
 * port, baud rate, interface and MAC list from the SETTINGS table of settings.dat. It then calls
 * MakePackage once; that patches the embedded agx and newSetting resources and a 1024-byte
 * engine_2d table, and PackageRawdata flattens them into the 32,700-byte package field. Send
 * copies the port and baud rate from the combo boxes and starts bgwRemote. DoWork does the
 * handshake, sends the package as 100-byte blocks, each carrying a checksum and a sequence byte
 * and answered by the device, and reports every message through ReportProgress. RunWorkerCompleted
 * re-enables the controls and finishes any close that FormClosing put off while the worker ran,
 * and every change to the communication combo boxes or the MAC list is written back to the same
 * settings row.
 */
using System.Resources;
using System.Collections.Generic;
using System;
using System.Data;
using System.Data.OleDb;
using System.IO.Ports;
using System.IO;
using System.Linq;
using System.Management;
using System.Threading;
using System.Windows.Forms;

namespace RenraTro
{
    public partial class frmSendApplication : Form
    {
        //modes
        private const byte REPEAT_MODE = 0x80;
        private const byte MOMENTARY_MODE = 0x40;
        private const byte modeTrigger = 0;
        private const byte modeAutoScan = 1;
        private const byte modeAlternate = 2;
        private const byte modeMomentary = 3;
        private const byte modeAutoTrig = 4;
        private const byte modeAutoTrigStand = 5;

        /// <summary>
        /// Path of the Jet OLE DB database that dbinit opens. ReadComSetting and UpdateCommSettings
        /// both read and write the single SETTINGS row whose Name is 'Send Application'.
        /// </summary>
        private string m_DevFile = Application.StartupPath + "\\settings.dat";

        private ZAC zac = new ZAC();
        /// <summary>
        /// Number of bytes PackageRawdata copies from each prompt slot through Text2Package. For
        /// 21-byte slots only these 16 bytes are copied, so the last 5 bytes of each package slot
        /// keep the zero that the initial memset wrote.
        /// </summary>
        private int prompt_length = 16;

        /// <summary>
        /// True until frmSendApplication_Load finishes. UpdateCommSettings returns at once while it
        /// is true, so the SelectedIndex changes made by Initialize and ReadComSetting during
        /// startup do not write the settings row back while it is still being read.
        /// </summary>
        private bool started = true;

        #region Communication
        /// <summary>
        /// The one serial port used for every transfer. PortOpen configures and opens it, DoWork
        /// later changes its BaudRate, RtsEnable and DtrEnable while it is open, and PortClose
        /// closes it at the end of the worker or when the form closes.
        /// </summary>
        public System.IO.Ports.SerialPort hComm = new System.IO.Ports.SerialPort();
        /// <summary>
        /// Receive buffer that each ReadPort call replaces with the bytes gathered before its
        /// timeout. Its length therefore tells DoWork whether a full reply arrived; if the port is
        /// closed ReadPort returns early and leaves the previous contents in place.
        /// </summary>
        private byte[] g_cReceBuf = new byte[0];
        /// <summary>
        /// Result of the last PortOpen or PortClose, exposed through PortStatus. It is set true
        /// only after hComm.Open returns without throwing.
        /// </summary>
        private bool IsOpen = false;
        #endregion
        
        /// <summary>
        /// Outgoing image of 32,700 bytes, filled by PackageRawdata. DoWork sends either its first
        /// 30,000 bytes or the whole array, as 300 or 327 blocks of 100 bytes; because both counts
        /// are multiples of 100, no block runs past the end of the array.
        /// </summary>
        private byte[] package = new byte[32700];
        /// <summary>
        /// Baud rate picked in cbxBaudrate, captured by btnSend_Click. DoWork always opens the port
        /// at 115200 first and switches to this value only once the port is open, just before the
        /// handshake.
        /// </summary>
        private int BaudRate = 115200;
        /// <summary>
        /// Port name captured from cbxComport by btnSend_Click. The value "AUTO" makes DoWork
        /// search USB devices through WMI and overwrite this field with the name it finds, such as
        /// "COM5".
        /// </summary>
        private string COM = "";
        /// <summary>
        /// Layout source read by MakePackage and PackageRawdata. MakePackage shifts a few of its
        /// symbology fields in place, so the object is changed by building the package.
        /// </summary>
        private ZAC.ZACFile zacFile;

        //MAC地址checkbox
        private char[] exMac_str = new char[] { 'a', 'b', 'c', 'd', 'e', 'f', 'A', 'B', 'C', 'D', 'E', 'F' };
        #region Database
        /// <summary>
        /// Connection shared by the settings methods. dbinit creates and opens it and dbRelease
        /// closes it and sets it to null, so every read or write of the settings row must run
        /// between one dbinit and one dbRelease.
        /// </summary>
        private System.Data.OleDb.OleDbConnection cnn;
        private System.Data.OleDb.OleDbDataReader dbReader;
        #endregion

        /// <summary>
        /// Stop request read by DoWork before each block is sent. btnCancel_Click and FormClosing
        /// set it to true, and DoWork sets it back to false when it starts, so an earlier cancel
        /// does not carry over into the next transfer.
        /// </summary>
        private bool exitDownload = false;
        /// <summary>
        /// Set when the user closes the form while bgwRemote is busy. RunWorkerCompleted clears it
        /// and calls Close again, and by then FormClosing no longer finds the worker busy.
        /// </summary>
        private bool closePending = false;
        /// <summary>
        /// DoWork runs the baud-rate probe for the IR cradle only when this equals 1; with 0 it
        /// goes straight to the handshake at the chosen rate.
        /// </summary>
        private int useCradleIR = 0;

        /// <summary>
        /// Signature that UpdateProgress uses to call itself again on the UI thread through
        /// Control.Invoke.
        /// </summary>
        private delegate void InvokeUpdateProgress(int Max, int Value);

        public frmSendApplication()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Stores the layout before InitializeComponent runs. frmSendApplication_Load builds the
        /// package from zacFile, so this is the constructor that supplies the data MakePackage
        /// reads.
        /// </summary>
        public frmSendApplication(ZAC.ZACFile zac)
        {
            zacFile = zac;
            InitializeComponent();
        }

        /// <summary>
        /// With no serial port present the form warns, using frmMain.Message[6] as text and
        /// frmMain.Message[0] as caption, and closes itself. Otherwise it sets up the controls,
        /// restores the settings, builds the package and only then clears started, so the
        /// selections made during setup are not saved back while they are still being loaded.
        /// </summary>
        private void frmSendApplication_Load(object sender, System.EventArgs e)
        {
            List<string> PortNames = new List<string>();
            GetSerialPortNames(ref PortNames);

            if (PortNames.Count <= 0)
            {
                MessageBox.Show(frmMain.Message[6], frmMain.Message[0], MessageBoxButtons.OK, MessageBoxIcon.Warning);
                this.Close();
            }
            else
            {
                // Show is called before Initialize and MakePackage, so the window is on screen
                // while the controls are filled and the package is built.
                Show();
                Initialize();
                MakePackage();
                // From here on, combo box changes call UpdateCommSettings for real and write the
                // settings row.
                started = false;
                ReleaseFocus();

                //檢查MAC地址combo Box控制
                 DeviceMacControl();
            }
        }
        /// <summary>
        /// Setting e.Cancel keeps the form open while the worker finishes its current block.
        /// RunWorkerCompleted then calls Close again because closePending is set, and this time the
        /// port is closed here.
        /// </summary>
        private void frmSendApplication_FormClosing(object sender, FormClosingEventArgs e)
        {
            // The form waits for the worker to end before it closes and closes the port.
            exitDownload = true;
            if (bgwRemote.IsBusy) { bgwRemote.CancelAsync(); closePending = true; e.Cancel = true; return; }
            PortClose();
        }

        /// <summary>
        /// Rebuilds the port list each time the drop-down is pressed, so a port that appeared after
        /// the form loaded can be chosen.
        /// </summary>
        private void cbxComport_MouseDown(object sender, MouseEventArgs e)
        {
            ReflashCommInfo();
        }

        /// <summary>
        /// Shared SelectedIndexChanged handler for cbxComport, cbxBaudrate and cbxDownload. It
        /// saves all settings first, then enables the MAC label, box and Add button only when the
        /// interface index is 1, and finally makes sure the MAC box is not left empty.
        /// </summary>
        private void cbxComport_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            UpdateCommSettings();

            // The designer gives cbxDownload a single entry at index 0, so this branch is taken
            // only if a second interface entry has been added to the list.
            if (cbxDownload.SelectedIndex == 1)
            {
                cbxDevicesMac.Enabled = true;
                lblDeviceMac.Enabled = true;
                btnAddMAC.Enabled = true;
            }
            else
            {
                cbxDevicesMac.Enabled = false;
                lblDeviceMac.Enabled = false;
                btnAddMAC.Enabled = false;
            }
            DeviceMacControl();
        }

        #region Function
        /// <summary>
        /// Opens cnn on the given file through the Jet 4.0 OLE DB provider. Any exception is caught
        /// and discarded, so a caller finds out about a failure only when it uses cnn.
        /// </summary>
        private void dbinit(string fn)
        {
            try
            {
                cnn = new System.Data.OleDb.OleDbConnection("provider=microsoft.jet.oledb.4.0;data source=" + fn);
                cnn.Open();
            }
            catch
            {
            }
        }
        /// <summary>
        /// Closes the shared connection and sets cnn to null. It must follow a dbinit, because
        /// calling it while cnn is null throws NullReferenceException.
        /// </summary>
        private void dbRelease()
        {
            cnn.Close();
            cnn = null;
        }

        /// <summary>
        /// Writes value to data[i] for i from offset up to, but not including, length, so length
        /// acts as an end index. Every call in this form passes offset 0, where the end index and
        /// the count are the same thing.
        /// </summary>
        private void memset(ref byte[] data, byte value, int offset, int length)
        {
            for (int i = offset; i < length; i++)
            {
                data[i] = value;
            }
        }

        /// <summary>
        /// Returns true when length bytes match, starting at the two offsets, and stops at the
        /// first mismatch. Both arrays must hold at least offset plus length bytes; DoWork checks
        /// the received length before each call. For example, a 5-byte reply equal to dSUCCESS
        /// gives true.
        /// </summary>
        private bool memcmp(byte[] source, int source_offset, byte[] target, int target_offset, int length)
        {
            bool result = true;
            for (int i = 0; i < length; i++)
            {
                if (source[source_offset + i] != target[target_offset + i]) { result = false; }
                if (result == false) { break; }
            }
            return result;
        }

        /// <summary>
        /// Applies the language texts, puts the baud rate and interface on their first entries and
        /// fills the port list. ReadComSetting then overrides those defaults with the saved values,
        /// so this order matters: the port list must exist before a saved port name can be
        /// selected.
        /// </summary>
        private void Initialize()
        {
            frmMain.LanguageSetting(this);

            cbxBaudrate.SelectedIndex = 0;
            cbxDownload.SelectedIndex = 0;

            ReflashCommInfo();
            ReadComSetting();
        }

        /// <summary>
        /// Converts the whole byte array from the system default ANSI code page to UTF-8, decodes
        /// it and cuts the string at the first NUL. The settings blob written by PromptingToArray
        /// is read back through this method.
        /// </summary>
        private string ArrayToPrompting(byte[] data, int offset, int length)
        {
            byte[] tempdataT = System.Text.Encoding.Convert(System.Text.Encoding.Default, System.Text.Encoding.UTF8, data);
            string temps = System.Text.Encoding.UTF8.GetString(tempdataT);
            int nEnd = temps.IndexOf("\0");
            if (nEnd >= 0) { temps = temps.Substring(0, nEnd); }

            return temps;
        }
        /// <summary>
        /// Encodes the string as UTF-16, converts it to the system default code page and returns a
        /// new array of exactly that length. Characters the code page cannot represent come out as
        /// the encoding's fallback character, so they do not survive a round trip through
        /// ArrayToPrompting.
        /// </summary>
        private void PromptingToArray(string str, ref byte[] data)
        {
            byte[] tempdataU = System.Text.Encoding.Unicode.GetBytes(str);
            byte[] tempdataT = System.Text.Encoding.Convert(System.Text.Encoding.Unicode, System.Text.Encoding.Default, tempdataU);
            data = new byte[tempdataT.Length];
            memset(ref data, 0, 0, data.Length);
            Array.Copy(tempdataT, 0, data, 0, tempdataT.Length);
        }

        /// <summary>
        /// Rebuilds cbxComport from the current serial ports and puts "AUTO" at index 0, then tries
        /// to reselect the text that was shown before. For example, with ports COM3 and COM1 the
        /// list becomes AUTO, COM1, COM3.
        /// </summary>
        private void ReflashCommInfo()
        {
            List<string> PortNames = new List<string>();
            string devicename = cbxComport.Text;
            GetSerialPortNames(ref PortNames);
            cbxComport.Items.Clear();
            // Clears the shown text after Items.Clear; devicename, saved above, keeps the previous
            // selection for restoring below.
            cbxComport.Text = "";
            for (int i = 0; i < PortNames.Count; i++)
            {
                cbxComport.Items.Add(PortNames[i]);
            }
            // "AUTO" is always the first entry, so DoWork can search for the device by USB VID and
            // PID instead of using a fixed port name.
            cbxComport.Items.Insert(0, "AUTO");

            // Because "AUTO" was just inserted, the list always holds at least one item here, so
            // an empty saved name always falls back to "AUTO".
            if (cbxComport.Items.Count > 0)
            {
                if (devicename != "") { cbxComport.Text = devicename; }
                else { cbxComport.SelectedIndex = 0; }
            }
        }
        /// <summary>
        /// Reads the Content blob of the 'Send Application' row and splits it on U+0003. The fields
        /// are, in order: port, baud rate, interface index, selected MAC index, MAC count, then
        /// that many MAC strings. With no row, or fewer than three fields, the port, baud rate and
        /// interface combo boxes fall back to their first entries.
        /// </summary>
        private void ReadComSetting()
        {
            OleDbCommand dbCommand;
            string[] s = new string[] { };
            bool add = false;
            string str = "";

            dbinit(m_DevFile);
            dbCommand = new System.Data.OleDb.OleDbCommand();
            dbCommand.Connection = cnn;
            dbCommand.CommandType = System.Data.CommandType.Text;
            dbCommand.CommandText = "SELECT * FROM SETTINGS WHERE Name = 'Send Application';";
            dbReader = dbCommand.ExecuteReader();
            if (dbReader.Read())
            {
                byte[] data = (byte[])dbReader["Content"];
                str = ArrayToPrompting(data, 0, data.Length);
                // StringSplitOptions.None keeps the empty string after the trailing separator. For
                // example "COM3|115200|0|0|1|AA : BB : CC : DD : EE : FF|", with U+0003 in place
                // of |, splits into 7 parts, and the last one is empty.
                s = str.Split(new string[] { "\u0003" }, StringSplitOptions.None);
                if (s.Length >= 3)
                {
                    cbxComport.Text = s[0];
                    cbxBaudrate.Text = s[1];
                    // A saved interface index beyond the list falls back to 0. For example, index
                    // 1 saved against the single-entry list becomes 0.
                    if (int.Parse(s[2]) > (cbxDownload.Items.Count - 1)) { s[2] = "0"; }
                    cbxDownload.SelectedIndex = int.Parse(s[2]);

                    // The saved MAC list replaces the five designer entries completely. The loop
                    // reads the count from field 4 and the addresses from field 5 onward.
                    cbxDevicesMac.Items.Clear();
                    for (int i = 0; i < int.Parse(s[4]); i++)
                    {
                        cbxDevicesMac.Items.Add(s[i + 5]);
                    }
                    // A saved selection beyond the restored MAC list falls back to the first
                    // entry.
                    if (int.Parse(s[3]) > (cbxDevicesMac.Items.Count - 1)) { s[3] = "0"; }
                    cbxDevicesMac.SelectedIndex = int.Parse(s[3]);

                    add = true;
                }
            }

            // Reached when there is no row or the row has fewer than three fields; the port then
            // falls back to "AUTO", since that entry sits at index 0.
            if (add == false)
            {
                cbxComport.SelectedIndex = 0;
                cbxBaudrate.SelectedIndex = 0;
                cbxDownload.SelectedIndex = 0;
            }

            dbCommand = null;
            dbRelease();
        }
        /// <summary>
        /// Writes the current communication choices and the whole MAC list back to the settings
        /// row, inserting the row the first time and updating it after that. It runs on every
        /// relevant combo box change and after a MAC is added, and does nothing while started is
        /// still true.
        /// </summary>
        private void UpdateCommSettings()
        {
            if (started == true) { return; }

            System.Data.OleDb.OleDbCommand dbCommand;
            byte[] Settings = new byte[] { };
            bool add = false;
            string str = "";

            // Produces the same field order that ReadComSetting parses. For example,
            // "COM3|115200|0|" with U+0003 in place of |.
            str = cbxComport.Text + "\u0003" + cbxBaudrate.Text + "\u0003" + cbxDownload.SelectedIndex.ToString() + "\u0003";
            //Save mac address.
            str = str + cbxDevicesMac.SelectedIndex.ToString() + "\u0003";
            // The MAC count comes before the addresses, so the reader knows how many of the
            // following fields belong to the list.
            str += cbxDevicesMac.Items.Count.ToString() + "\u0003";

            for (int i = 0; i < cbxDevicesMac.Items.Count; i++)
            {
                str += (cbxDevicesMac.Items[i] + "\u0003");
            }
            
            // Converts the string to bytes in the system default code page for the binary Content
            // column.
            PromptingToArray(str, ref Settings);

            dbinit(m_DevFile);
            dbCommand = new OleDbCommand();
            dbCommand.Connection = cnn;
            dbCommand.CommandType = CommandType.Text;
            dbCommand.CommandText = "SELECT * FROM SETTINGS WHERE Name = 'Send Application';";
            dbReader = dbCommand.ExecuteReader();

            // Only checks whether the row exists; its content is not read. The reader is closed
            // before the connection is reused for the write command.
            if (dbReader.Read())
            {
                add = true;
            }
            dbReader.Close();
            dbCommand = null;
            dbCommand = new OleDbCommand();
            dbCommand.Connection = cnn;
            dbCommand.CommandType = CommandType.Text;
            // INSERT for the first save and UPDATE afterwards, so the table keeps a single 'Send
            // Application' row.
            if (add == false)
            {
                dbCommand.CommandText = "INSERT INTO SETTINGS (Name, Content) VALUES ('Send Application',@btyContent);";
            }
            else
            {
                dbCommand.CommandText = "UPDATE SETTINGS SET Content = @btyContent WHERE Name = 'Send Application';";
            }
            // OLE DB binds parameters by position rather than by name. With a single parameter,
            // the name here only has to match its one placeholder in the SQL text.
            dbCommand.Parameters.Add("@btyContent", OleDbType.Binary).Value = Settings;

            dbCommand.ExecuteNonQuery();
            dbCommand = null;
            dbRelease();
        }

        /// <summary>
        /// Asks lblComport for focus; it is called after loading, after Send and after the worker
        /// completes.
        /// </summary>
        private void ReleaseFocus() { lblComport.Focus(); }

        /// <summary>
        /// With status false, the communication group is disabled and btnCancel is shown. btnCancel
        /// sits almost exactly over btnSend in panCancel and was added before it, so it is drawn on
        /// top and hides Send until the transfer ends.
        /// </summary>
        private void ControlStatus(bool status)
        {
            gbxCommunication.Enabled = status;
            btnCancel.Visible = !status;
        }

        #region Bit control
        /// <summary>
        /// ORs in a single bit. For example val 0x01 with bit 7 becomes 0x81.
        /// </summary>
        private void Set_Bit(ref byte val, byte bit)
        {
            val = (byte)(val | (byte)(1 << bit));
        }
        /// <summary>
        /// ANDs with the inverted single-bit mask. For example val 0x81 with bit 7 becomes 0x01.
        /// </summary>
        private void Clear_bit(ref byte val, byte bit)
        {
            val = (byte)(val & (byte)~(1 << bit));
        }
        /// <summary>
        /// True when bit n of value is set. For example value 0x40 with n 6 gives true.
        /// </summary>
        private bool Try_Bit(byte value, byte n)
        {
            if ((value & (1 << n)) == (1 << n)) { return true; }
            else { return false; }
        }
        /// <summary>
        /// Sets or clears one bit of rawdata[nByte] in place. MakePackage uses these two overloads
        /// to map each boolean or byte option of the layout onto its fixed bit.
        /// </summary>
        private void Change_Bit(ref byte[] rawdata, int nByte, byte nBit, bool status)
        {
            if (status == true) { Set_Bit(ref rawdata[nByte], nBit); } else { Clear_bit(ref rawdata[nByte], nBit); }
        }
        /// <summary>
        /// Byte overload: only the exact value 1 sets the bit, and any other value, such as 2,
        /// clears it.
        /// </summary>
        private void Change_Bit(ref byte[] rawdata, int nByte, byte nBit, byte status)
        {
            if (status == 1) { Set_Bit(ref rawdata[nByte], nBit); } else { Clear_bit(ref rawdata[nByte], nBit); }
        }
        #endregion

        #region Serial comm.
        /// <summary>
        /// Lists port names through the Visual Basic Computer.Ports helper and sorts them with the
        /// default string comparer. That sort is by text, not by number, so "COM10" comes before
        /// "COM2". A null list is replaced by a new one and an existing list is cleared first.
        /// </summary>
        public void GetSerialPortNames(ref List<string> PortNames)
        {
            if (PortNames == null) { PortNames = new List<string>(); }
            PortNames.Clear();
            Microsoft.VisualBasic.Devices.Computer MyComputer = new Microsoft.VisualBasic.Devices.Computer();
            foreach (var sName in MyComputer.Ports.SerialPortNames) { PortNames.Add(sName); }
            PortNames.Sort();
        }
        /// <summary>
        /// Closes the port if it is already open, applies the settings and opens it. A setter that
        /// throws is caught, and Open is still tried with whatever values were already set. The
        /// return value reflects only whether Open succeeded.
        /// </summary>
        public bool PortOpen(string Port, int BaudRate, Parity Parity, int DataBits, StopBits StopBits, bool RtsEnable, bool DtrEnable)
        {
            if (hComm.IsOpen) { hComm.Close(); }
            List<string> NameArray = new List<string>();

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
                // DataReceived would be raised for every single byte, although ReadPort polls
                // BytesToRead directly.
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
        /// <summary>
        /// Closes only an open port; IsOpen becomes false whether Close succeeds or throws.
        /// </summary>
        public void PortClose()
        {
            if (!hComm.IsOpen) { return; }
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
        public bool PortStatus { get { return IsOpen; } }
        /// <summary>
        /// Discards any bytes already waiting before the write, so the following ReadPort sees only
        /// the reply to this command. Returns false when the port is closed or Write throws.
        /// </summary>
        public bool WritePort(byte[] SendArray, int Offset, int Count)
        {
            if (!hComm.IsOpen) { return false; }
            bool bStatus = false;

            try
            {
                hComm.DiscardInBuffer();
                hComm.Write(SendArray, Offset, Count);
                bStatus = true;
            }
            catch
            {
                bStatus = false;
            }
            return bStatus;
        }
        /// <summary>
        /// Busy-polls BytesToRead and reads one byte at a time until Count bytes have arrived or
        /// recTimeOut milliseconds pass with no new byte. Each received byte restarts the timer.
        /// DateTime ticks are 100 ns, so a recTimeOut of 300 becomes 3,000,000 ticks.
        /// </summary>
        public void ReadPort(ref byte[] RecvBty, int recTimeOut, int Count)  //recTimeOut
        {
            if (!hComm.IsOpen) { return; }

            System.Collections.Generic.List<byte> readArray = new System.Collections.Generic.List<byte>();
            long start_time = System.DateTime.Now.Ticks;
            int need_data = Count;

            do
            {
                if ((System.DateTime.Now.Ticks - start_time) > recTimeOut * 10000) { break; }
                if (hComm.BytesToRead > 0)
                {
                    readArray.Add((byte)hComm.ReadByte());
                    start_time = System.DateTime.Now.Ticks;
                }
            } while (readArray.Count != need_data);

            RecvBty = readArray.ToArray();
        }
        /// <summary>
        /// Same polling loop. When DataType is true, the first byte received is a length L and the
        /// call waits for L + 2 bytes in all, so a first byte of 5 means 7 bytes are read. When
        /// DataType is false it stops at Count bytes; DoWork always passes false.
        /// </summary>
        public void ReadPort(ref byte[] RecvBty, int recTimeOut, int Count, bool DataType)    //recTimeOut
        {
            if (!hComm.IsOpen) { return; }

            System.Collections.Generic.List<byte> readArray = new System.Collections.Generic.List<byte>();
            long start_time = System.DateTime.Now.Ticks;
            int need_data = (DataType == true) ? -1 : Count;

            do
            {
                if ((System.DateTime.Now.Ticks - start_time) > recTimeOut * 10000) { break; }
                if (hComm.BytesToRead > 0)
                {
                    readArray.Add((byte)hComm.ReadByte());
                    if (DataType == true)
                    {
                        // The target length is fixed once, from the first byte only.
                        if (need_data == -1) { need_data = readArray[0] + 2; }
                    }
                    start_time = System.DateTime.Now.Ticks;
                }
            } while (readArray.Count < need_data);

            RecvBty = readArray.ToArray();
        }
        #endregion

        #region Device configure
        /// <summary>
        /// One USB vendor and product ID pair that SearchDevice_VCOM looks for.
        /// </summary>
        struct _HIDD { public uint PID; public uint VID; }
        /// <summary>
        /// Walks the WMI Win32_USBControllerDevice associations, looks up each dependent
        /// Win32_PnPEntity and checks whether its DeviceID carries one of the given VID and PID
        /// pairs. For the first match it takes the port name from the Caption text between the
        /// first parentheses. It returns true and sets COM only when such a port is found.
        /// </summary>
        private bool SearchDevice_VCOM(_HIDD[] ID, ref string COM)
        {
            ManagementObjectSearcher MOS = new ManagementObjectSearcher("SELECT * FROM Win32_USBControllerDevice");

            bool Exist = false;
            foreach (ManagementObject MO in MOS.Get())
            {
                // Dependent is a WMI object path; the text after its first '=' is the quoted
                // DeviceID of the dependent entity.
                string tempS = MO["Dependent"].ToString();
                string[] S = tempS.Split(new char[] { '=' });
                // Turns the double quotes into single quotes so the value can be placed directly
                // in the WQL WHERE clause below.
                S[1] = S[1].Replace('\"', '\'');
                ManagementObjectSearcher MOS1 = new ManagementObjectSearcher("SELECT * FROM Win32_PnPEntity Where DeviceID = " + S[1]);
                // Only device IDs that mention both VID and PID are queried further.
                if (S[1].IndexOf("PID") > 0 && S[1].IndexOf("VID") > 0)
                {
                    foreach (ManagementObject x in MOS1.Get())
                    {
                        // Both separator characters are backslashes, so this splits on each
                        // backslash. A DeviceID made of bus, ID part and instance part gives
                        // exactly three pieces.
                        string[] Y = x["DeviceID"].ToString().Split(new char[] { '\\', '\\' });
                        if (Y.Length == 3 && Y[0].ToUpper() == "USB" && Y[1].ToUpper().IndexOf("PID") >= 0 && Y[1].ToUpper().IndexOf("VID") >= 0)
                        {
                            bool getit = false;
                            for (int i = 0; i < ID.Length; i++)
                            {
                                // Each ID is written as four uppercase hex digits and looked for
                                // inside the ID part. For example PID 0x1A becomes "001A".
                                if (Y[1].ToUpper().IndexOf(ID[i].PID.ToString("x4").ToUpper()) >= 0 && Y[1].ToUpper().IndexOf(ID[i].VID.ToString("x4").ToUpper()) >= 0)
                                {
                                    uint VID = ID[i].VID;
                                    uint PID = ID[i].PID;
                                    getit = true;
                                    break;
                                }
                            }
                            if (getit)
                            {
                                Y[1].Split(new char[] { '&' });
                                string temp_COM = x["Caption"].ToString().Trim();
                                // Only captions that contain "(COM" give a port. For example a
                                // caption ending in "(COM7)" sets COM to "COM7".
                                if (temp_COM.IndexOf("(COM") >= 0)
                                {
                                    int start = temp_COM.IndexOf("(");
                                    int end = temp_COM.IndexOf(")");
                                    COM = temp_COM.Substring(start + 1, end - start - 1);
                                    Exist = true;
                                    break;
                                }
                            }
                        }
                    }
                }
                // Leaves the outer loop too, so the first matching device wins.
                if (Exist) { break; }
            }
            MOS.Dispose();
            MOS = null;
            return Exist;
        }
        #endregion

        /// <summary>
        /// Called from the worker thread; Invoke runs the same method synchronously on the UI
        /// thread, where the progress bar can be changed safely. DoWork uses it to set Maximum to
        /// the block count before the first block is sent.
        /// </summary>
        private void UpdateProgress(int Max, int Value)
        {
            if (this.InvokeRequired)
            {
                this.Invoke(new InvokeUpdateProgress(UpdateProgress), new object[] { Max, Value });
            }
            else
            {
                tsbMain.Maximum = Max;
                tsbMain.Value = Value;
            }
        }

        /// <summary>
        /// Copies length bytes into dest, then fills the slot from the first oldKey byte up to its
        /// end with newkey. For example "AB" followed by zeros in a 16-byte slot, with oldKey 0 and
        /// newkey 0x20, becomes "AB" and 14 spaces. Any nonzero bytes after that first zero are
        /// overwritten as well, and a slot with no oldKey byte is left exactly as copied.
        /// </summary>
        private void Text2Package(byte[] data, int offset, ref byte[] dest, int start, int length, byte oldKey, byte newkey)
        {
            Array.Copy(data, offset, dest, start, length);

            for (int i = start; i < start + length; i++)
            {
                if (dest[i] == oldKey)
                {
                    for (int j = i; j < start + length; j++) { dest[j] = newkey; }
                    break;
                }
            }
        }
        /// <summary>
        /// Builds package from rawdata, already patched by MakePackage, plus zacFile, newSettings
        /// and engine_2d. cst is the write cursor into package, while source offsets are fixed
        /// positions in rawdata, so every length and stride here has to match the resource layout
        /// exactly. Sections in order: 23-byte header, menus, forms, three lookup blocks, fixed
        /// filler, prompt tables, a patched settings block, further prompts and raw data, then
        /// newSettings at 30000, a flag at 30999, engine_2d at 31000 and a marker in the last byte.
        /// </summary>
        private void PackageRawdata(byte[] rawdata, byte[] newSettings, byte[] engine_2d)
        {
            byte b = 0;
            int cst = 23;
            int noi = 0;
            // Starts from all zeros, so every byte the code skips over below stays 0.
            memset(ref package, 0, 0, package.Length);//Initial package all data to 0.

            // rawdata bytes 12 to 34 hold the symbology bits that MakePackage set, and they become
            // package bytes 0 to 22.
            Array.Copy(rawdata, 12, package, 0, 23);
            // Each menu record takes 350 bytes: 2 header bytes, a 21-byte caption, ten 21-byte
            // prompts, esc, ten next bytes, four trailer bytes and 102 skipped bytes. That is the
            // same stride MakePackage uses in rawdata. With 50 menus the cursor ends at 23 + 50 ×
            // 350 = 17523.
            for (int i = 0; i < zacFile.menu.Length; i++)//Menu 1-50
            {
                package[cst++] = zacFile.menu[i].font_size;
                package[cst++] = zacFile.menu[i].caption_enable;

                // An empty caption, one whose first byte is 0, leaves its slot all zero. A
                // non-empty one has 16 bytes copied, with its NUL padding turned into spaces.
                if (zacFile.menu[i].caption[0] != 0) { Text2Package(zacFile.menu[i].caption, 0, ref package, cst, 16, 0, 0x20); }
                // The slot is 21 bytes wide, but only 16 were copied, so its last 5 bytes stay
                // zero.
                cst += 21;

                noi = 0;
                for (int j = 0; j < 10; j++)
                {
                    // noi counts the prompts whose first byte is nonzero and is stored as the last
                    // trailer byte. Empty prompts are still copied and become 16 spaces, unlike
                    // empty captions, which stay zero.
                    if (zacFile.menu[i].item[j].prompt[0] != 0) { noi += 1; }
                    Text2Package(zacFile.menu[i].item[j].prompt, 0, ref package, cst, 16, 0, 0x20);
                    cst += 21;
                }
                package[cst++] = zacFile.menu[i].esc;
                for (int j = 0; j < 10; j++) { package[cst++] = zacFile.menu[i].item[j].next; }

                package[cst++] = zacFile.menu[i].save_caption;
                package[cst++] = zacFile.menu[i].save_selected_item;
                package[cst++] = zacFile.menu[i].pass_down;
                package[cst++] = (byte)noi;
                // Skips the 102 trailing bytes of the 350-byte record, which stay zero.
                cst += 102;
            }

            // Form records are read from rawdata at 3535 + 1215 × i. The package record is also
            // 1215 bytes: 37 copied header bytes, eight 16-of-21-byte prompts, then the 1010-byte
            // tail.
            int nst = 3535;
            int freq = 1215;
            for (int i = 0; i < zacFile.form.Length; i++)//Form 1-16
            {
                b = 0;
                Array.Copy(rawdata, (i * freq) + nst, package, cst, 37);
                cst += 37;

                // b is the 1-based position of the last item whose data_type is nonzero and
                // outside 7 to 13, or 0 if there is none. For example types 1, 3, 0, 9, 0, 0, 0,
                // 0: the search skips index 3, whose type 9 lies in 7 to 13, and stops at index 1,
                // so b = 2.
                for (int j = 7; j >= 0; j--)
                {
                    byte temp = zacFile.form[i].item[j].data_type;
                    if (temp != 0)
                    {
                        if (temp < 7 || temp > 13)
                        {
                            b = (byte)(j + 1);
                            break;
                        }
                    }
                }

                for (int j = 0; j < zacFile.form[i].item.Length; j++)
                {
                    // newkey 0 keeps NUL padding as zeros, so form prompts are copied unchanged
                    // instead of being padded with spaces.
                    Text2Package(zacFile.form[i].item[j].prompt, 0, ref package, cst, 16, 0, 0x00);
                    cst += 21;
                }

                // Copies the record tail, rawdata record bytes 205 to 1214. The cursor then moves
                // only 808 bytes, so b overwrites record byte 1013 of that copy, and the next 202
                // bytes complete the 1215-byte record.
                Array.Copy(rawdata, (i * freq) + (nst + 37 + 168), package, cst, 1010);
                cst += 808;
                package[cst] = b;
                cst += 202;
            }

            // Copies the first three 122-byte lookup records that MakePackage wrote at 15685 + 122
            // × j.
            int SG_st = 15685;
            int SG_es = 122;
            for (int i = 0; i < 3; i++)//Singal 1-3
            {
                Array.Copy(rawdata, (i * SG_es) + SG_st, package, cst, 122);
                cst += 122;
            }

            // Fixed filler: 20 spaces, one skipped zero byte, then 43 ascending bytes from 0x3D to
            // 0x67.
            for (byte i = 0; i < 20; i++) { package[cst++] = 0x20; }//All function - 20x space
            cst += 1;//Menu save cahr

            for (byte i = 0; i < 43; i++) { package[cst++] = (byte)(0x3d + i); }//Menu save item

            // Copies startup prompt slots from rawdata 16115 onward. noi follows the source and
            // cst the destination, with both stepping 16 or 21 bytes per slot. The slot boundaries
            // line up with the offsets MakePackage writes: after four 16-byte slots the source
            // reaches 16115 + 64 = 16179, where prompt[3] begins.
            noi = 0;
            for (int i = 0; i < 4; i++)
            {
                Text2Package(rawdata, 16115 + noi, ref package, cst, prompt_length, 0, 0x20);
                noi += 16;
                cst += 16;
            }

            for (int i = 0; i < 8; i++)
            {
                Text2Package(rawdata, 16115 + noi, ref package, cst, prompt_length, 0, 0x20);
                noi += 21;
                cst += 21;
            }

            for (int i = 0; i < 4; i++)
            {
                Text2Package(rawdata, 16115 + noi, ref package, cst, prompt_length, 0, 0x20);
                noi += 16;
                cst += 16;
            }

            for (int i = 0; i < 3; i++)
            {
                Text2Package(rawdata, 16115 + noi, ref package, cst, prompt_length, 0, 0x20);
                noi += 16;
                cst += 16;
            }

            for (int i = 0; i < 4; i++)
            {
                Text2Package(rawdata, 16115 + noi, ref package, cst, prompt_length, 0, 0x20);
                noi += 16;
                cst += 16;
            }

            for (int i = 0; i < 8; i++)
            {
                Text2Package(rawdata, 16115 + noi, ref package, cst, prompt_length, 0, 0x20);
                noi += 16;
                cst += 16;
            }

            for (int i = 0; i < 8; i++)
            {
                Text2Package(rawdata, 16115 + noi, ref package, cst, prompt_length, 0, 0x20);
                noi += 21;
                cst += 21;
            }

            for (int i = 0; i < 6; i++)
            {
                Text2Package(rawdata, 16115 + noi, ref package, cst, prompt_length, 0, 0x20);
                noi += 21;
                cst += 21;
            }
            for (int i = 0; i < 6; i++)
            {
                Text2Package(rawdata, 16115 + noi, ref package, cst, prompt_length, 0, 0x20);
                noi += 21;
                cst += 21;
            }
            for (int i = 0; i < 5; i++)
            {
                Text2Package(rawdata, 16115 + noi, ref package, cst, prompt_length, 0, 0x20);
                noi += 21;
                cst += 21;
            }
            for (int i = 0; i < 4; i++)
            {
                Text2Package(rawdata, 16115 + noi, ref package, cst, prompt_length, 0, 0x20);
                noi += 21;
                cst += 21;
            }
            for (int i = 0; i < 4; i++)
            {
                Text2Package(rawdata, 16115 + noi, ref package, cst, prompt_length, 0, 0x20);
                noi += 21;
                cst += 21;
            }
            for (int i = 0; i < 6; i++)
            {
                Text2Package(rawdata, 16115 + noi, ref package, cst, prompt_length, 0, 0x20);
                noi += 21;
                cst += 21;
            }
            for (int i = 0; i < 8; i++)
            {
                Text2Package(rawdata, 16115 + noi, ref package, cst, prompt_length, 0, 0x20);
                noi += 21;
                cst += 21;
            }
            for (int i = 0; i < 3; i++)
            {
                Text2Package(rawdata, 16115 + noi, ref package, cst, prompt_length, 0, 0x20);
                noi += 16;
                cst += 16;
            }
            for (int i = 0; i < 5; i++)
            {
                Text2Package(rawdata, 16115 + noi, ref package, cst, prompt_length, 0, 0x20);
                noi += 16;
                cst += 16;
            }
            for (int i = 0; i < 4; i++)
            {
                Text2Package(rawdata, 16115 + noi, ref package, cst, prompt_length, 0, 0x20);
                noi += 21;
                cst += 21;
            }
            for (int i = 0; i < 5; i++)
            {
                Text2Package(rawdata, 16115 + noi, ref package, cst, prompt_length, 0, 0x20);
                noi += 16;
                cst += 16;
            }
            for (int i = 0; i < 5; i++)
            {
                Text2Package(rawdata, 16115 + noi, ref package, cst, prompt_length, 0, 0x20);
                noi += 16;
                cst += 16;
            }
            for (int i = 0; i < 3; i++)
            {
                Text2Package(rawdata, 16115 + noi, ref package, cst, prompt_length, 0, 0x20);
                noi += 16;
                cst += 16;
            }
            for (int i = 0; i < 2; i++)
            {
                Text2Package(rawdata, 16115 + noi, ref package, cst, prompt_length, 0, 0x20);
                noi += 16;
                cst += 16;
            }
            for (int i = 0; i < 4; i++)
            {
                Text2Package(rawdata, 16115 + noi, ref package, cst, prompt_length, 0, 0x20);
                noi += 16;
                cst += 16;
            }
            for (int i = 0; i < 3; i++)
            {
                Text2Package(rawdata, 16115 + noi, ref package, cst, prompt_length, 0, 0x20);
                noi += 16;
                cst += 16;
            }
            for (int i = 0; i < 6; i++)
            {
                Text2Package(rawdata, 16115 + noi, ref package, cst, prompt_length, 0, 0x20);
                noi += 21;
                cst += 21;
            }

            for (int i = 0; i < 8; i++)
            {
                Text2Package(rawdata, 16115 + noi, ref package, cst, prompt_length, 0, 0x20);
                noi += 16;
                cst += 16;
            }
            for (int i = 0; i < 3; i++)
            {
                Text2Package(rawdata, 16115 + noi, ref package, cst, prompt_length, 0, 0x20);
                noi += 21;
                cst += 21;
            }

            // SD_ST remembers where the 205-byte settings block starts, copied from rawdata 18519.
            // Bytes inside it are then re-encoded: relative offset 56 is rawdata 18575,
            // start_form; 60 is 18579, the upload interface; 82 to 87 are 18601 to 18606; 170 is
            // 18689, the modem speed; and 192 to 194 are 18711 to 18713. Most of these values are
            // stored plus 1, and Backlight_Idle plus 48. start_form 0 becomes 1, and any other
            // value becomes 11.
            int SD_ST = cst;
            Array.Copy(rawdata, 18519, package, cst, 205);
            package[cst] = 1; cst += 56;
            package[cst] = (zacFile.startup.start_form == 0) ? (byte)1 : (byte)11; cst += 4;

            //Communication Parameters
            package[cst] = (byte)(zacFile.initial.Upload_Interface + 1); cst += 22;
            package[cst++] = (byte)(zacFile.initial.Download_Interface + 1);
            package[cst++] = (byte)(zacFile.initial.Baudrate + 1);
            package[cst++] = (byte)(zacFile.initial.Backlight + 1);
            package[cst++] = (byte)(zacFile.initial.Backlight_Idle + 48);
            package[cst++] = (byte)(zacFile.initial.Data_Deletion + 1);
            package[cst++] = (byte)(zacFile.initial.Entry_Options + 1);
            // Skips unchanged bytes, bringing the cursor from relative offset 88 to 170, the modem
            // speed.
            cst += 82;

            package[cst++] = (byte)(zacFile.initial.Modem_Speed + 1);
            cst += 21;
            package[cst++] = (byte)(zacFile.initial.Key_Click + 1);
            package[cst++] = (byte)(zacFile.initial.Good_Read + 1);
            package[cst++] = (byte)(zacFile.initial.Warning_Beep + 1);

            // Moves the cursor back to the end of the 205-byte block, since the patches above
            // moved it only partway through.
            cst = SD_ST;
            cst += 205;
            //Change settings end

            noi = 0;
            // The next source region is contiguous: 118 raw bytes, then 96 prompt slots of 21
            // bytes, ends at 18724 + 118 + 2016 = 20858, exactly where the following raw copy
            // starts.
            Array.Copy(rawdata, 18724, package, cst, 118);//Serial barceode prompt
            cst += 118;
            noi = 118;
            for (int i = 0; i < 96; i++)
            {
                Text2Package(rawdata, 18724 + noi, ref package, cst, prompt_length, 0, 0x20);
                cst += 21;
                noi += 21;
            }

            // 4154 raw bytes, from 20858 up to 25012, where the next prompt region begins.
            Array.Copy(rawdata, 20858, package, cst, 4470 - 316);//Reset to sys. value
            cst += 4470 - 316;

            // 31 slots of 21 bytes, 10 raw bytes, 3 slots of 21 and 4 slots of 16 add up to 788
            // bytes, so this region ends at 25012 + 788 = 25800, where the final copy of the rest
            // of rawdata starts.
            noi = 0;
            for (int i = 0; i < 31; i++)
            {
                Text2Package(rawdata, 25012 + noi, ref package, cst, prompt_length, 0, 0x20);
                cst += 21;
                noi += 21;
            }
            Array.Copy(rawdata, 25012 + noi, package, cst, 10);
            cst += 10;
            noi += 10;
            for (int i = 0; i < 3; i++)
            {
                Text2Package(rawdata, 25012 + noi, ref package, cst, prompt_length, 0, 0x20);
                cst += 21;
                noi += 21;
            }

            for (int i = 0; i < 4; i++)
            {
                Text2Package(rawdata, 25012 + noi, ref package, cst, prompt_length, 0, 0x20);
                cst += 16;
                noi += 16;
            }

            //terminal baudrate setting and 1d 2d setting include in package
            Array.Copy(rawdata, 25800, package, cst, rawdata.Length - 25800); //all setting
            // newSettings goes at the fixed offset 30000, and the byte at 30999 is then set to 1.
            Array.Copy(newSettings, 0, package, 30000, newSettings.Length); //New setting

            package[30999] = 1; //All app run
            // The 1024-byte engine table fills package bytes 31000 to 32023. The bytes after it
            // stay zero except the last, which is set to 0x5A.
            Array.Copy(engine_2d, 0, package, 31000, engine_2d.Length); //2D bq40xx
            package[package.Length - 1] = 0x5a; //Upgrade barcode reader flag
        }

        /// <summary>
        /// Maps a language name, in its native spelling with or without an encoding suffix, to a
        /// small ID. Any other name, English included, gives 0. MakePackage stores the result
        /// little-endian in newSettings[322..323]; for example "日本語 (JIS)" gives 7, stored as bytes
        /// 07 00.
        /// </summary>
        private ushort language_id(string language)
        {
            ushort r = 0;
            switch (language)
            {
                case "繁體中文":
                case "繁體中文 (BIG5)":
                    r = 0x6;
                    break;
                case "日本語":
                case "日本語 (JIS)":
                    r = 0x7;
                    break;
                case "Türk":
                case "Türk (ISO-8859-9)":
                    r = 0x5;
                    break;
                case "język polski":
                case "język polski (ISO-8859-2)":
                    r = 0x2;
                    break;
                case "Português":
                case "Português (ISO-8859-1)":
                    r = 0x3;
                    break;
                case "русский":
                case "русский (ISO-8859-5)":
                    r = 0x4;
                    break;
                case "עִבְרִית":
                case "עִבְרִית (ISO-8859-8)":
                    r = 0x1;
                    break;
                case "Español":
                case "Español (ISO-8859-1)":
                    r = 0x8;
                    break;
                case "русский2":
                case "русский (CP-1251)":
                    r = 0x9;
                    break;
                default:
                    r = 0x0;
                    break;
            }
            return r;
        }
        /// <summary>
        /// Writes every zacFile setting at fixed offsets into three buffers: rawdata from the agx
        /// resource, newSettings from the newSetting resource and a new 1024-byte engine_2d. It
        /// then hands them to PackageRawdata. It also shifts Inter25.STSP and Matrix25.STSP inside
        /// zacFile, so calling it a second time on the same object would shift them again; Load
        /// calls it once.
        /// </summary>
        private void MakePackage()
        {
            byte[] newSettings = RenraTro.Properties.Resources.newSetting;
            byte[] rawdata = RenraTro.Properties.Resources.agx;
            byte[] tempdata = new byte[] { };
            ushort temp = 0;
            int i = 0;
            uint addr = 0;
            byte cipher = 0;

            // Zeroes all of newSettings, so only the bytes written below are nonzero when it
            // reaches the package.
            memset(ref newSettings, 0, 0, newSettings.Length);//Initial all data to 0.

            //Startup form
            rawdata[18535 + 40] = zacFile.startup.start_form;
            // Startup bytes sit at fixed offsets from 18535: +40 start_form, +41 and +42 the data
            // delimiter, +107 the prompt font size and +297 the browse font size. PackageRawdata
            // later reads 18575, start_form, back from its settings block.
            rawdata[18535 + 40 + 67] = zacFile.startup.prompt_fontSize;
            rawdata[18535 + 41] = zacFile.startup.data_delimiter[0];
            rawdata[18535 + 42] = zacFile.startup.data_delimiter[1];
            rawdata[18535 + 297] = zacFile.startup.browse_fontSize;

            //Startup form prompt
            Array.Copy(zacFile.startup.prompt[0].data[0], 0, rawdata, 16115, 16);
            Array.Copy(zacFile.startup.prompt[0].data[1], 0, rawdata, 16131, 16);
            Array.Copy(zacFile.startup.prompt[0].data[2], 0, rawdata, 16147, 16);

            Array.Copy(zacFile.startup.prompt[1].data[0], 0, rawdata, 18328, 16);
            Array.Copy(zacFile.startup.prompt[1].data[1], 0, rawdata, 18344, 16);
            Array.Copy(zacFile.startup.prompt[1].data[2], 0, rawdata, 18360, 16);
            Array.Copy(zacFile.startup.prompt[1].data[3], 0, rawdata, 18376, 16);
            Array.Copy(zacFile.startup.prompt[1].data[4], 0, rawdata, 18392, 16);
            Array.Copy(zacFile.startup.prompt[1].data[5], 0, rawdata, 18408, 16);
            Array.Copy(zacFile.startup.prompt[1].data[6], 0, rawdata, 18424, 16);
            Array.Copy(zacFile.startup.prompt[1].data[7], 0, rawdata, 18440, 16);
            Array.Copy(zacFile.startup.prompt[1].data[8], 0, rawdata, 25736, 16);
            Array.Copy(zacFile.startup.prompt[1].data[9], 0, rawdata, 25752, 16);
            Array.Copy(zacFile.startup.prompt[1].data[10], 0, rawdata, 25768, 16);
            Array.Copy(zacFile.startup.prompt[1].data[11], 0, rawdata, 25784, 16);

            Array.Copy(zacFile.startup.prompt[2].data[0], 0, rawdata, 17686, 16);
            Array.Copy(zacFile.startup.prompt[2].data[1], 0, rawdata, 17702, 16);
            Array.Copy(zacFile.startup.prompt[2].data[2], 0, rawdata, 17718, 16);
            Array.Copy(zacFile.startup.prompt[2].data[3], 0, rawdata, 17734, 16);
            Array.Copy(zacFile.startup.prompt[2].data[4], 0, rawdata, 17750, 16);

            Array.Copy(zacFile.startup.prompt[3].data[0], 0, rawdata, 16179, 21);
            Array.Copy(zacFile.startup.prompt[3].data[1], 0, rawdata, 16200, 21);
            Array.Copy(zacFile.startup.prompt[3].data[2], 0, rawdata, 16221, 21);
            Array.Copy(zacFile.startup.prompt[3].data[3], 0, rawdata, 16242, 21);
            Array.Copy(zacFile.startup.prompt[3].data[4], 0, rawdata, 16263, 21);
            Array.Copy(zacFile.startup.prompt[3].data[5], 0, rawdata, 16284, 21);
            Array.Copy(zacFile.startup.prompt[3].data[6], 0, rawdata, 16305, 21);
            Array.Copy(zacFile.startup.prompt[3].data[7], 0, rawdata, 16326, 21);

            Array.Copy(zacFile.startup.prompt[4].data[0], 0, rawdata, 16672, 21);
            Array.Copy(zacFile.startup.prompt[4].data[1], 0, rawdata, 16693, 21);
            Array.Copy(zacFile.startup.prompt[4].data[2], 0, rawdata, 16714, 21);
            Array.Copy(zacFile.startup.prompt[4].data[3], 0, rawdata, 16735, 21);
            Array.Copy(zacFile.startup.prompt[4].data[4], 0, rawdata, 16756, 21);
            Array.Copy(zacFile.startup.prompt[4].data[5], 0, rawdata, 16777, 21);
            Array.Copy(zacFile.startup.prompt[4].data[6], 0, rawdata, 18745, 21);
            Array.Copy(zacFile.startup.prompt[4].data[7], 0, rawdata, 16798, 21);
            // This one line goes to newSettings at offset 250 instead of into rawdata.
            Array.Copy(zacFile.startup.prompt[4].data[8], 0, newSettings, 0 * 21 + 250, 21);

            Array.Copy(zacFile.startup.prompt[5].data[0], 0, rawdata, 16347, 16);
            Array.Copy(zacFile.startup.prompt[5].data[1], 0, rawdata, 16363, 16);
            Array.Copy(zacFile.startup.prompt[5].data[2], 0, rawdata, 16379, 16);
            Array.Copy(zacFile.startup.prompt[5].data[3], 0, rawdata, 16395, 16);

            Array.Copy(zacFile.startup.prompt[6].data[0], 0, rawdata, 16475, 16);
            Array.Copy(zacFile.startup.prompt[6].data[1], 0, rawdata, 16491, 16);
            Array.Copy(zacFile.startup.prompt[6].data[2], 0, rawdata, 16507, 16);
            Array.Copy(zacFile.startup.prompt[6].data[3], 0, rawdata, 16523, 16);

            Array.Copy(zacFile.startup.prompt[7].data[0], 0, rawdata, 16539, 16);
            Array.Copy(zacFile.startup.prompt[7].data[1], 0, rawdata, 16555, 16);
            Array.Copy(zacFile.startup.prompt[7].data[2], 0, rawdata, 16571, 16);
            Array.Copy(zacFile.startup.prompt[7].data[3], 0, rawdata, 16587, 16);
            Array.Copy(zacFile.startup.prompt[7].data[4], 0, rawdata, 16603, 16);
            Array.Copy(zacFile.startup.prompt[7].data[5], 0, rawdata, 16619, 16);
            Array.Copy(zacFile.startup.prompt[7].data[6], 0, rawdata, 16635, 16);

            Array.Copy(zacFile.startup.prompt[8].data[0], 0, rawdata, 16819, 21);
            Array.Copy(zacFile.startup.prompt[8].data[1], 0, rawdata, 16840, 21);
            Array.Copy(zacFile.startup.prompt[8].data[2], 0, rawdata, 16861, 21);
            Array.Copy(zacFile.startup.prompt[8].data[3], 0, rawdata, 16882, 21);
            Array.Copy(zacFile.startup.prompt[8].data[4], 0, rawdata, 16903, 21);
            Array.Copy(zacFile.startup.prompt[8].data[5], 0, rawdata, 16924, 21);

            Array.Copy(zacFile.startup.prompt[9].data[0], 0, rawdata, 16945, 21);
            Array.Copy(zacFile.startup.prompt[9].data[1], 0, rawdata, 16966, 21);
            Array.Copy(zacFile.startup.prompt[9].data[2], 0, rawdata, 16987, 21);
            Array.Copy(zacFile.startup.prompt[9].data[3], 0, rawdata, 17008, 21);
            Array.Copy(zacFile.startup.prompt[9].data[4], 0, rawdata, 17029, 21);
            Array.Copy(zacFile.startup.prompt[9].data[5], 0, rawdata, 17050, 21);

            Array.Copy(zacFile.startup.prompt[10].data[0], 0, rawdata, 17071, 21);
            Array.Copy(zacFile.startup.prompt[10].data[1], 0, rawdata, 17092, 21);
            Array.Copy(zacFile.startup.prompt[10].data[2], 0, rawdata, 17113, 21);
            Array.Copy(zacFile.startup.prompt[10].data[3], 0, rawdata, 17134, 21);
            Array.Copy(zacFile.startup.prompt[10].data[4], 0, rawdata, 17155, 21);

            Array.Copy(zacFile.startup.prompt[11].data[0], 0, rawdata, 17176, 21);
            Array.Copy(zacFile.startup.prompt[11].data[1], 0, rawdata, 17197, 21);
            Array.Copy(zacFile.startup.prompt[11].data[2], 0, rawdata, 17218, 21);
            Array.Copy(zacFile.startup.prompt[11].data[3], 0, rawdata, 17239, 21);

            Array.Copy(zacFile.startup.prompt[12].data[0], 0, rawdata, 17260, 21);
            Array.Copy(zacFile.startup.prompt[12].data[1], 0, rawdata, 17281, 21);
            Array.Copy(zacFile.startup.prompt[12].data[2], 0, rawdata, 17302, 21);
            Array.Copy(zacFile.startup.prompt[12].data[3], 0, rawdata, 17323, 21);
            Array.Copy(zacFile.startup.prompt[12].data[4], 0, rawdata, 18842, 21);

            Array.Copy(zacFile.startup.prompt[13].data[0], 0, rawdata, 17344, 21);
            Array.Copy(zacFile.startup.prompt[13].data[1], 0, rawdata, 17365, 21);
            Array.Copy(zacFile.startup.prompt[13].data[2], 0, rawdata, 17386, 21);
            Array.Copy(zacFile.startup.prompt[13].data[3], 0, rawdata, 17407, 21);
            Array.Copy(zacFile.startup.prompt[13].data[4], 0, rawdata, 17428, 21);
            Array.Copy(zacFile.startup.prompt[13].data[5], 0, rawdata, 17449, 21);

            Array.Copy(zacFile.startup.prompt[14].data[0], 0, rawdata, 17470, 21);
            Array.Copy(zacFile.startup.prompt[14].data[1], 0, rawdata, 17491, 21);
            Array.Copy(zacFile.startup.prompt[14].data[2], 0, rawdata, 17512, 21);
            Array.Copy(zacFile.startup.prompt[14].data[3], 0, rawdata, 17533, 21);
            Array.Copy(zacFile.startup.prompt[14].data[4], 0, rawdata, 17554, 21);
            Array.Copy(zacFile.startup.prompt[14].data[5], 0, rawdata, 17575, 21);
            Array.Copy(zacFile.startup.prompt[14].data[6], 0, rawdata, 17596, 21);
            Array.Copy(zacFile.startup.prompt[14].data[7], 0, rawdata, 17617, 21);

            Array.Copy(zacFile.startup.prompt[15].data[0], 0, rawdata, 25673, 21);
            Array.Copy(zacFile.startup.prompt[15].data[1], 0, rawdata, 25694, 21);
            Array.Copy(zacFile.startup.prompt[15].data[2], 0, rawdata, 25715, 21);

            Array.Copy(zacFile.startup.prompt[16].data[0], 0, rawdata, 17766, 21);
            Array.Copy(zacFile.startup.prompt[16].data[1], 0, rawdata, 17787, 21);
            Array.Copy(zacFile.startup.prompt[16].data[2], 0, rawdata, 17808, 21);
            Array.Copy(zacFile.startup.prompt[16].data[3], 0, rawdata, 17829, 21);

            Array.Copy(zacFile.startup.prompt[17].data[0], 0, rawdata, 16411, 16);
            Array.Copy(zacFile.startup.prompt[17].data[1], 0, rawdata, 16427, 16);
            Array.Copy(zacFile.startup.prompt[17].data[2], 0, rawdata, 16443, 16);
            Array.Copy(zacFile.startup.prompt[17].data[3], 0, rawdata, 16459, 16);

            Array.Copy(zacFile.startup.prompt[18].data[0], 0, rawdata, 17638, 16);
            Array.Copy(zacFile.startup.prompt[18].data[1], 0, rawdata, 17654, 16);
            Array.Copy(zacFile.startup.prompt[18].data[2], 0, rawdata, 17670, 16);

            Array.Copy(zacFile.startup.prompt[19].data[0], 0, rawdata, 17850, 16);
            Array.Copy(zacFile.startup.prompt[19].data[1], 0, rawdata, 17866, 16);
            Array.Copy(zacFile.startup.prompt[19].data[2], 0, rawdata, 17882, 16);
            Array.Copy(zacFile.startup.prompt[19].data[3], 0, rawdata, 17898, 16);
            Array.Copy(zacFile.startup.prompt[19].data[4], 0, rawdata, 17914, 16);

            Array.Copy(zacFile.startup.prompt[20].data[0], 0, rawdata, 17930, 16);
            Array.Copy(zacFile.startup.prompt[20].data[1], 0, rawdata, 17946, 16);
            Array.Copy(zacFile.startup.prompt[20].data[2], 0, rawdata, 17962, 16);
            Array.Copy(zacFile.startup.prompt[20].data[3], 0, rawdata, 17978, 16);
            Array.Copy(zacFile.startup.prompt[20].data[4], 0, rawdata, 17994, 16);

            Array.Copy(zacFile.startup.prompt[21].data[0], 0, rawdata, 18010, 16);
            Array.Copy(zacFile.startup.prompt[21].data[1], 0, rawdata, 18026, 16);
            Array.Copy(zacFile.startup.prompt[21].data[2], 0, rawdata, 18042, 16);

            Array.Copy(zacFile.startup.prompt[22].data[0], 0, rawdata, 18058, 16);
            Array.Copy(zacFile.startup.prompt[22].data[1], 0, rawdata, 18074, 16);

            Array.Copy(zacFile.startup.prompt[23].data[0], 0, rawdata, 18090, 16);
            Array.Copy(zacFile.startup.prompt[23].data[1], 0, rawdata, 18106, 16);
            Array.Copy(zacFile.startup.prompt[23].data[2], 0, rawdata, 18122, 16);
            Array.Copy(zacFile.startup.prompt[23].data[3], 0, rawdata, 18138, 16);

            Array.Copy(zacFile.startup.prompt[24].data[0], 0, rawdata, 18154, 16);
            Array.Copy(zacFile.startup.prompt[24].data[1], 0, rawdata, 18170, 16);
            Array.Copy(zacFile.startup.prompt[24].data[2], 0, rawdata, 18186, 16);

            Array.Copy(zacFile.startup.prompt[25].data[0], 0, rawdata, 25159, 21);
            Array.Copy(zacFile.startup.prompt[25].data[1], 0, rawdata, 25180, 21);
            Array.Copy(zacFile.startup.prompt[25].data[2], 0, rawdata, 25201, 21);
            Array.Copy(zacFile.startup.prompt[25].data[3], 0, rawdata, 25222, 21);

            Array.Copy(zacFile.startup.prompt[26].data[0], 0, rawdata, 18202, 21);
            Array.Copy(zacFile.startup.prompt[26].data[1], 0, rawdata, 18223, 21);
            Array.Copy(zacFile.startup.prompt[26].data[2], 0, rawdata, 18244, 21);
            Array.Copy(zacFile.startup.prompt[26].data[3], 0, rawdata, 18265, 21);
            Array.Copy(zacFile.startup.prompt[26].data[4], 0, rawdata, 18286, 21);
            Array.Copy(zacFile.startup.prompt[26].data[5], 0, rawdata, 18307, 21);

            Array.Copy(zacFile.startup.prompt[27].data[0], 0, rawdata, 25600, 21);
            Array.Copy(zacFile.startup.prompt[27].data[1], 0, rawdata, 25621, 21);

            Array.Copy(zacFile.startup.prompt[28].data[0], 0, rawdata, 18863, 21);
            Array.Copy(zacFile.startup.prompt[28].data[1], 0, rawdata, 18884, 21);
            Array.Copy(zacFile.startup.prompt[28].data[2], 0, rawdata, 18905, 21);
            Array.Copy(zacFile.startup.prompt[28].data[3], 0, rawdata, 18926, 21);
            Array.Copy(zacFile.startup.prompt[28].data[4], 0, rawdata, 18947, 21);
            Array.Copy(zacFile.startup.prompt[28].data[5], 0, rawdata, 18968, 21);
            Array.Copy(zacFile.startup.prompt[28].data[6], 0, rawdata, 18989, 21);
            Array.Copy(zacFile.startup.prompt[28].data[7], 0, rawdata, 19010, 21);
            Array.Copy(zacFile.startup.prompt[28].data[8], 0, rawdata, 19031, 21);
            Array.Copy(zacFile.startup.prompt[28].data[9], 0, rawdata, 19052, 21);
            Array.Copy(zacFile.startup.prompt[28].data[10], 0, rawdata, 19073, 21);

            Array.Copy(zacFile.startup.prompt[29].data[0], 0, rawdata, 18456, 21);
            Array.Copy(zacFile.startup.prompt[29].data[1], 0, rawdata, 18477, 21);
            Array.Copy(zacFile.startup.prompt[29].data[2], 0, rawdata, 18498, 21);
            Array.Copy(zacFile.startup.prompt[29].data[3], 0, rawdata, 18724, 21);
            Array.Copy(zacFile.startup.prompt[29].data[4], 0, rawdata, 18766, 21);
            Array.Copy(zacFile.startup.prompt[29].data[5], 0, rawdata, 18787, 21);
            Array.Copy(zacFile.startup.prompt[29].data[6], 0, rawdata, 18808, 21);
            Array.Copy(zacFile.startup.prompt[29].data[7], 0, rawdata, 16051, 21);

            //Special control-barcode prompt
            for (int j = 0; j < 3; j++) { Array.Copy(zacFile.startup.prompt[30].data[j], 0, newSettings, j * 16 + 271, 16); }

            // These initial settings sit between 18578 and 18722, inside the 205-byte block from
            // 18519 that PackageRawdata copies and partly re-encodes.
            rawdata[18605] = zacFile.initial.Data_Deletion;
            rawdata[18606] = zacFile.initial.Entry_Options;
            rawdata[18607] = zacFile.initial.Stay_LCD_ms;
            rawdata[18711] = zacFile.initial.Key_Click;
            rawdata[18603] = zacFile.initial.Backlight;
            rawdata[18604] = zacFile.initial.Backlight_Idle;
            rawdata[18713] = zacFile.initial.Warning_Beep;
            rawdata[18712] = zacFile.initial.Good_Read;
            //Get Upload&Download interface.
            rawdata[18579] = zacFile.initial.Upload_Interface;

            Array.Copy(zacFile.initial.Upload_DialNumber, 0, rawdata, 18580, 20);
            rawdata[18601] = zacFile.initial.Download_Interface;
            Array.Copy(zacFile.initial.Download_DialNumber, 0, rawdata, 18690, 20);
            rawdata[18602] = zacFile.initial.Baudrate;
            rawdata[18689] = zacFile.initial.Modem_Speed;

            // Stored only in newSettings, at offset 319.
            newSettings[319] = zacFile.initial.Corsor_Mode;

            rawdata[18656] = zacFile.function_key.enable;

            // One byte per function key from 18632; the loop count comes from
            // zacFile.function_key.fn.
            for (int j = 0; j < zacFile.function_key.fn.Length; j++) { rawdata[18632 + j] = zacFile.function_key.fn[j]; }

            // Ten password bytes at 18620 to 18629, followed by permission flags at 18608 to 18619
            // and further flags beyond 18700.
            Array.Copy(zacFile.security.Password10, 0, rawdata, 18620, 10);
            rawdata[18608] = zacFile.security.Settings;
            rawdata[18609] = zacFile.security.EditData;
            rawdata[18610] = zacFile.security.DeleteData;
            rawdata[18611] = zacFile.security.SetDateTime;
            rawdata[18612] = zacFile.security.LoadApplication;
            rawdata[18613] = zacFile.security.LoadLookupFile;
            rawdata[18714] = zacFile.security.KeyClick;
            rawdata[18715] = zacFile.security.BarcodeGoodRead;
            rawdata[18722] = zacFile.security.MobileLink;
            rawdata[18614] = zacFile.security.UploadPort;
            rawdata[18615] = zacFile.security.DownloadPort;
            rawdata[18616] = zacFile.security.Baudrate;
            rawdata[18617] = zacFile.security.Backlight;
            rawdata[18618] = zacFile.security.DataDeletion;
            rawdata[18619] = zacFile.security.EntryOptions;
            rawdata[18716] = zacFile.security.WarningBeep;
            rawdata[18834] = zacFile.security.AllowUploadAGX;
            Array.Copy(zacFile.security.Password5, 0, rawdata, 18835, 5);

            rawdata[18578] = zacFile.save_collect_data;

            //Datafile 1-10
            rawdata[4555 + 15] = zacFile.data_file[0].enable;
            // Data file k sits at 4555 + 1215 × k, which is byte 1020 of form record k (3535 +
            // 1020 = 4555). Its enable flag is at record byte 1035 and its name at 1036 onward,
            // inside the record tail that PackageRawdata copies.
            rawdata[5770 + 15] = zacFile.data_file[1].enable;
            rawdata[6985 + 15] = zacFile.data_file[2].enable;
            rawdata[8200 + 15] = zacFile.data_file[3].enable;
            rawdata[9415 + 15] = zacFile.data_file[4].enable;
            rawdata[10630 + 15] = zacFile.data_file[5].enable;
            rawdata[11845 + 15] = zacFile.data_file[6].enable;
            rawdata[13060 + 15] = zacFile.data_file[7].enable;
            rawdata[14275 + 15] = zacFile.data_file[8].enable;
            rawdata[15490 + 15] = zacFile.data_file[9].enable;
            Array.Copy(zacFile.data_file[0].filename, 0, rawdata, 4555 + 16, 16);
            Array.Copy(zacFile.data_file[1].filename, 0, rawdata, 5770 + 16, 16);
            Array.Copy(zacFile.data_file[2].filename, 0, rawdata, 6985 + 16, 16);
            Array.Copy(zacFile.data_file[3].filename, 0, rawdata, 8200 + 16, 16);
            Array.Copy(zacFile.data_file[4].filename, 0, rawdata, 9415 + 16, 16);
            Array.Copy(zacFile.data_file[5].filename, 0, rawdata, 10630 + 16, 16);
            Array.Copy(zacFile.data_file[6].filename, 0, rawdata, 11845 + 16, 16);
            Array.Copy(zacFile.data_file[7].filename, 0, rawdata, 13060 + 16, 16);
            Array.Copy(zacFile.data_file[8].filename, 0, rawdata, 14275 + 16, 16);
            Array.Copy(zacFile.data_file[9].filename, 0, rawdata, 15490 + 16, 16);

            #region CCD initial
            // read_freq turns Scan_Mode, which must be 0 to 5, into the code placed in the high
            // nibble of rawdata[32]; the low nibble from the resource is kept. For example
            // Scan_Mode 2 gives 0x04, so rawdata[32] becomes (old & 0x0F) | 0x40.
            byte[] read_freq = new byte[] { 0x01, 0x03, 0x04, 0x05, 0x06, 0x07 };
            cipher = read_freq[zacFile.ccd.Scan_Mode];
            rawdata[32] = (byte)(rawdata[32] & 0x0F);
            rawdata[32] = (byte)(rawdata[32] | (cipher << 4));

            // OR only: the redundancy value is moved to bits 2 and up of rawdata[23], and bits
            // already set there stay set.
            cipher = zacFile.ccd.Read_Redundancy; cipher = (byte)(cipher << 2); rawdata[23] |= cipher;

            rawdata[33] = zacFile.ccd.TimeOut;

            // Offset 25587 + 223 = 25810 falls in the region from 25800 that PackageRawdata copies
            // unchanged.
            rawdata[25587 + 223] = zacFile.ccd.Aiming_Duration;

            rawdata[18600 + 58] = zacFile.symbology.CodeID_Enable;

            // Fifteen two-byte code IDs fill 18659 to 18688, ending just before the modem speed at
            // 18689.
            for (int j = 0; j < 15; j++)
            {
                rawdata[18600 + 59 + (j * 2)] = zacFile.symbology.codeid[j].ID[0];
                rawdata[18600 + 59 + (j * 2) + 1] = zacFile.symbology.codeid[j].ID[1];
            }

            // One-dimensional symbology options map to single bits of rawdata bytes 12 to 34, the
            // 23 bytes that become the package header. Each call names the byte and then the bit.
            Change_Bit(ref rawdata, 12, 7, zacFile.symbology.Code39.Enable);
            Change_Bit(ref rawdata, 17, 7, zacFile.symbology.Code39.STSP);
            Change_Bit(ref rawdata, 17, 6, zacFile.symbology.Code39.VCD);
            Change_Bit(ref rawdata, 17, 5, zacFile.symbology.Code39.TCD);
            Change_Bit(ref rawdata, 17, 4, zacFile.symbology.Code39.FullASCII);

            Change_Bit(ref rawdata, 12, 6, zacFile.symbology.Italian.Enable);
            Change_Bit(ref rawdata, 17, 3, zacFile.symbology.Italian.TCD);

            Change_Bit(ref rawdata, 12, 5, zacFile.symbology.French.Enable);
            Change_Bit(ref rawdata, 17, 2, zacFile.symbology.French.TCD);

            Change_Bit(ref rawdata, 12, 4, zacFile.symbology.Ind25.Enable);
            Change_Bit(ref rawdata, 18, 7, zacFile.symbology.Ind25.VCD);
            Change_Bit(ref rawdata, 18, 6, zacFile.symbology.Ind25.TCD);
            // Multi-bit values are ORed in without clearing the byte first, so they combine with
            // the bits already set from the resource.
            rawdata[18] |= zacFile.symbology.Ind25.STSP;
            Change_Bit(ref rawdata, 24, 7, zacFile.symbology.Ind25.Qualification);
            rawdata[24] |= zacFile.symbology.Ind25.Max;
            rawdata[25] = zacFile.symbology.Ind25.Min;

            Change_Bit(ref rawdata, 12, 3, zacFile.symbology.Inter25.Enable);
            Change_Bit(ref rawdata, 17, 1, zacFile.symbology.Inter25.VCD);
            Change_Bit(ref rawdata, 17, 0, zacFile.symbology.Inter25.TCD);
            // Shifts the value inside zacFile itself before ORing it into rawdata[18]; a second
            // MakePackage call would shift the stored value again.
            zacFile.symbology.Inter25.STSP = (byte)(zacFile.symbology.Inter25.STSP << 2); rawdata[18] |= zacFile.symbology.Inter25.STSP;
            Change_Bit(ref rawdata, 26, 7, zacFile.symbology.Inter25.Qualification);
            rawdata[26] |= zacFile.symbology.Inter25.Max;
            rawdata[27] = zacFile.symbology.Inter25.Min;

            Change_Bit(ref rawdata, 12, 2, zacFile.symbology.Matrix25.Enable);
            Change_Bit(ref rawdata, 18, 5, zacFile.symbology.Matrix25.VCD);
            Change_Bit(ref rawdata, 18, 4, zacFile.symbology.Matrix25.TCD);
            // Likewise shifts Matrix25.STSP by 6 in place, putting it in the top two bits of
            // rawdata[19].
            zacFile.symbology.Matrix25.STSP = (byte)(zacFile.symbology.Matrix25.STSP = (byte)(zacFile.symbology.Matrix25.STSP << 6)); rawdata[19] |= zacFile.symbology.Matrix25.STSP;
            Change_Bit(ref rawdata, 28, 7, zacFile.symbology.Matrix25.Qualification);
            rawdata[28] |= zacFile.symbology.Matrix25.Max;
            rawdata[29] = zacFile.symbology.Matrix25.Min;

            // barcode_mode turns Codabar.STSP, 0 to 4, into a 3-bit value at bits 3 to 5 of
            // rawdata[19]. For example STSP 2 gives 3, and 0x18 is ORed in.
            byte[] barcode_mode = new byte[] { 0, 1, 3, 5, 7 };
            Change_Bit(ref rawdata, 12, 1, zacFile.symbology.Codabar.Enable);
            rawdata[19] |= (byte)(barcode_mode[zacFile.symbology.Codabar.STSP] << 3);
            Change_Bit(ref rawdata, 14, 5, zacFile.symbology.Msi.Enable);
            rawdata[21] |= (byte)(zacFile.symbology.Msi.VCD << 6);
            rawdata[21] |= (byte)(zacFile.symbology.Msi.TCD << 4);
            Change_Bit(ref rawdata, 30, 7, zacFile.symbology.Msi.Qualification);
            rawdata[30] |= zacFile.symbology.Msi.Max;
            rawdata[31] |= zacFile.symbology.Msi.Min;

            Change_Bit(ref rawdata, 14, 4, zacFile.symbology.Plessey.Enable);
            Change_Bit(ref rawdata, 21, 2, zacFile.symbology.Plessey.ConvertUK);
            Change_Bit(ref rawdata, 21, 3, zacFile.symbology.Plessey.TCD);
            Change_Bit(ref rawdata, 12, 0, zacFile.symbology.Code93.Enable);

            Change_Bit(ref rawdata, 13, 6, zacFile.symbology.Upce.Enable);

            Change_Bit(ref rawdata, 13, 5, zacFile.symbology.Upce.Addon2);
            Change_Bit(ref rawdata, 13, 4, zacFile.symbology.Upce.Addon5);
            Change_Bit(ref rawdata, 21, 1, zacFile.symbology.Upce.Convert_UPCA);
            Change_Bit(ref rawdata, 22, 1, zacFile.symbology.Upce.System_Number);
            Change_Bit(ref rawdata, 22, 5, zacFile.symbology.Upce.TCD);

            Change_Bit(ref rawdata, 16, 6, zacFile.symbology.Upce.UPC_E1_Enable);
            Change_Bit(ref rawdata, 23, 1, zacFile.symbology.Upce.UPC_E1_Triple_Check);

            Change_Bit(ref rawdata, 13, 3, zacFile.symbology.Ean8.Enable);
            Change_Bit(ref rawdata, 13, 2, zacFile.symbology.Ean8.Addon2);
            Change_Bit(ref rawdata, 13, 1, zacFile.symbology.Ean8.Addon5);
            Change_Bit(ref rawdata, 23, 7, zacFile.symbology.Ean8.ConvertEAN13);
            Change_Bit(ref rawdata, 22, 3, zacFile.symbology.Ean8.TCD);

            Change_Bit(ref rawdata, 13, 0, zacFile.symbology.Ean13a.Enable);
            Change_Bit(ref rawdata, 14, 7, zacFile.symbology.Ean13a.Addon2);
            Change_Bit(ref rawdata, 14, 6, zacFile.symbology.Ean13a.Addon5);
            Change_Bit(ref rawdata, 22, 7, zacFile.symbology.Ean13a.ISBN);
            Change_Bit(ref rawdata, 22, 6, zacFile.symbology.Ean13a.ISSN);
            Change_Bit(ref rawdata, 22, 2, zacFile.symbology.Ean13a.TCD);
            Change_Bit(ref rawdata, 22, 0, zacFile.symbology.Ean13a.System_Number);
            Change_Bit(ref rawdata, 22, 4, zacFile.symbology.Ean13a.UPCA_TCD);
            Change_Bit(ref rawdata, 21, 0, zacFile.symbology.Ean13a.Convert_UPCA_E13);
            Change_Bit(ref rawdata, 23, 5, zacFile.symbology.Ean13a.GTIN);

            Change_Bit(ref rawdata, 14, 2, zacFile.symbology.Telepen.Enable);
            Change_Bit(ref rawdata, 14, 1, zacFile.symbology.Telepen.Orignal);

            Change_Bit(ref rawdata, 15, 6, zacFile.symbology.Gs1_Expand.Enable);
            Change_Bit(ref rawdata, 15, 5, zacFile.symbology.Gs1_Expand.CID);
            Change_Bit(ref rawdata, 15, 4, zacFile.symbology.Gs1_Expand.AID);
            Change_Bit(ref rawdata, 15, 3, zacFile.symbology.Gs1_Expand.TCD);
            Change_Bit(ref rawdata, 16, 7, zacFile.symbology.Gs1_Expand.ECID);

            Change_Bit(ref rawdata, 14, 0, zacFile.symbology.Gs1_Limit.Enable);
            Change_Bit(ref rawdata, 15, 2, zacFile.symbology.Gs1_Limit.CID);
            Change_Bit(ref rawdata, 15, 1, zacFile.symbology.Gs1_Limit.AID);
            Change_Bit(ref rawdata, 15, 0, zacFile.symbology.Gs1_Limit.TCD);

            Change_Bit(ref rawdata, 34, 7, zacFile.symbology.Code128.Enable);

            Change_Bit(ref rawdata, 34, 6, zacFile.symbology.Ean128.Enable);
            Change_Bit(ref rawdata, 34, 5, zacFile.symbology.Ean128.CID);
            // This bit is written at 18830, outside the header bytes 12 to 34.
            Change_Bit(ref rawdata, 18830, 0, zacFile.symbology.Ean128.Separate);

            Change_Bit(ref rawdata, 34, 4, zacFile.symbology.Isbt128.Enable);

            Change_Bit(ref rawdata, 14, 3, zacFile.symbology.Coop25.Enable);
            Change_Bit(ref rawdata, 16, 1, zacFile.symbology.Coop25.VCD);
            Change_Bit(ref rawdata, 16, 0, zacFile.symbology.Coop25.TCD);

            Change_Bit(ref rawdata, 23, 4, zacFile.symbology.Negative_Barcode);
            #endregion

            #region 2D Accessction
            // The settings below go into newSettings, with i as the base offset. newSettings[110]
            // is set to 1 and byte 320 takes the CCD code ID enable flag.
            i = 0;
            newSettings[110 + i] = 0x01;
            newSettings[320 + i] = zacFile.ccd.CodeID_Enable;
            #region 2D Barcode
            short temp1 = 0;
            short temp2 = 0;
            short temp3 = 0;
            short temp4 = 0;

            // Recomputes the scan code and turns it into four bytes at newSettings 180, 187, 188
            // and 189. Every value in read_freq has a case, so all four are always set. For
            // example Scan_Mode 1 gives code 0x03 and the bytes 0x00, 0x02, 0x04, 24.
            cipher = read_freq[zacFile.ccd.Scan_Mode];
            switch (cipher)
            {
                case 0x01://One shot
                    {
                        temp1 = 0x00; temp2 = 0x01; temp3 = 0x04; temp4 = 20;
                        break;
                    }
                case 0x03://Long read
                    {
                        temp1 = 0x00; temp2 = 0x02; temp3 = 0x04; temp4 = 24;
                        break;
                    }
                case 0x04://Alternate
                    {
                        temp1 = 0x00; temp2 = 0x00; temp3 = 0x44; temp4 = 24;
                        break;
                    }
                case 0x05://Photo sensor
                    {
                        temp1 = 0x80; temp2 = 0x01; temp3 = 0x04; temp4 = 24;
                        break;
                    }
                case 0x06://Mixed scan
                    {
                        temp1 = 0x00; temp2 = 0x00; temp3 = 0x04; temp4 = 24;
                        break;
                    }
                case 0x07://Dynamic scan
                    {
                        temp1 = 0x00; temp2 = 0x01; temp3 = 0x04; temp4 = 0;
                        break;
                    }
            }
            newSettings[0 + 180] = (byte)temp1;
            newSettings[0 + 187] = (byte)temp2;
            newSettings[0 + 188] = (byte)temp3;
            newSettings[0 + 189] = (byte)temp4;
            #endregion

            // The code ID table starts at newSettings[111] with three bytes per entry: length,
            // then the two ID bytes.
            i += 111;
            for (int j = 0; j < zacFile.ccd.codeid.Length; j++)
            {
                newSettings[i++] = (byte)(zacFile.ccd.codeid[j].length);
                newSettings[i++] = (byte)(zacFile.ccd.codeid[j].ID[0]);
                newSettings[i++] = (byte)(zacFile.ccd.codeid[j].ID[1]);
            }

            // The bit options for the newSettings symbologies use bytes 2 to 51, at offsets
            // relative to i = 0.
            i = 0;
            Change_Bit(ref newSettings, i + 2, 0, zacFile.ccd.ean.EAN13_Enable);//EAN13
            Change_Bit(ref newSettings, i + 2, 1, zacFile.ccd.ean.EAN8_Enable);//EAN8
            Change_Bit(ref newSettings, i + 2, 5, zacFile.ccd.ean.EAN13_SendCheckDigit);
            Change_Bit(ref newSettings, i + 2, 7, zacFile.ccd.ean.EAN8_SendCheckDigit);

            Change_Bit(ref newSettings, i + 3, 0, zacFile.ccd.upc.UPCA_Enable);//UPCA
            Change_Bit(ref newSettings, i + 3, 1, zacFile.ccd.upc.UPCE_Enable);//UPCE
            Change_Bit(ref newSettings, i + 3, 4, zacFile.ccd.upc.UPCA_LeadingZero);
            Change_Bit(ref newSettings, i + 3, 5, zacFile.ccd.upc.UPCA_SendCheckDigit);
            Change_Bit(ref newSettings, i + 3, 6, zacFile.ccd.upc.UPCE_LeadingZero);
            Change_Bit(ref newSettings, i + 3, 7, zacFile.ccd.upc.UPCE_SendCheckDigit);

            Change_Bit(ref newSettings, i + 4, 0, zacFile.ccd.ue.UPCE2A_Enable);
            Change_Bit(ref newSettings, i + 4, 1, zacFile.ccd.ue.UPCA2E13_Enable);
            Change_Bit(ref newSettings, i + 4, 2, zacFile.ccd.ue.ISBN_ISSNConversion);
            Change_Bit(ref newSettings, i + 2, 2, zacFile.ccd.ue.AddOn2);
            Change_Bit(ref newSettings, i + 2, 3, zacFile.ccd.ue.AddOn5);

            Change_Bit(ref newSettings, i + 5, 0, zacFile.ccd.code39.Enable);//Code39
            Change_Bit(ref newSettings, i + 5, 1, zacFile.ccd.code39.SendStartStopChar);
            Change_Bit(ref newSettings, i + 5, 2, zacFile.ccd.code39.CheckDigitVerification);
            Change_Bit(ref newSettings, i + 5, 3, zacFile.ccd.code39.SendCheckDigit);
            Change_Bit(ref newSettings, i + 5, 4, zacFile.ccd.code39.FullCode39_Enable);
            Change_Bit(ref newSettings, i + 5, 5, zacFile.ccd.code39.ITPRConversion);
            Change_Bit(ref newSettings, i + 5, 6, zacFile.ccd.code39.ITPR_TransmitAChar);
            Change_Bit(ref newSettings, i + 5, 7, zacFile.ccd.code39.ConcatenationEnable);
            newSettings[i + 6] = zacFile.ccd.code39.Min;
            newSettings[i + 7] = zacFile.ccd.code39.Max;

            Change_Bit(ref newSettings, i + 8, 0, zacFile.ccd.codabar.Enable);//Codabar
            Change_Bit(ref newSettings, i + 8, 1, zacFile.ccd.codabar.SendStartStopChar);
            Change_Bit(ref newSettings, i + 8, 2, zacFile.ccd.codabar.SendCheckDigit);
            Change_Bit(ref newSettings, i + 8, 3, zacFile.ccd.codabar.CheckDigitVerification);
            // Codabar start and stop mode goes in the high nibble of byte 8, above the four flag
            // bits just set.
            cipher = (byte)(zacFile.ccd.codabar.STSP << 4); newSettings[i + 8] |= cipher;
            newSettings[i + 9] = zacFile.ccd.codabar.Min;
            newSettings[i + 10] = zacFile.ccd.codabar.Max;

            Change_Bit(ref newSettings, i + 11, 0, zacFile.ccd.interleave25.Enable);//Interleave25
            Change_Bit(ref newSettings, i + 11, 6, zacFile.ccd.interleave25.SendCheckDigit);
            Change_Bit(ref newSettings, i + 11, 7, zacFile.ccd.interleave25.CheckDigitVerification);
            newSettings[i + 12] = zacFile.ccd.interleave25.Min;
            newSettings[i + 13] = zacFile.ccd.interleave25.Max;
            newSettings[i + 14] = zacFile.ccd.interleave25.Fix1;
            newSettings[i + 15] = zacFile.ccd.interleave25.Fix2;

            Change_Bit(ref newSettings, i + 16, 0, zacFile.ccd.code128.Enable);//code128
            Change_Bit(ref newSettings, i + 16, 4, zacFile.ccd.code128.FNC2_Enable);
            Change_Bit(ref newSettings, i + 16, 6, zacFile.ccd.code128.CheckDigitEnable);
            Change_Bit(ref newSettings, i + 16, 7, zacFile.ccd.code128.SendCheckDigit);
            newSettings[i + 17] = zacFile.ccd.code128.Min;
            newSettings[i + 18] = zacFile.ccd.code128.Max;

            Change_Bit(ref newSettings, i + 19, 0, zacFile.ccd.code93.Enable);//Code93
            Change_Bit(ref newSettings, i + 19, 2, zacFile.ccd.code93.CheckDigitEnable);
            Change_Bit(ref newSettings, i + 19, 3, zacFile.ccd.code93.SendCheckDigit);
            newSettings[i + 20] = zacFile.ccd.code93.Min;
            newSettings[i + 21] = zacFile.ccd.code93.Max;

            Change_Bit(ref newSettings, i + 22, 0, zacFile.ccd.chinapost.Enable);//Chinapost
            newSettings[i + 23] = zacFile.ccd.chinapost.Min;
            newSettings[i + 24] = zacFile.ccd.chinapost.Max;

            newSettings[i + 25] = zacFile.ccd.msi.MSI_Flag;//MSI
            newSettings[i + 26] = zacFile.ccd.msi.Min;
            newSettings[i + 27] = zacFile.ccd.msi.Max;

            Change_Bit(ref newSettings, i + 29, 0, zacFile.ccd.standard25.ReadIATAEnable);//Standard25
            Change_Bit(ref newSettings, i + 29, 1, zacFile.ccd.standard25.Enable);
            Change_Bit(ref newSettings, i + 29, 6, zacFile.ccd.standard25.SendCheckDigit);
            Change_Bit(ref newSettings, i + 29, 7, zacFile.ccd.standard25.CheckDigitVerification);
            newSettings[i + 30] = zacFile.ccd.standard25.Min;
            newSettings[i + 31] = zacFile.ccd.standard25.Max;

            Change_Bit(ref newSettings, i + 32, 0, zacFile.ccd.industry25.Enable);//Industry25
            Change_Bit(ref newSettings, i + 32, 6, zacFile.ccd.industry25.SendCheckDigit);
            Change_Bit(ref newSettings, i + 32, 7, zacFile.ccd.industry25.CheckDigitVerification);
            newSettings[i + 33] = zacFile.ccd.industry25.Min;
            newSettings[i + 34] = zacFile.ccd.industry25.Max;

            Change_Bit(ref newSettings, i + 35, 0, zacFile.ccd.rss14.Enable);//RS14
            Change_Bit(ref newSettings, i + 35, 1, zacFile.ccd.rss14.Limited_Enable);
            Change_Bit(ref newSettings, i + 35, 2, zacFile.ccd.rss14.Expanded_Enable);
            newSettings[i + 37] = zacFile.ccd.rss14.RSS14E_Min;
            newSettings[i + 38] = zacFile.ccd.rss14.RSS14E_Max;

            Change_Bit(ref newSettings, i + 42, 0, zacFile.ccd.code11.Enable);//Code11
            Change_Bit(ref newSettings, i + 42, 1, zacFile.ccd.code11.SendCheckDigit);
            Change_Bit(ref newSettings, i + 42, 4, zacFile.ccd.code11.CheckDigitVerification);
            // The one-or-two check digit choice lands in bits 2 and 3 of byte 42 only when
            // verification is on; otherwise nothing is added.
            if (zacFile.ccd.code11.CheckDigitVerification == false) { cipher = 0; }
            else { cipher = (byte)(zacFile.ccd.code11.OneTwoCheckDigit << 2); }
            newSettings[i + 42] |= cipher;
            newSettings[i + 43] = zacFile.ccd.code11.Min;
            newSettings[i + 44] = zacFile.ccd.code11.Max;

            Change_Bit(ref newSettings, i + 45, 0, zacFile.ccd.matrix25.Enable);
            Change_Bit(ref newSettings, i + 45, 6, zacFile.ccd.matrix25.SendCheckDigit);
            Change_Bit(ref newSettings, i + 45, 7, zacFile.ccd.matrix25.CheckDigitVerification);
            newSettings[i + 46] = zacFile.ccd.matrix25.Min;
            newSettings[i + 47] = zacFile.ccd.matrix25.Max;

            Change_Bit(ref newSettings, i + 48, 0, zacFile.ccd.telepen.Enable);
            Change_Bit(ref newSettings, i + 48, 1, zacFile.ccd.telepen.Mode);
            newSettings[i + 49] = zacFile.ccd.telepen.Min;
            newSettings[i + 50] = zacFile.ccd.telepen.Max;

            Change_Bit(ref newSettings, i + 51, 1, zacFile.ccd.ue.EAN8_To_EAN13);
            Change_Bit(ref newSettings, i + 51, 2, zacFile.ccd.ue.EAN13WithFirst0IDCode);
            Change_Bit(ref newSettings, i + 51, 3, zacFile.ccd.ue.EAN13First0CantTransmitted);

            // Two text entries, each a length byte followed by 10 bytes, at offsets 200 and 212.
            newSettings[i + 200] = zacFile.ccd.text[0].length;
            Array.Copy(zacFile.ccd.text[0].text, 0, newSettings, i + 200 + 1, 10);
            newSettings[i + 212] = zacFile.ccd.text[1].length;
            Array.Copy(zacFile.ccd.text[1].text, 0, newSettings, i + 212 + 1, 10);

            // The engine table starts filled with 0xBB, and each 2D option below is written at the
            // address it carries in zacFile. Bytes no option touches keep 0xBB, and every address
            // must be below 1024.
            byte[] engine_2d = new byte[1024]; memset(ref engine_2d, 0xbb, 0, engine_2d.Length);
            engine_2d[zacFile._2d.UE.UPCA_Enable.addr] = zacFile._2d.UE.UPCA_Enable.value;
            engine_2d[zacFile._2d.UE.UPCE_Enable.addr] = zacFile._2d.UE.UPCE_Enable.value;
            engine_2d[zacFile._2d.UE.UPCE1_Enable.addr] = zacFile._2d.UE.UPCE1_Enable.value;
            engine_2d[zacFile._2d.UE.EAN8_Enable.addr] = zacFile._2d.UE.EAN8_Enable.value;
            engine_2d[zacFile._2d.UE.EAN13_Enable.addr] = zacFile._2d.UE.EAN13_Enable.value;
            engine_2d[zacFile._2d.UE.Bookland_EAN.addr] = zacFile._2d.UE.Bookland_EAN.value;
            engine_2d[zacFile._2d.UE.ISBN.addr] = zacFile._2d.UE.ISBN.value;
            engine_2d[zacFile._2d.UE.Supplementals.addr] = zacFile._2d.UE.Supplementals.value;
            engine_2d[zacFile._2d.UE.Redundancy.addr] = zacFile._2d.UE.Redundancy.value;
            engine_2d[zacFile._2d.UE.AIM_ID.addr] = zacFile._2d.UE.AIM_ID.value;
            engine_2d[zacFile._2d.UE.UPCA_SendCheckDigit.addr] = zacFile._2d.UE.UPCA_SendCheckDigit.value;
            engine_2d[zacFile._2d.UE.UPCE_SendCheckDigit.addr] = zacFile._2d.UE.UPCE_SendCheckDigit.value;
            engine_2d[zacFile._2d.UE.UPCE1_SendCheckDigit.addr] = zacFile._2d.UE.UPCE1_SendCheckDigit.value;
            engine_2d[zacFile._2d.UE.UPCA_Preamble.addr] = zacFile._2d.UE.UPCA_Preamble.value;
            engine_2d[zacFile._2d.UE.UPCE_Preamble.addr] = zacFile._2d.UE.UPCE_Preamble.value;
            engine_2d[zacFile._2d.UE.UPCE1_Preamble.addr] = zacFile._2d.UE.UPCE1_Preamble.value;
            engine_2d[zacFile._2d.UE.UPCE_A.addr] = zacFile._2d.UE.UPCE_A.value;
            engine_2d[zacFile._2d.UE.UPCE1_A.addr] = zacFile._2d.UE.UPCE1_A.value;
            engine_2d[zacFile._2d.UE.EAN8_Extend.addr] = zacFile._2d.UE.EAN8_Extend.value;
            engine_2d[zacFile._2d.UE.UCC_Coupon_Extended.addr] = zacFile._2d.UE.UCC_Coupon_Extended.value;
            engine_2d[zacFile._2d.UE.Coupon_Report.addr] = zacFile._2d.UE.Coupon_Report.value;
            engine_2d[zacFile._2d.UE.ISSN_EAN.addr] = zacFile._2d.UE.ISSN_EAN.value;

            engine_2d[zacFile._2d.Code128.Enable.addr] = zacFile._2d.Code128.Enable.value;
            engine_2d[zacFile._2d.Code128.GS1_128.addr] = zacFile._2d.Code128.GS1_128.value;
            engine_2d[zacFile._2d.Code128.ISBT.addr] = zacFile._2d.Code128.ISBT.value;
            engine_2d[zacFile._2d.Code128.ISBT_Concatenation.addr] = zacFile._2d.Code128.ISBT_Concatenation.value;
            engine_2d[zacFile._2d.Code128.Check_ISBT_Table.addr] = zacFile._2d.Code128.Check_ISBT_Table.value;
            engine_2d[zacFile._2d.Code128.ISBT_Redundancy.addr] = zacFile._2d.Code128.ISBT_Redundancy.value;
            engine_2d[zacFile._2d.Code128.Min.addr] = zacFile._2d.Code128.Min.value;
            engine_2d[zacFile._2d.Code128.Max.addr] = zacFile._2d.Code128.Max.value;

            engine_2d[zacFile._2d.Code39.Enable.addr] = zacFile._2d.Code39.Enable.value;
            engine_2d[zacFile._2d.Code39.Trioptic.addr] = zacFile._2d.Code39.Trioptic.value;
            engine_2d[zacFile._2d.Code39.Convert_Code32.addr] = zacFile._2d.Code39.Convert_Code32.value;
            engine_2d[zacFile._2d.Code39.Code32_Prefix.addr] = zacFile._2d.Code39.Code32_Prefix.value;
            engine_2d[zacFile._2d.Code39.CheckDigitVerification.addr] = zacFile._2d.Code39.CheckDigitVerification.value;
            engine_2d[zacFile._2d.Code39.SendCheckDigit.addr] = zacFile._2d.Code39.SendCheckDigit.value;
            engine_2d[zacFile._2d.Code39.Full_ASCII.addr] = zacFile._2d.Code39.Full_ASCII.value;
            engine_2d[zacFile._2d.Code39.Buffer.addr] = zacFile._2d.Code39.Buffer.value;
            engine_2d[zacFile._2d.Code39.Min.addr] = zacFile._2d.Code39.Min.value;
            engine_2d[zacFile._2d.Code39.Max.addr] = zacFile._2d.Code39.Max.value;

            engine_2d[zacFile._2d.Code93.Enable.addr] = zacFile._2d.Code93.Enable.value;
            engine_2d[zacFile._2d.Code93.Min.addr] = zacFile._2d.Code93.Min.value;
            engine_2d[zacFile._2d.Code93.Max.addr] = zacFile._2d.Code93.Max.value;

            engine_2d[zacFile._2d.Code11.Enable.addr] = zacFile._2d.Code11.Enable.value;
            engine_2d[zacFile._2d.Code11.CheckDigitVerification.addr] = zacFile._2d.Code11.CheckDigitVerification.value;
            engine_2d[zacFile._2d.Code11.SendCheckDigit.addr] = zacFile._2d.Code11.SendCheckDigit.value;
            engine_2d[zacFile._2d.Code11.Min.addr] = zacFile._2d.Code11.Min.value;
            engine_2d[zacFile._2d.Code11.Max.addr] = zacFile._2d.Code11.Max.value;

            engine_2d[zacFile._2d.Interleaved25.Enable.addr] = zacFile._2d.Interleaved25.Enable.value;
            engine_2d[zacFile._2d.Interleaved25.CheckDigitVerification.addr] = zacFile._2d.Interleaved25.CheckDigitVerification.value;
            engine_2d[zacFile._2d.Interleaved25.SendCheckDigit.addr] = zacFile._2d.Interleaved25.SendCheckDigit.value;
            engine_2d[zacFile._2d.Interleaved25.Convert_EAN13.addr] = zacFile._2d.Interleaved25.Convert_EAN13.value;
            engine_2d[zacFile._2d.Interleaved25.Min.addr] = zacFile._2d.Interleaved25.Min.value;
            engine_2d[zacFile._2d.Interleaved25.Max.addr] = zacFile._2d.Interleaved25.Max.value;

            engine_2d[zacFile._2d.Discrete25.Enable.addr] = zacFile._2d.Discrete25.Enable.value;
            engine_2d[zacFile._2d.Discrete25.Min.addr] = zacFile._2d.Discrete25.Min.value;
            engine_2d[zacFile._2d.Discrete25.Max.addr] = zacFile._2d.Discrete25.Max.value;

            engine_2d[zacFile._2d.Codabar.Enable.addr] = zacFile._2d.Codabar.Enable.value;
            engine_2d[zacFile._2d.Codabar.CLSI.addr] = zacFile._2d.Codabar.CLSI.value;
            engine_2d[zacFile._2d.Codabar.NOTIS.addr] = zacFile._2d.Codabar.NOTIS.value;
            engine_2d[zacFile._2d.Codabar.STSP.addr] = zacFile._2d.Codabar.STSP.value;
            engine_2d[zacFile._2d.Codabar.Min.addr] = zacFile._2d.Codabar.Min.value;
            engine_2d[zacFile._2d.Codabar.Max.addr] = zacFile._2d.Codabar.Max.value;

            engine_2d[zacFile._2d.MSI.Enable.addr] = zacFile._2d.MSI.Enable.value;
            engine_2d[zacFile._2d.MSI.CheckDigits.addr] = zacFile._2d.MSI.CheckDigits.value;
            engine_2d[zacFile._2d.MSI.SendCheckDigit.addr] = zacFile._2d.MSI.SendCheckDigit.value;
            engine_2d[zacFile._2d.MSI.CheckDigitAlgorithm.addr] = zacFile._2d.MSI.CheckDigitAlgorithm.value;
            engine_2d[zacFile._2d.MSI.Min.addr] = zacFile._2d.MSI.Min.value;
            engine_2d[zacFile._2d.MSI.Max.addr] = zacFile._2d.MSI.Max.value;

            engine_2d[zacFile._2d.Chinese25.Enable.addr] = zacFile._2d.Chinese25.Enable.value;

            engine_2d[zacFile._2d.Matrix25.Enable.addr] = zacFile._2d.Matrix25.Enable.value;
            engine_2d[zacFile._2d.Matrix25.CheckDigit.addr] = zacFile._2d.Matrix25.CheckDigit.value;
            engine_2d[zacFile._2d.Matrix25.SendCheckDigit.addr] = zacFile._2d.Matrix25.SendCheckDigit.value;
            engine_2d[zacFile._2d.Matrix25.Min.addr] = zacFile._2d.Matrix25.Min.value;
            engine_2d[zacFile._2d.Matrix25.Max.addr] = zacFile._2d.Matrix25.Max.value;

            engine_2d[zacFile._2d.Korean35.Enable.addr] = zacFile._2d.Korean35.Enable.value;

            engine_2d[zacFile._2d.Postal.US_Postnet.addr] = zacFile._2d.Postal.US_Postnet.value;
            engine_2d[zacFile._2d.Postal.US_Planet.addr] = zacFile._2d.Postal.US_Planet.value;
            engine_2d[zacFile._2d.Postal.US_SendCheckDigit.addr] = zacFile._2d.Postal.US_SendCheckDigit.value;
            engine_2d[zacFile._2d.Postal.UK_Postal.addr] = zacFile._2d.Postal.UK_Postal.value;
            engine_2d[zacFile._2d.Postal.UK_SendCheckDigit.addr] = zacFile._2d.Postal.UK_SendCheckDigit.value;
            engine_2d[zacFile._2d.Postal.Japan_Postal.addr] = zacFile._2d.Postal.Japan_Postal.value;
            engine_2d[zacFile._2d.Postal.Australia_Post.addr] = zacFile._2d.Postal.Australia_Post.value;
            engine_2d[zacFile._2d.Postal.Australia_Post_Format.addr] = zacFile._2d.Postal.Australia_Post_Format.value;
            engine_2d[zacFile._2d.Postal.Netherlands_KIX_Code.addr] = zacFile._2d.Postal.Netherlands_KIX_Code.value;
            engine_2d[zacFile._2d.Postal.USPS_4CB.addr] = zacFile._2d.Postal.USPS_4CB.value;
            engine_2d[zacFile._2d.Postal.UPU_FICS_Postal.addr] = zacFile._2d.Postal.UPU_FICS_Postal.value;

            engine_2d[zacFile._2d.GS1.Enable.addr] = zacFile._2d.GS1.Enable.value;
            engine_2d[zacFile._2d.GS1.Limited.addr] = zacFile._2d.GS1.Limited.value;
            engine_2d[zacFile._2d.GS1.Limited_Security_Level.addr] = zacFile._2d.GS1.Limited_Security_Level.value;
            engine_2d[zacFile._2d.GS1.Expanded.addr] = zacFile._2d.GS1.Expanded.value;
            engine_2d[zacFile._2d.GS1.Convert_UPC_EAN.addr] = zacFile._2d.GS1.Convert_UPC_EAN.value;

            engine_2d[zacFile._2d.Composite.CC_C.addr] = zacFile._2d.Composite.CC_C.value;
            engine_2d[zacFile._2d.Composite.CC_AB.addr] = zacFile._2d.Composite.CC_AB.value;
            engine_2d[zacFile._2d.Composite.TLC_39.addr] = zacFile._2d.Composite.TLC_39.value;
            engine_2d[zacFile._2d.Composite.UPC_Composite_Mode.addr] = zacFile._2d.Composite.UPC_Composite_Mode.value;
            engine_2d[zacFile._2d.Composite.Beep_Mode.addr] = zacFile._2d.Composite.Beep_Mode.value;
            engine_2d[zacFile._2d.Composite.GS1_128_Emulation.addr] = zacFile._2d.Composite.GS1_128_Emulation.value;

            engine_2d[zacFile._2d.PDF417.Enable.addr] = zacFile._2d.PDF417.Enable.value;
            engine_2d[zacFile._2d.PDF417.MicroPDF417.addr] = zacFile._2d.PDF417.MicroPDF417.value;

            engine_2d[zacFile._2d.Code128_2D.Emulation.addr] = zacFile._2d.Code128_2D.Emulation.value;

            engine_2d[zacFile._2d.DataMatrix.Enable.addr] = zacFile._2d.DataMatrix.Enable.value;
            engine_2d[zacFile._2d.DataMatrix.Inverse.addr] = zacFile._2d.DataMatrix.Inverse.value;
            engine_2d[zacFile._2d.DataMatrix.MirrorImages.addr] = zacFile._2d.DataMatrix.MirrorImages.value;

            engine_2d[zacFile._2d.Maxicode.Enable.addr] = zacFile._2d.Maxicode.Enable.value;

            engine_2d[zacFile._2d.QR.Enable.addr] = zacFile._2d.QR.Enable.value;
            engine_2d[zacFile._2d.QR.Inverse.addr] = zacFile._2d.QR.Inverse.value;
            engine_2d[zacFile._2d.QR.MicroQR.addr] = zacFile._2d.QR.MicroQR.value;

            engine_2d[zacFile._2d.Aztec.Enable.addr] = zacFile._2d.Aztec.Enable.value;
            engine_2d[zacFile._2d.Aztec.Inverse.addr] = zacFile._2d.Aztec.Inverse.value;

            engine_2d[zacFile._2d.Other.Inverse_1D.addr] = zacFile._2d.Other.Inverse_1D.value;

            #region Configure data (Note. override)
            // These fixed values are written after the zacFile options, so where an address is
            // shared the fixed value below is what reaches the package.
            engine_2d[45] = 2;
            engine_2d[56] = 1;
            engine_2d[77] = 1;
            engine_2d[78] = 1;
            engine_2d[93] = 0;
            engine_2d[94] = 0;
            engine_2d[104] = 13;
            engine_2d[105] = 13;
            engine_2d[106] = 13;
            engine_2d[128] = 1;
            engine_2d[136] = 99;
            engine_2d[137] = 6;
            engine_2d[138] = 0;
            engine_2d[140] = 0;
            engine_2d[144] = 2;
            engine_2d[145] = 1;
            engine_2d[146] = 17;
            engine_2d[151] = 0;
            engine_2d[154] = 0;
            engine_2d[155] = 20;
            engine_2d[156] = 11;
            engine_2d[157] = 1;
            engine_2d[158] = 4;
            engine_2d[159] = 1;
            engine_2d[188] = 4;
            engine_2d[233] = 0;
            engine_2d[235] = 0;
            engine_2d[236] = 1;
            engine_2d[238] = 1;
            engine_2d[239] = 20;
            engine_2d[256] = 0;
            engine_2d[258] = 0;
            engine_2d[259] = 0;
            engine_2d[297] = 1;
            engine_2d[298] = 1;
            engine_2d[299] = 1;
            engine_2d[300] = 1;
            engine_2d[301] = 0;
            engine_2d[302] = 0;
            engine_2d[303] = 2;
            engine_2d[304] = 1;
            engine_2d[305] = 65;
            engine_2d[306] = 2;
            engine_2d[313] = 1;
            engine_2d[314] = 2;
            engine_2d[323] = 0;
            engine_2d[324] = 0;
            engine_2d[328] = 22;
            engine_2d[329] = 17;
            engine_2d[334] = 0;
            engine_2d[335] = 0;
            engine_2d[360] = 1;
            engine_2d[361] = 1;
            engine_2d[381] = 6;
            engine_2d[390] = 180;
            engine_2d[402] = 0;
            engine_2d[421] = 65;
            engine_2d[429] = 0;
            engine_2d[564] = 1;
            engine_2d[568] = 50;
            engine_2d[609] = 1;
            engine_2d[612] = 0;
            engine_2d[621] = 0;
            engine_2d[624] = 0;
            engine_2d[625] = 0;
            engine_2d[628] = 1;
            engine_2d[647] = 0;
            engine_2d[648] = 0;
            engine_2d[649] = 0;
            engine_2d[664] = 0;
            engine_2d[665] = 0;
            engine_2d[666] = 0;
            engine_2d[667] = 3;
            engine_2d[668] = 0;
            engine_2d[669] = 10;
            engine_2d[674] = 0;
            engine_2d[677] = 0;
            engine_2d[692] = 0;
            engine_2d[693] = 1;
            engine_2d[716] = 0;
            engine_2d[719] = 0;
            engine_2d[721] = 0;
            engine_2d[723] = 0;
            engine_2d[744] = 2;
            engine_2d[806] = 0;
            engine_2d[810] = 0;
            engine_2d[855] = 0;
            engine_2d[859] = 0;
            engine_2d[860] = 0;
            engine_2d[866] = 0;
            engine_2d[867] = 0;
            engine_2d[868] = 0;
            engine_2d[869] = 0;
            engine_2d[870] = 1;
            engine_2d[871] = 223;
            engine_2d[872] = 2;
            engine_2d[873] = 239;
            engine_2d[874] = 1;
            engine_2d[875] = 144;
            engine_2d[876] = 0;
            engine_2d[877] = 100;
            engine_2d[898] = 0;
            engine_2d[899] = 100;
            #endregion
            #endregion

            #region Adding menu
            // Menu j is written at 35 + 350 × j with the same field order PackageRawdata uses,
            // except that the caption keeps all 21 bytes here. Because the package header copies
            // rawdata from byte 12, a rawdata menu offset minus 12 is its package offset; menu 0
            // at 35 maps to package 23.
            uint start = 35;
            uint freq1 = 350;
            for (uint j = 0; j < zacFile.menu.Length; j++)
            {
                addr = start + (j * freq1);
                // Menu font and caption
                rawdata[addr] = zacFile.menu[j].font_size;
                // Record layout: 0 font size, 1 caption enable, 2 to 22 caption, 23 to 232 ten
                // prompts, 233 esc, 234 to 243 next, 244 to 246 save and pass-down flags.
                rawdata[(addr) + 1] = zacFile.menu[j].caption_enable;
                Array.Copy(zacFile.menu[j].caption, 0, rawdata, (addr) + 2, 21);

                for (uint k = 0; k < 10; k++)
                {
                    // Create menu item promptting
                    Array.Copy(zacFile.menu[j].item[k].prompt, 0, rawdata, (addr) + 23 + k * 21, 21);
                    rawdata[(addr) + 234 + k] = zacFile.menu[j].item[k].next;
                }

                rawdata[(addr) + 233] = zacFile.menu[j].esc;
                rawdata[(addr) + 244] = zacFile.menu[j].save_caption;
                rawdata[(addr) + 245] = zacFile.menu[j].save_selected_item;
                rawdata[(addr) + 246] = zacFile.menu[j].pass_down;
            }
            #endregion

            #region Lookup data file
            // Lookup j takes 122 bytes at 15685 + 122 × j, and PackageRawdata copies the first
            // three. Each two-byte value is split: its low byte goes near the front and its high
            // byte near the end of the record. For example a length of 300, 0x012C, puts 0x2C at
            // addr and 0x01 at addr + 120.
            start = 15685;
            freq1 = 122;
            for (uint j = 0; j < zacFile.lookup.Length; j++)
            {
                tempdata = new byte[] { };
                addr = start + j * freq1;
                tempdata = BitConverter.GetBytes(zacFile.lookup[j].length);
                rawdata[addr] = tempdata[0];
                rawdata[addr + (freq1 - 2)] = tempdata[1];

                rawdata[addr + 1] = zacFile.lookup[j].number_of_field;
                rawdata[addr + 2] = zacFile.lookup[j].key_field;
                for (int k = 0; k < 8; k++)
                {
                    // Each item offset is split the same way, with the low byte at addr + 3 + k
                    // and the high byte at addr + 112 + k.
                    tempdata = BitConverter.GetBytes(zacFile.lookup[j].item[k].offset);
                    rawdata[addr + 3 + k] = tempdata[0];
                    rawdata[addr + 112 + k] = tempdata[1];
                    rawdata[addr + 11 + k] = zacFile.lookup[j].item[k].length;
                }
                rawdata[addr + 19] = zacFile.lookup[j].delimiter;
                rawdata[addr + 20] = zacFile.lookup[j].can_be_uploaded;
                rawdata[addr + 21] = zacFile.lookup[j].input_no_match;
                rawdata[addr + 22] = zacFile.lookup[j].record_wrong;
                rawdata[addr + 23] = zacFile.lookup[j].only_read_data_once;
                // The trim flag takes the last byte of the record, addr + 121.
                rawdata[addr + freq1 - 1] = zacFile.lookup[j].trim_space;
            }
            #endregion

            #region Form data
            // Form k takes 1215 bytes at 3535 + 1215 × k. PackageRawdata copies record bytes 0 to
            // 36, writes the prompts at 37 to 204 itself from zacFile, and copies bytes 205 to
            // 1214.
            start = 3535;
            freq1 = 1215;
            for (uint k = 0; k < zacFile.form.Length; k++)
            {
                addr = start + k * freq1;
                rawdata[addr] = zacFile.form[k].font_size;
                rawdata[addr + 1] = zacFile.form[k].esc;
                rawdata[addr + 2] = zacFile.form[k].next;
                rawdata[addr + 19] = zacFile.form[k].record;
                rawdata[addr + 20] = zacFile.form[k].lookup;
                rawdata[addr + 3] = zacFile.form[k].stamp_index;
                for (uint n = 0; n < 4; n++) { rawdata[addr + 1023 + n] = zacFile.form[k].fn[n]; }

                rawdata[addr + 4] = zacFile.form[k].stamp.dt_separate_enable;
                rawdata[addr + 1059] = zacFile.form[k].stamp.dt_separate;
                rawdata[addr + 5] = zacFile.form[k].stamp.year_enable;
                rawdata[addr + 6] = zacFile.form[k].stamp.year_format;
                rawdata[addr + 7] = zacFile.form[k].stamp.month_enable;
                rawdata[addr + 8] = zacFile.form[k].stamp.day_enable;
                rawdata[addr + 9] = zacFile.form[k].stamp.date_separator_enable;
                rawdata[addr + 10] = zacFile.form[k].stamp.date_separator;
                rawdata[addr + 12] = zacFile.form[k].stamp.date_style;
                rawdata[addr + 13] = zacFile.form[k].stamp.hour_enable;
                rawdata[addr + 14] = zacFile.form[k].stamp.minute_enable;
                rawdata[addr + 15] = zacFile.form[k].stamp.second_enable;
                rawdata[addr + 16] = zacFile.form[k].stamp.time_separator_enable;
                rawdata[addr + 17] = zacFile.form[k].stamp.time_separator;

                for (uint n = 0; n < 8; n++)
                {
                    // Per-item bytes are laid out as eight-byte arrays, one per field (variable at
                    // 21, data type at 29 and so on), indexed by item n, while prompts, initial
                    // values and affixes use strides of 21, 10 or 6 bytes.
                    rawdata[addr + 21 + n] = zacFile.form[k].item[n].variable;
                    rawdata[addr + 29 + n] = zacFile.form[k].item[n].data_type;
                    Array.Copy(zacFile.form[k].item[n].prompt, 0, rawdata, addr + 37 + (n * 21), 21);
                    rawdata[addr + 205 + n] = zacFile.form[k].item[n].input_type;
                    rawdata[addr + 213 + n] = zacFile.form[k].item[n].min;
                    rawdata[addr + 221 + n] = zacFile.form[k].item[n].max;
                    rawdata[addr + 229 + n] = zacFile.form[k].item[n].fix_data_enable;
                    rawdata[addr + 245 + n] = zacFile.form[k].item[n].fix_data_length;
                    rawdata[addr + 237 + n] = zacFile.form[k].item[n].aligns;
                    rawdata[addr + 253 + n] = zacFile.form[k].item[n].init_value_enable;
                    Array.Copy(zacFile.form[k].item[n].init_value, 0, rawdata, addr + 261 + n * 10, 10);
                    rawdata[addr + 341 + n] = zacFile.form[k].item[n].add_prefix_enable;
                    Array.Copy(zacFile.form[k].item[n].add_prefix_code, 0, rawdata, addr + 349 + (n * 10), 10);
                    rawdata[addr + 429 + n] = zacFile.form[k].item[n].add_suffix_enable;
                    Array.Copy(zacFile.form[k].item[n].add_suffix_code, 0, rawdata, addr + 437 + (n * 10), 10);
                    rawdata[addr + 605 + n] = zacFile.form[k].item[n].input_mask;

                    // Compare fields are written only when the data type just stored is 2 or 3.
                    // With operator 6 both limits are stored; with any other operator the single
                    // limit is CompareMax, written into the slots that hold CompareMin in the
                    // range case. Each two-byte limit is split across two eight-byte arrays.
                    cipher = rawdata[addr + 29 + n];
                    if ((cipher == 0x02) || (cipher == 0x03))
                    {
                        rawdata[addr + 613 + n] = zacFile.form[k].item[n].CompareMatchMessage;
                        rawdata[addr + 621 + n] = zacFile.form[k].item[n].Compare;
                        rawdata[addr + 629 + n] = zacFile.form[k].item[n].CompareOperators;
                        if (zacFile.form[k].item[n].CompareOperators == 6)
                        {
                            rawdata[addr + 637 + n] = zacFile.form[k].item[n].CompareMin[0];
                            rawdata[addr + 653 + n] = zacFile.form[k].item[n].CompareMin[1];
                            rawdata[addr + 645 + n] = zacFile.form[k].item[n].CompareMax[0];
                            rawdata[addr + 661 + n] = zacFile.form[k].item[n].CompareMax[1];
                        } else {
                            rawdata[addr + 637 + n] = zacFile.form[k].item[n].CompareMax[0];
                            rawdata[addr + 653 + n] = zacFile.form[k].item[n].CompareMax[1];
                        }
                    }
                    rawdata[addr + 517 + n] = zacFile.form[k].item[n].read_partial_barcode;
                    rawdata[addr + 525 + n] = zacFile.form[k].item[n].start_position;
                    rawdata[addr + 533 + n] = zacFile.form[k].item[n].max_length;
                    rawdata[addr + 541 + n] = zacFile.form[k].item[n].check_leading_enable;
                    Array.Copy(zacFile.form[k].item[n].check_leading_code, 0, rawdata, addr + 549 + (n * 6), 6);
                    rawdata[addr + 1015 + n] = zacFile.form[k].item[n].cdv;
                    rawdata[addr + 597 + n] = zacFile.form[k].item[n].auto_enter;
                    rawdata[addr + 1085 + n] = zacFile.form[k].item[n].show_time_on_display;
                    // The accumulator base and number each take four bytes from BitConverter, at
                    // 1100 + 4n and 1132 + 4n.
                    tempdata = BitConverter.GetBytes(zacFile.form[k].item[n].acc_base);
                    Array.Copy(tempdata, 0, rawdata, addr + 1100 + (n * 4), 4);
                    tempdata = BitConverter.GetBytes(zacFile.form[k].item[n].acc_number);
                    Array.Copy(tempdata, 0, rawdata, addr + 1132 + (n * 4), 4);
                    rawdata[addr + 1164 + n] = zacFile.form[k].item[n].acc_save_field;
                }
            }
            #endregion

            #region Adding change language setting
            // The flag at newSettings[321] is 1 only for the exact name "עִבְרִית"; language_id
            // also accepts the name with the "(ISO-8859-8)" suffix.
            if (zacFile.lang == "עִבְרִית")
            {
                newSettings[321] = 0x01;
            }
            else
            {
                newSettings[321] = 0x00;
            }
            temp = language_id(zacFile.lang);
            tempdata = BitConverter.GetBytes(temp);
            Array.Copy(tempdata, 0, newSettings, 322, 2);
            #endregion
            // Builds the package only after all three buffers are complete.
            PackageRawdata(rawdata, newSettings, engine_2d);
        }
        #endregion

        #region Flow control
        /// <summary>
        /// Reads the port name and baud rate on the UI thread, before the worker starts, because
        /// DoWork only uses the COM and BaudRate fields. ControlStatus(false) then shows Cancel
        /// over the Send button for the length of the transfer.
        /// </summary>
        private void btnSend_Click(object sender, System.EventArgs e)
        {
            ReleaseFocus();

            //檢查MAC地址combo Box控制
            DeviceMacControl();

            tsbMain.Value = 0;
            COM = cbxComport.Text;
            // The baud combo is a drop-down list of numeric entries, so this parses one of the
            // listed rates.
            BaudRate = int.Parse(cbxBaudrate.Text);
            lblMsg.Text = "";

            ControlStatus(false);

            bgwRemote.RunWorkerAsync();
        }

        /// <summary>
        /// Only sets the flag; DoWork sees it before the next block is sent, so a block already
        /// waiting for its reply still finishes or times out first.
        /// </summary>
        private void btnCancel_Click(object sender, System.EventArgs e)
        {
            exitDownload = true;
        }
        #endregion

        #region backgroundWorker
        /// <summary>
        /// Runs on the worker thread. An "AUTO" port is resolved first and the port is opened at
        /// 115200, 8N1. An optional IR probe runs, then the port switches to the chosen rate, and
        /// the first command expects a 5-byte reply that picks the package size. A second command
        /// must be answered with ACK, and then the 100-byte blocks are sent one by one. numbers
        /// carries the state: 0 means go on, a negative value means an error already reported, and
        /// during the transfer it holds the block count.
        /// </summary>
        private void bgwRemote_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            byte[] CMD_Send_Data = new byte[] { 0x56, 0x45, 0x52, 0x53, 0x49, 0x4F, 0x4E, 0x0D };
            byte[] CMD_Send_Data_320 = new byte[] { 0x43, 0x49, 0x50, 0x48, 0x45, 0x52, 0x0D };
            byte[] CMD_Send_Done = new byte[] { 0x5A, 0x45, 0x42, 0x45, 0x58, 0x2E, 0x80 };
            int[] DownloadBaudrate = new int[] { 115200, 57600, 38400, 19200, 9600 };
            byte[] CMD_Barcode = new byte[] { 0x0f, 0x07, 0x33, 0x51 };

            byte[] CMD_Response_ACK = new byte[] { 0x41, 0x43, 0x4B, 0x0D };
            byte[] CMD_Response_NAK = new byte[] { 0x4E, 0x41, 0x4B, 0x0D };

            #region VCOM 8055
            // Two possible 5-byte replies to the first command. One keeps _8060 true and the other
            // sets it false; any other 5-byte reply ends the transfer with message 40.
            byte[] dSUCCESS = { 0x56, 0x5a, 0x39, 0x4b, 0x0d };
            byte[] dDONE = { 0x56, 0x31, 0x30, 0x36, 0x0d };
            #endregion

            List<byte[]> packages = new List<byte[]>();
            // Stays true unless the device answers the first command with dDONE. It chooses which
            // second command is sent and whether the full 32,700 bytes or only the first 30,000 go
            // out.
            bool _8060 = true;

            int send_numbers = 30000;

            int j = 0;
            int seq = 0;

            // Shared status and count, described above. Each ReportProgress call below sets it and
            // reports in the same expression.
            int numbers = 0;
            int sucesss = 0;

            exitDownload = false;

            // The search looks for the single VID and PID pair below and writes the port it finds
            // into COM.
            if (COM.Trim().ToUpper() == "AUTO")
            {
                _HIDD[] VID_PID = new _HIDD[1];
                VID_PID[0].VID = 0x24ea;
                VID_PID[0].PID = 0x300;

                // A percentage of 0 changes only the message label; ProgressChanged moves the bar
                // only for positive values.
                bgwRemote.ReportProgress(numbers = 0, frmMain.Message[8]);

                // If no device is found, numbers becomes -1 and the whole transfer block is
                // skipped. No port was opened, so none is closed.
                if (SearchDevice_VCOM(VID_PID, ref COM) == false)
                {
                    bgwRemote.ReportProgress(numbers = -1, frmMain.Message[9]);
                }
            }

            if (numbers == 0)
            {
                // Always opens at 115200; the rate chosen by the user is applied only after the
                // optional probe.
                if (PortOpen(COM, 115200, Parity.None, 8, StopBits.One, false, false))
                {
                    // The IR probe sets byte 2 of CMD_Barcode from the chosen rate. It then tries
                    // each rate in DownloadBaudrate order, sending only the first command byte and
                    // waiting 300 ms for one byte back. An answer of 0x0F sends the remaining
                    // three bytes at that rate; any other answer ends with -2; silence at every
                    // rate leaves -3 and reports message 11.
                    if (useCradleIR == 1)
                    {
                        switch (BaudRate)
                        {
                            case 115200:
                                CMD_Barcode[2] = 0x36;
                                break;
                            case 57600:
                                CMD_Barcode[2] = 0x35;
                                break;
                            case 38400:
                                CMD_Barcode[2] = 0x34;
                                break;
                            case 19200:
                                CMD_Barcode[2] = 0x33;
                                break;
                            default:
                                CMD_Barcode[2] = 0x32;
                                break;
                        }

                        numbers = -3;
                        for (int i = 0; i < DownloadBaudrate.Length; i++)
                        {
                            hComm.BaudRate = DownloadBaudrate[i];
                            WritePort(CMD_Barcode, 0, 1);
                            ReadPort(ref g_cReceBuf, 300, 1, false);
                            if (g_cReceBuf.Length > 0)
                            {
                                if (g_cReceBuf[0] == 0x0f)
                                {
                                    numbers = 0; WritePort(CMD_Barcode, 1, 3); Thread.Sleep(5);
                                    break;
                                }
                                else
                                {
                                    bgwRemote.ReportProgress(numbers = -2, frmMain.Message[10]);
                                    break;
                                }
                            }
                        }
                        if (numbers == -3)
                        {
                            bgwRemote.ReportProgress(numbers, frmMain.Message[11]);
                        }
                    }

                    if (numbers == 0)
                    {
                        // The chosen rate and the RTS and DTR lines take effect only now, after
                        // the probe and just before the handshake.
                        hComm.BaudRate = BaudRate;
                        hComm.RtsEnable = true;
                        hComm.DtrEnable = true;

                        Thread.Sleep(5);
                    
                        bgwRemote.ReportProgress(numbers, frmMain.Message[39]);
                        WritePort(CMD_Send_Data, 0, CMD_Send_Data.Length);

                        // Waits up to 500 ms for 5 bytes. Fewer bytes count as no answer, which
                        // gives -3 and message 11.
                        ReadPort(ref g_cReceBuf, 500, 5, false);
                        if (g_cReceBuf.Length >= 5)
                        {
                            if (memcmp(dSUCCESS, 0, g_cReceBuf, 0, dSUCCESS.Length) == false)
                            {
                                if (memcmp(dDONE, 0, g_cReceBuf, 0, dDONE.Length))
                                {
                                    _8060 = false;
                                }
                                else
                                {
                                    bgwRemote.ReportProgress(numbers = -2, frmMain.Message[40]);
                                }
                            }
                        }
                        else
                        {
                            bgwRemote.ReportProgress(numbers = -3, frmMain.Message[11]);
                        }

                        if (numbers == 0)
                        {
                            if (_8060)
                            {
                                WritePort(CMD_Send_Done, 0, CMD_Send_Done.Length);
                            }
                            else
                            {
                                WritePort(CMD_Send_Data_320, 0, CMD_Send_Data_320.Length);
                            }
                            // The second command must be answered by the 4-byte ACK. Another
                            // 4-byte reply gives -2 and message 40; a shorter reply gives -3 and
                            // message 11.
                            ReadPort(ref g_cReceBuf, 500, 4, false);
                            if (g_cReceBuf.Length >= 4)
                            {
                                if (memcmp(CMD_Response_ACK, 0, g_cReceBuf, 0, CMD_Response_ACK.Length) == false)
                                {
                                    bgwRemote.ReportProgress(numbers = -2, frmMain.Message[40]);
                                }
                            }
                            else
                            {
                                bgwRemote.ReportProgress(numbers = -3, frmMain.Message[11]);
                            }
                        }
                    }

                    if (numbers == 0)
                    {
                        j = 0;
                        seq = 0;
                        packages.Clear();

                        // The size depends on the first reply: 30,000 bytes when _8060 is false,
                        // otherwise the whole 32,700-byte package.
                        send_numbers = (!_8060) ? 30000 : package.Length;

                        // Integer ceiling of send_numbers / 100. 30,000 gives 300 blocks and
                        // 32,700 gives 327, both with no remainder.
                        int temp1 = send_numbers / 100;
                        int temp2 = 0;
                        if ((send_numbers % 100) == 0) { temp2 = 0; } else { temp2 = 1; }
                        numbers = temp1 + temp2;
                        for (int i = 0; i < numbers; i++)
                        {
                            // Each block is 103 bytes: 100 data bytes, the 16-bit sum of those
                            // bytes with its high byte first, and a sequence byte. For example 100
                            // bytes of 0x20 sum to 3200, 0x0C80, giving bytes 0x0C and 0x80;
                            // BitConverter returns the low byte first on little-endian hosts,
                            // hence the index order.
                            byte[] data = new byte[103];
                            byte[] check_bytes = new byte[2];
                            UInt16 checksum = 0;

                            Array.Copy(package, j, data, 0, 100);
                            for (int k = 0; k < 100; k++) { checksum += data[k]; }

                            check_bytes = BitConverter.GetBytes(checksum);
                            data[100] = check_bytes[1];
                            data[101] = check_bytes[0];
                            // The sequence byte wraps: block index 256 gets sequence 0 again, so
                            // each block carries its index modulo 256.
                            data[102] = (byte)seq;
                            j += 100;
                            seq++;

                            packages.Add(data);
                            if (seq > 0xff) { seq = 0; }
                        }

                        // Sets the bar maximum to the block count, so the i + 1 passed with each
                        // ACK below moves the bar one step per block.
                        UpdateProgress(numbers, 0);
                        for (int i = 0; i < packages.Count; i++)
                        {
                            // A cancel sets numbers to -1 and stops before the next block. The
                            // message that confirms the cancel is reported after the loop.
                            if (exitDownload == true) { numbers = -1; break; }
                            WritePort(packages[i], 0, packages[i].Length);
                            // Each block gets up to 3 seconds for its 4-byte reply.
                            ReadPort(ref g_cReceBuf, 3000, 4, false);
                            if (g_cReceBuf.Length >= 4)
                            {
                                if (memcmp(CMD_Response_ACK, 0, g_cReceBuf, 0, CMD_Response_ACK.Length))
                                {
                                    bgwRemote.ReportProgress(i + 1, frmMain.Message[38] + " " + (i + 1).ToString() + "/" + (packages.Count - 1).ToString());
                                }
                                else
                                {
                                    // A NAK steps i back by one, so the loop's i++ resends the
                                    // same block. There is no limit on resends, and only the
                                    // cancel check at the top of the loop stops a run of NAKs.
                                    if (memcmp(CMD_Response_NAK, 0, g_cReceBuf, 0, CMD_Response_NAK.Length)) { i--; }
                                    else
                                    {
                                        bgwRemote.ReportProgress(numbers = -3, frmMain.Message[10]);
                                        break;
                                    }
                                }
                            }
                            else
                            {
                                bgwRemote.ReportProgress(numbers = -3, frmMain.Message[11]);
                                break;
                            }
                        }
                    }
                    // A cancel reports message 41. Otherwise message 42 is reported only while
                    // numbers is not negative, which after the loop means every block was
                    // acknowledged; the error paths have already reported their own message.
                    if (exitDownload == true)
                    {
                        bgwRemote.ReportProgress(0, frmMain.Message[41]);
                    }
                    else
                    {
                        if (numbers >= 0) { bgwRemote.ReportProgress(0, frmMain.Message[42]); }
                    }
                }
                else
                {
                    // The port could not be opened at 115200; message 18 is reported with -1,
                    // which leaves the bar unchanged.
                    bgwRemote.ReportProgress(-1, frmMain.Message[18]);
                }
                // Closes the port on the worker thread whether the transfer succeeded, failed or
                // was cancelled.
                PortClose();
            }
        }
        /// <summary>
        /// Runs on the UI thread. Only positive values within the bar maximum move the bar, so the
        /// status codes 0, -1, -2 and -3 change just the message. Every ReportProgress call in
        /// DoWork passes a string, which UserState.ToString relies on.
        /// </summary>
        private void bgwRemote_ProgressChanged(object sender, System.ComponentModel.ProgressChangedEventArgs e)
        {
            string message = e.UserState.ToString();

            if (e.ProgressPercentage > 0 && e.ProgressPercentage <= tsbMain.Maximum)
            {
                tsbMain.Value = e.ProgressPercentage;
            }
            lblMsg.Text = message;
        }
        /// <summary>
        /// Re-enables the controls and finishes a close that was put off; FormClosing then sees the
        /// worker is no longer busy and closes the port.
        /// </summary>
        private void bgwRemote_RunWorkerCompleted(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
        {
            ControlStatus(true);
            ReleaseFocus();
            if (closePending) { closePending = false; Close(); }
        }
        #endregion

        #region Write txt file
        /// <summary>
        /// Appends each byte to the file as a decimal number on its own line, creating the
        /// containing directory first. File.Exists returns false for a directory path, so
        /// CreateDirectory is called every time, and that call does nothing when the directory
        /// already exists.
        /// </summary>
        public void Wirtertxt(byte[] package, string filePath)
        {
            if (!System.IO.File.Exists(getFilePath(filePath, 2)))
            {
                System.IO.Directory.CreateDirectory(getFilePath(filePath, 2));
            }
            StreamWriter sr = new StreamWriter(filePath, true);

            for (int i = 0; i < package.Length; i++)
            {
                sr.WriteLine(package[i].ToString());
            }

            sr.Close();
        }

        #endregion

        #region Function Create File
        /// <summary>
        /// mode picks one System.IO.Path operation on the path; any mode other than 0 to 10 returns
        /// the input unchanged. Mode 2 returns the directory part, and mode 9 creates an empty
        /// temporary file on disk and returns its name.
        /// </summary>
        public string getFilePath(string filePath, int mode)
        {
            switch (mode)
            {
                case 0:
                    filePath = Path.GetFullPath(filePath);
                    break;
                case 1:
                    filePath = Path.GetPathRoot(filePath);
                    break;
                case 2:
                    filePath = Path.GetDirectoryName(filePath);
                    break;
                case 3:
                    filePath = Path.GetFileName(filePath);
                    break;
                case 4:
                    filePath = Path.GetFileNameWithoutExtension(filePath);
                    break;
                case 5:
                    filePath = Path.GetExtension(filePath);
                    break;
                case 6:
                    filePath = Path.ChangeExtension(filePath, "txt");
                    break;
                case 7:
                    filePath = Path.Combine(filePath, "path1\\path2");
                    break;
                case 8:
                    filePath = Path.GetTempPath();
                    break;
                case 9:
                    filePath = Path.GetTempFileName();
                    break;
                case 10:
                    Path.GetRandomFileName();
                    break;
            }
            return filePath;
        }
        #endregion

        #region MAC ADD
        /// <summary>
        /// Every MAC selection is saved at once through UpdateCommSettings.
        /// </summary>
        private void cbxDevicesMac_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            UpdateCommSettings();
        }

        /// <summary>
        /// Accepts either twelve hex characters or the "XX : XX : ..." form, strips the separators
        /// and rebuilds the separated form. An address already in the list is moved to the top; a
        /// new one is put on top and the last entry is removed, so the list keeps its length, five
        /// entries with the designer defaults. Entries are compared as exact strings, so upper and
        /// lower case count as different addresses.
        /// </summary>
        private void btnAddMAC_Click(object sender, EventArgs e)
        {
            DeviceMacControl();

            string text = cbxDevicesMac.Text;//The current item in the combo box

            string TestStr = "";

            if (cbxDevicesMac.Text.IndexOf(':') > -1)
            {
                // Removes the " : " separators; for example "AA : BB : CC : DD : EE : FF" becomes
                // "AABBCCDDEEFF".
                text = cbxDevicesMac.Text.Replace(" : ", "");
            }

            int num3 = 0;//Total each round to be repeated

            if (text.Length != 12)
            {
                MessageBox.Show(" Mac code  enter errors !");
            }
            else
            {
                // i takes the values 0, 2, 4, 6 and 8, giving five pairs each followed by " : ",
                // and the sixth pair is added after the loop. For example "AABBCCDDEEFF" becomes
                // "AA : BB : CC : DD : EE : FF".
                for (int i = 0; i < 9; i += 2)
                {
                    TestStr = TestStr + text.Substring(i, 2) + " : ";
                }

                TestStr = TestStr + text.Substring(10, 2);

                for (int k = 0; k < this.cbxDevicesMac.Items.Count; k++)
                {

                    //repeat inserted in the first content, empty the last.
                    if (TestStr == this.cbxDevicesMac.Items[k].ToString())
                    {
                        this.cbxDevicesMac.Items.RemoveAt(k);
                        this.cbxDevicesMac.Items.Insert(0, TestStr);
                        cbxDevicesMac.Text = TestStr;
                        UpdateCommSettings();
                        return;
                    }
                    num3++;
                }
                
               
                // num3 counts every item the loop checked without a match, so after a full pass it
                // equals Count and the new address replaces the last entry.
                if (num3 == this.cbxDevicesMac.Items.Count)
                {
                    this.cbxDevicesMac.Items.RemoveAt(this.cbxDevicesMac.Items.Count - 1);
                    this.cbxDevicesMac.Items.Insert(0, TestStr);
                    cbxDevicesMac.Text = TestStr;
                }
            }
            UpdateCommSettings();
        }

        /// <summary>
        /// Limits typed text to 12 characters and lets through digits, control keys such as
        /// Backspace, and a to f in either case; any other key is dropped and a hint is shown. The
        /// hint is placed about 8 pixels per character already typed. Char.IsDigit also accepts
        /// digits from other Unicode scripts.
        /// </summary>
        private void cbxDevicesMac_KeyPress(object sender, KeyPressEventArgs e)
        {
            cbxDevicesMac.MaxLength = 12;

            //Check whether the value is acceptable.
            if (Char.IsDigit(e.KeyChar) || Char.IsControl(e.KeyChar) || (e.KeyChar == exMac_str[0]) || (e.KeyChar == exMac_str[1]) ||
                (e.KeyChar == exMac_str[2]) || (e.KeyChar == exMac_str[3]) || (e.KeyChar == exMac_str[4]) || (e.KeyChar == exMac_str[5]) ||
                (e.KeyChar == exMac_str[6]) || (e.KeyChar == exMac_str[7]) || (e.KeyChar == exMac_str[8]) || (e.KeyChar == exMac_str[9]) ||
                (e.KeyChar == exMac_str[10]) || (e.KeyChar == exMac_str[11]))
            {
                e.Handled = false;
                toolTip1.Hide(this.cbxDevicesMac);
            }
            else
            {
                e.Handled = true;
                toolTip1.Show("Plase enter [ 0 ~ 9 ] or [ A ~ F ]", this.cbxDevicesMac, cbxDevicesMac.Text.Length * 8, 23);
            }
            
        }

        private void cbxDevicesMac_KeyUp(object sender, KeyEventArgs e)
        {
            
        }

        /// <summary>
        /// Clicking clears the text so a new address can be typed; DeviceMacControl puts the first
        /// entry back if the box is still empty when it next runs.
        /// </summary>
        private void cbxDevicesMac_MouseClick(object sender, MouseEventArgs e)
        {
            cbxDevicesMac.Text = "";
        }

        #region MAC Function
        /// <summary>
        /// Called before Send, before Add, on load and on interface change, so the MAC box never
        /// stays empty; it selects the first item when the text is empty.
        /// </summary>
        private void DeviceMacControl()
        {
            //檢查MAC地址是否有輸入,若無則自動帶入第一個.
            if (cbxDevicesMac.Text == "")
            {
               cbxDevicesMac.SelectedIndex = 0;
            }
        }
        #endregion
        #endregion
        
    }
}
