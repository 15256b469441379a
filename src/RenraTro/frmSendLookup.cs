/*
 * Sends the lines of a text file, one checksummed record per line, to a serial device and saves
 * the form's settings in a Jet database. On load the form lists the serial ports and restores
 * saved settings; after that, each settings control change writes all seven fields back. The Send
 * button builds lookUpTable on the UI thread, copies the port and baud rate into fields, and
 * starts bgwRemote. The worker may locate the port over WMI by USB VID/PID, polls the device until
 * it answers ACK, then sends each record and waits for its reply. It reports status text through
 * ReportProgress, and exitDownload lets the UI stop it.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.Threading;
using System.Data.OleDb;
using System.IO;
using System.IO.Ports;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.Devices;
using System.Management;

namespace RenraTro
{
    public partial class frmSendLookup : Form
    {
        /// <summary>
        /// Settings database in the program folder, opened through the Jet OLE DB provider by
        /// dbinit for each read or write.
        /// </summary>
        private string m_DevFile = Application.StartupPath + "\\settings.dat";
        /// <summary>
        /// Stays true until Load finishes, so control events raised while Initialize and
        /// ReadComSetting fill the controls do not write half-loaded values back through
        /// UpdateCommSettings.
        /// </summary>
        private bool started = true;

        /// <summary>
        /// The one port object shared by PortOpen, WritePort and ReadPort; during a download only
        /// the worker thread uses it.
        /// </summary>
        public System.IO.Ports.SerialPort hComm = new System.IO.Ports.SerialPort();

        /// <summary>
        /// Reply buffer that each ReadPort call replaces; if the port is closed, ReadPort leaves it
        /// unchanged.
        /// </summary>
        private byte[] g_cReceBuf = new byte[0];

        /// <summary>
        /// Records built by btnSend_Click before the worker starts and read by the worker; the last
        /// entry is the five-byte OVER record.
        /// </summary>
        private List<byte[]> lookUpTable = new List<byte[]> { };

        /// <summary>
        /// Copied from cbxBaudrate in btnSend_Click, so the worker does not read the combo box from
        /// its own thread.
        /// </summary>
        private int BaudRate = 115200;

        /// <summary>
        /// Copied from cbxComport before the worker starts; when it is "AUTO", SearchDevice_VCOM
        /// overwrites it with the port it finds, for example "COM5".
        /// </summary>
        private string COM = "";

        public frmSendLookup()
        {
            InitializeComponent();
        }

        /// <summary>
        /// If no serial port exists, the form shows a message and closes before any setting is
        /// read. Otherwise started becomes false only after Initialize, so later control changes
        /// are saved.
        /// </summary>
        private void frmSendLookup_Load(object sender, EventArgs e)
        {
            List<string> PortNames = new List<string> { };

            GetSerialPortNames(ref PortNames);
            if (PortNames.Count <= 0)
            {
                MessageBox.Show(frmMain.Message[6], frmMain.Message[0], MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                this.Close();
                return;
            }

            Initialize();

            started = false;

            this.Show();
            ReleaseFocus();
        }

        private void frmSendLookup_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Setting this flag makes the worker's send loops stop at their next check, and the
            // form waits for the worker to end before it closes.
            exitDownload = true;
            // The worker polls exitDownload, not CancellationPending. The close is refused here
            // and closePending makes RunWorkerCompleted call Close again once the worker is idle.
            if (bgwRemote.IsBusy)
            {
                bgwRemote.CancelAsync();
                closePending = true;
                e.Cancel = true;
                return;
            }
            // Reached only when no worker runs; the worker closes the port itself when it ends.
            PortClose();
        }

        /// <summary>
        /// Starts the dialog at the current path. Settings are saved only when the dialog returns
        /// something other than Cancel.
        /// </summary>
        private void btnFile_Directory_Click(object sender, EventArgs e)
        {
            OpenFileDialog OpenFileDlg = new OpenFileDialog();
        
            ReleaseFocus();
            if (txtFile_Directory.Text != "")
            {
                OpenFileDlg.FileName = txtFile_Directory.Text;
            }
            OpenFileDlg.Filter = "Data File(*.txt)|*.txt|All File(*.*)|*.*";
            OpenFileDlg.Multiselect = false;
            if (OpenFileDlg.ShowDialog() != DialogResult.Cancel)
            {
                txtFile_Directory.Text = OpenFileDlg.FileName;
                UpdateCommSettings();
            }
            OpenFileDlg.Dispose();
            OpenFileDlg = null;
           
        }

        private void cbxComport_SelectedIndexChanged(object sender, EventArgs e)
        {
            UpdateCommSettings();
        }

        /// <summary>
        /// Rebuilds the port list on each click, so an adapter plugged in after the form opened
        /// shows up.
        /// </summary>
        private void cbxComport_MouseDown(object sender, MouseEventArgs e)
        {
            ReflashCommInfo();
        }

        private void chkParagraph_CheckedChanged(object sender, EventArgs e)
        {
            ReleaseFocus();
            // The offset and length fields can be edited only while the checkbox is ticked.
            panParagraph.Enabled = chkParagraph.Checked;
            UpdateCommSettings();
        }

        private void nudValue_ValueChanged(object sender, EventArgs e)
        {
            UpdateCommSettings();
        }

        /// <summary>
        /// Created and opened by dbinit and closed by dbRelease around each settings read or write;
        /// it is not kept open between calls.
        /// </summary>
        private System.Data.OleDb.OleDbConnection cnn;
        private System.Data.OleDb.OleDbDataReader dbReader;
        /// <summary>
        /// Set by PortOpen and PortClose and returned by PortStatus; it can differ from
        /// hComm.IsOpen.
        /// </summary>
        private bool IsOpen;
        /// <summary>
        /// Set by Cancel or by closing the form, reset at the start of DoWork, and checked before
        /// each inquiry poll and each record.
        /// </summary>
        private bool exitDownload;
        private bool closePending = false;
        /// <summary>
        /// Only the value 1 makes DoWork run the cradle baud handshake.
        /// </summary>
        private int useCradleIR;

        /// <summary>
        /// Any exception while creating or opening the connection is discarded, and callers go on
        /// with cnn as it stands.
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
        /// Expects cnn to be non-null; it closes the connection and drops the reference.
        /// </summary>
        private void dbRelease()
        {
            cnn.Close();
            cnn = null;
        }

        /// <summary>
        /// Fills data[offset] through data[length - 1]. Every call here passes offset 0, so it
        /// fills the first length bytes.
        /// </summary>
        private void memset(ref byte[] data, byte value, int offset, int length)
        {
            for (int i = offset; i < length; i++)
            {
                data[i] = value;
            }
        }

        /// <summary>
        /// Compares length bytes from each offset and stops at the first mismatch; a length of 0
        /// returns true.
        /// </summary>
        private bool memcmp(byte[] source, int source_offset, byte[] target, int target_offset, int length)
        {
            bool bl = true;
            for (int i = 0; i < length; i++)
            {
                if (source[source_offset + i] != target[target_offset + i]) bl = false;
                if (!bl) break;
            }
            return bl;
        }

        private string ArrayToPrompting(byte[] data, int offset, int length)
        {
            // The bytes are read in the system default code page through a UTF-8 round trip, and
            // the text is cut at the first NUL so trailing zero padding is dropped.
            byte[] Dc = System.Text.Encoding.Convert(System.Text.Encoding.Default, System.Text.Encoding.UTF8, data);
            string str = System.Text.Encoding.UTF8.GetString(Dc);
            int index = str.IndexOf("\0");
            if (index >= 0) str = str.Substring(0, index);

            return str;
        }

        private void PromptingToArray(string str, ref byte[] data)
        {
            // Turns the string into bytes in the system default code page, the same encoding
            // ArrayToPrompting reads, and gives data a new array of exactly that length.
            byte[] Uc = System.Text.Encoding.Unicode.GetBytes(str);
            byte[] Dc = System.Text.Encoding.Convert(System.Text.Encoding.Unicode, System.Text.Encoding.Default, Uc);
            data = new byte[Dc.Length];
            memset(ref data, 0, 0, data.Length);
            Array.Copy(Dc, 0, data, 0, Dc.Length);
        }

        /// <summary>
        /// The order matters: default selections first, then ReflashCommInfo fills the port list,
        /// then ReadComSetting applies saved values over them.
        /// </summary>
        private void Initialize()
        {
            frmMain.LanguageSetting(this);
            cbxLang.SelectedIndex = 0;
            cbxBaudrate.SelectedIndex = 0;
            cbxDownload.SelectedIndex = 0;
            ReflashCommInfo();
            ReadComSetting();
            
        }

        /// <summary>
        /// Keeps the current port text, rebuilds the list and then restores that text; with no
        /// earlier text it selects AUTO at index 0.
        /// </summary>
        private void ReflashCommInfo()
        {
            List<string> PortNames = new List<string> { };

            string info = cbxComport.Text;

            GetSerialPortNames(ref PortNames);

            cbxComport.Items.Clear();
            cbxComport.Text = "";

            for (int i = 0; i < PortNames.Count; i++)
            { cbxComport.Items.Add(PortNames[i]); }

            // AUTO always sits at index 0, ahead of the sorted port names, so the Count check
            // below always passes.
            cbxComport.Items.Insert(0, "AUTO");

            if (cbxComport.Items.Count > 0)
            {
                if (info != "")
                {
                    cbxComport.Text = info;
                }
                else
                {
                    cbxComport.SelectedIndex = 0;
                }
            }
        }

        /// <summary>
        /// Reads the single 'Send Lookup' row. Its Content holds seven fields joined by the control
        /// character 0x03: port, baud rate, interface index, file path, paragraph flag, offset and
        /// length.
        /// </summary>
        private void ReadComSetting()
        {
            OleDbCommand cmd;
            string[] str_split = new string[0];
            bool bl = false;
            string Prompting = "";

            dbinit(m_DevFile);
            cmd = new System.Data.OleDb.OleDbCommand();
            cmd.Connection = cnn;
            cmd.CommandType = CommandType.Text;

            cmd.CommandText = "SELECT * FROM SETTINGS WHERE Name = 'Send Lookup';";
            dbReader = cmd.ExecuteReader();
            if (dbReader.Read())
            {
                byte[] data = (byte[])dbReader["Content"];
                Prompting = ArrayToPrompting(data, 0, data.Length);

                // For example, "AUTO", "115200", "0", "C:\a.txt", "1", "3", "4" split to seven
                // fields and fill the controls in that order. A non-numeric index, offset or
                // length makes int.Parse throw.
                str_split = Prompting.Split(new string[] { "\x3" }, System.StringSplitOptions.None);
                if (str_split.Length >= 7)
                {
                    cbxComport.Text = str_split[0];
                    cbxBaudrate.Text = str_split[1];
                    cbxDownload.SelectedIndex = int.Parse(str_split[2]);
                    txtFile_Directory.Text = str_split[3];
                    chkParagraph.Checked = str_split[4].Trim() == "1";
                    nudOffset.Value = int.Parse(str_split[5]);
                    nudLength.Value = int.Parse(str_split[6]);
                    bl = true;
                }
            }

            // A missing row or fewer than seven fields falls back to these defaults, the same ones
            // the designer sets.
            if (!bl)
            {
                cbxComport.SelectedIndex = 0;
                cbxBaudrate.SelectedIndex = 0;
                cbxDownload.SelectedIndex = 0;
                txtFile_Directory.Text = "";
                chkParagraph.Checked = false;
                nudOffset.Value = 1;
                nudLength.Value = 20;
            }

            cmd = null;
            dbRelease();
        }

        /// <summary>
        /// Saves every setting at once after any setting change. It does nothing while started is
        /// true.
        /// </summary>
        private void UpdateCommSettings()
        {
            if (started) return;
           
            OleDbCommand cmd = new System.Data.OleDb.OleDbCommand();
            byte[] data = new byte[0];
            bool bl = false;
            string sdata = "";
            // The field order must match the indexes that ReadComSetting reads; the path is
            // trimmed and the flag is stored as "1" or "0".
            sdata =
                cbxComport.Text + "\x3" + cbxBaudrate.Text + "\x3" + cbxDownload.SelectedIndex.ToString() + "\x3" 
                + txtFile_Directory.Text.Trim() + "\x3" + (chkParagraph.Checked ? "1" : "0") + "\x3"
                + nudOffset.Value.ToString() + "\x3" + nudLength.Value.ToString();

            PromptingToArray(sdata, ref data);

            dbinit(m_DevFile);

            cmd  = new System.Data.OleDb.OleDbCommand();
            cmd.Connection = cnn;
            cmd.CommandType = CommandType.Text;

            // The row is looked for first, so the first save inserts it and later saves update it.
            cmd.CommandText = "SELECT * FROM SETTINGS WHERE Name = 'Send Lookup';";
            dbReader = cmd.ExecuteReader();
            bl = dbReader.Read();
            dbReader.Close();
            cmd = null;

            cmd = new System.Data.OleDb.OleDbCommand();
            cmd.Connection = cnn;
            cmd.CommandType = CommandType.Text;

            if (!bl)
            {
                cmd.CommandText = "INSERT INTO SETTINGS (Name, Content) VALUES ('Send Lookup',@btyContent);";
            }
            else
            {
                cmd.CommandText = "UPDATE SETTINGS SET Content = @btyContent WHERE Name = 'Send Lookup';"; 
            }
            // The encoded settings go in as binary, matching the byte[] cast in ReadComSetting.
            cmd.Parameters.Add("@btyContent", OleDbType.Binary).Value = data;
            cmd.ExecuteNonQuery();

            cmd = null;
            dbRelease();
         }

        private void ReleaseFocus()
        {
            // Moves focus to a label so no input control stays focused.
            lblFile_Directory.Focus();
        }

        private void ControlStatus(bool status)
        {
            // false hides Browse, locks the port settings and shows btnCancel, which the designer
            // places over btnSend. true undoes this.
            btnFile_Directory.Visible = status;
            gbxCommunication.Enabled = status;
            btnCancel.Visible = !status;
        }

        /// <summary>
        /// Encodes as ASCII into a buffer the caller has already sized. "OVER\r" fills all 5 bytes;
        /// a longer string would make Array.Copy throw.
        /// </summary>
        private void StrToByteArray(string str, ref byte[] data)
        {
            ASCIIEncoding encoding = new ASCIIEncoding();
            byte[] byteArray = encoding.GetBytes(str);
            memset(ref data, 0, 0, data.Length);
            Array.Copy(byteArray, 0, data, 0, byteArray.Length);
        }
 
        /// <summary>
        /// Port names come from the Visual Basic Computer.Ports helper. Sort uses string
        /// comparison, so "COM10" comes before "COM2".
        /// </summary>
        public void GetSerialPortNames(ref List<string> PortNames)
        {
         
            if (PortNames == null)
            {
                PortNames = new List<string> { };
            }
            PortNames.Clear();

            Computer local_machine = new Computer();
            foreach (string port in local_machine.Ports.SerialPortNames)
            {
                PortNames.Add(port);
            }

            PortNames.Sort();
        }

        /// <summary>
        /// Closes an open port first. A failure while setting properties still lets Open be tried,
        /// and the result is whatever Open does.
        /// </summary>
        public bool PortOpen(string Port, int BaudRate, Parity Parity, int DataBits, StopBits StopBits, bool RtsEnable, bool DtrEnable)
        {
            if (hComm.IsOpen) hComm.Close();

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
                // A threshold of 1 makes the DataReceived event fire per byte; the reads below
                // poll BytesToRead instead.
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
            if (!hComm.IsOpen) return;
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

        public bool WritePort(byte[] SendArray, int Offset, int Count)
        {
            if (!hComm.IsOpen) return false;
            bool bl = false;
            try
            {
                // Input is discarded before each write, so leftover bytes are not taken as the
                // reply to this command.
                hComm.DiscardInBuffer();
                hComm.Write(SendArray, Offset, Count);
                bl = true;
            }
            catch
            {
                bl = false;
            }
            return bl;
        }

        /// <summary>
        /// recTimeOut is in milliseconds and times the gap between bytes, because the clock
        /// restarts after each byte. It returns when exactly Count bytes have arrived or the gap
        /// runs out.
        /// </summary>
        public void ReadPort(ref byte[] RecvBty, int recTimeOut, int Count)
        {
            if (!hComm.IsOpen) return;

            List<byte> data = new List<byte> { };
            long timePass;
            int DataCount = Count;


            timePass = System.DateTime.Now.Ticks;

            do
            {
                // DateTime ticks are 100 ns, so 500 ms becomes 5,000,000 ticks.
                if ((System.DateTime.Now.Ticks - timePass) > (recTimeOut * 10000)) break;

                if (hComm.BytesToRead > 0)
                {
                    data.Add((byte)hComm.ReadByte());
                    timePass = System.DateTime.Now.Ticks;
                }

            } while (data.Count != DataCount);
            RecvBty = data.ToArray();
        }

        /// <summary>
        /// With DataType false it behaves like the other overload. With DataType true the first
        /// byte sets the length.
        /// </summary>
        public void ReadPort(ref byte[] RecvBty, int recTimeOut, int Count, bool DataType)
        {
            if (!hComm.IsOpen) return;
            List<byte> data = new List<byte> { };
            long timePass;
            int DataCount;
            
            timePass = System.DateTime.Now.Ticks;
        
            DataCount = DataType ? -1 : Count;

            do
            {
                if ((System.DateTime.Now.Ticks - timePass) > (recTimeOut * 10000)) break;

                if (hComm.BytesToRead > 0)
                {
                    data.Add((byte)hComm.ReadByte());
                    // A first byte of 5 sets DataCount to 7: that byte, five data bytes and one
                    // more.
                    if (DataType && DataCount == -1) DataCount = data[0] + 2;
                    timePass = System.DateTime.Now.Ticks;
                }

            } while (data.Count < DataCount);

            RecvBty = data.ToArray();
        }

        /// <summary>
        /// A USB product ID and vendor ID pair that SearchDevice_VCOM matches against device IDs.
        /// </summary>
        private struct _HIDD
        {
            public uint PID;
            public uint VID;
        }

        /// <summary>
        /// Walks the USB controller-device links over WMI and looks up each dependent PnP entity.
        /// It returns true and sets COM from the first matching device whose caption contains
        /// "(COM".
        /// </summary>
        private bool SearchDevice_VCOM(_HIDD[] ID, ref string COM)
        {

            //Win32_USBControllerDevice
            ManagementObjectSearcher serchMode = new System.Management.ManagementObjectSearcher("SELECT * FROM Win32_USBControllerDevice");
            bool bFind = false;
            foreach (ManagementObject mo in serchMode.Get())
            {
                string UsbT = mo["Dependent"].ToString();
                // Dependent is an object path; the text after the first '=' is the quoted
                // DeviceID, and its quotes are turned into single quotes for the WQL string.
                string UCD_Name = UsbT.Split('=')[1];
                UCD_Name = UCD_Name.Replace('"', '\'');
 
                ManagementObjectSearcher serchDevice = new System.Management.ManagementObjectSearcher("SELECT * FROM Win32_PnPEntity Where DeviceID = " + UCD_Name);

                if (UCD_Name.IndexOf("PID") > 0 && UCD_Name.IndexOf("VID") > 0)
                {

                    foreach (ManagementObject mo1 in serchDevice.Get())
                    {
                        string[] UsbInfo = mo1["DeviceID"].ToString().Split('\\');
                        
                        // Keeps IDs of the form USB\VID_xxxx&PID_xxxx\instance: three parts, the
                        // first being USB and the second naming both VID and PID.
                        if ((UsbInfo.Length == 3) && (UsbInfo[0].ToUpper() == "USB"))
                        if (UsbInfo[1].ToUpper().IndexOf("PID") >= 0 && UsbInfo[1].ToUpper().IndexOf("VID") >= 0)
                        {

                            bool blPidVid = false;

                            for (int i = 0; i < ID.Length; i++)
                            {
                                // IDs become four upper-case hex digits, for example VID 0x24E9
                                // becomes "24E9", and each is matched as a substring of the middle
                                // part.
                                if (UsbInfo[1].ToUpper().IndexOf(ID[i].PID.ToString("x4").ToUpper()) >= 0 &&
                                    UsbInfo[1].ToUpper().IndexOf(ID[i].VID.ToString("x4").ToUpper()) >= 0)
                                {
                                    blPidVid = true;
                                    break;
                                }
                            }

                            if (blPidVid)
                            {
                                  string text = mo1["Caption"].ToString().Trim();
                                  if (text.IndexOf("(COM") >= 0)
                                  {
                                      int start, end;
                                      

                                      // Takes the text between the first '(' and the first ')', so
                                      // "USB Serial Device (COM5)" gives "COM5".
                                      start = text.IndexOf("(");
                                      end = text.IndexOf(")"); ;
                                      COM = text.Substring(start + 1, end - start - 1);
                                      bFind = true;
                                      break;
                                  }
                       
                            }
                        }
                    }
                }

                if (bFind) break;
            }
            serchMode.Dispose();
            serchMode = null;

            return bFind;
        }

         /// <summary>
         /// Returns "" when the path is usable, message 7 when it is empty, and message 44 when no
         /// file exists there.
         /// </summary>
         private string CheckOutputFile(string fn)
        {
             string str = "";

             if (fn == "")
             {
                 str = frmMain.Message[7];
             }
             else
             {
                 FileInfo info = new FileInfo(fn);

                 if (!File.Exists(fn))
                 {
                     str = frmMain.Message[44];
                 }
             }
             
            return str;

        }

        /// <summary>
        /// Builds the whole send table before starting the worker; a bad path shows a message and
        /// returns without starting it.
        /// </summary>
        private void btnSend_Click(object sender, EventArgs e)
        {
            string Msg = CheckOutputFile(txtFile_Directory.Text.Trim());
            string FileName = txtFile_Directory.Text.Trim();
            ReleaseFocus();

            if (Msg != "")
            {
                System.Windows.Forms.MessageBox.Show(Msg, frmMain.Message[0], MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }

            // The file is read with the system default code page and encoded back into it by
            // PromptingToArray, so each byte sent matches a byte in the file.
            StreamReader sw = new StreamReader(FileName, System.Text.Encoding.Default);
            string str = "";
            lookUpTable.Clear();
            str = sw.ReadLine();

            while (str != null)
            {
                byte[] data = new byte[str.Length + 3];
                byte[] t_CheckSum = new byte[0];
                byte[] source = new byte[0];
                short CheckSum = 0;

                PromptingToArray(str, ref source);

                if (chkParagraph.Checked)
                {
                    // Offset is 1-based. With offset 3, length 4 and "ABCDEFG", bytes at k = 2 to
                    // 5 give "CDEF". A shorter line is padded with spaces to the full length, and
                    // offset 0 acts like 1.
                    byte[] sc = new byte[(int)nudLength.Value];
                    int length = 0;
                    memset(ref sc, 0x20, 0, sc.Length);
                    for (int k = 0; k < source.Length; k++)
                    {
                        if ((k + 1) >= nudOffset.Value && (length < nudLength.Value)) sc[length++] = source[k];
                        if (length >= nudLength.Value) break;
                    }

                    source = new byte[sc.Length];
                    Array.Copy(sc, 0, source, 0, source.Length);
                }

                data = new byte[source.Length + 3];
                memset(ref data, 0, 0, data.Length);
                Array.Copy(source, 0, data, 0, source.Length);

                // The checksum is the 16-bit sum of the record bytes and wraps on overflow: "AB"
                // gives 0x41 + 0x42 = 0x0083.
                for (int k = 0; k < data.Length - 3; k++)
                {
                    CheckSum += data[k];
                   
                }
               
                    t_CheckSum = BitConverter.GetBytes(CheckSum);

                    // On a little-endian machine GetBytes gives the low byte first, so the high
                    // byte goes first here. A checksum byte equal to 0x0D is sent as 0x0E, so the
                    // trailing 0x0D can only be the terminator.
                    data[data.Length - 3] = t_CheckSum[1] != '\r' ? t_CheckSum[1] : (byte)'\x0E';
                    data[data.Length - 2] = t_CheckSum[0] != '\r' ? t_CheckSum[0] : (byte)'\x0E';
                    data[data.Length - 1] = (byte)'\x0D';

                    lookUpTable.Add(data);
                    str = sw.ReadLine();

            }

            sw.Close();
            sw.Dispose();
            sw = null;

            // This closing record is sent after the data records and gets the same reply handling.
            byte[] over = new byte[5];
            StrToByteArray("OVER\r", ref over);
            lookUpTable.Add(over);

            tsbMain.Value = 0;
            // The maximum leaves out the OVER record; its progress value, Count, is above the
            // maximum and only updates the label.
            tsbMain.Maximum = lookUpTable.Count - 1;

            COM = cbxComport.Text;
            BaudRate = int.Parse(cbxBaudrate.Text);

            lblMsg.Text = "";
            ControlStatus(false);
            bgwRemote.RunWorkerAsync();
           
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            exitDownload = true;
        }

        /// <summary>
        /// Status holds the outcome: 0 while all goes well, -1 for cancel or no device found, -2
        /// for an open or handshake error, -3 for a probe or transfer failure. ProgressChanged does
        /// not move the bar for these values.
        /// </summary>
        private void bgwRemote_DoWork(object sender, DoWorkEventArgs e)
        {
            byte[] CMD_INQURY = { 0x43, 0x49, 0x50, 0x48, 0x45, 0x52, 0x0D };
            int[] BaudRates = { 115200, 57600, 38400, 19200, 9600 };
            byte[] CMD_OK = { (byte)'F', (byte)'U', (byte)'F', (byte)'F', 0x0D };
            byte[] CMD_CRADLE_EVENT = { 0x0f, 0x07, (byte)'3', (byte)'Q' };
            byte[] ACK = { (byte)'A', (byte)'C', (byte)'K', 0x0D };
            byte[] NAK = { (byte)'N', (byte)'A', (byte)'K', 0x0D };
            int times;
            int Status = 0;
            exitDownload = false;


            // AUTO looks for a USB device with VID 0x24E9 and PID 0x0300 and writes its port name
            // into COM.
            if (COM.Trim().ToUpper() == "AUTO")
            {
                _HIDD[] hidd = {
                        new _HIDD() { VID = 0x24E9, PID = 0x0300 }
                    };

                bgwRemote.ReportProgress(Status = 0, frmMain.Message[8]);
                if (!SearchDevice_VCOM(hidd, ref COM))
                {
                    bgwRemote.ReportProgress(Status = -1, frmMain.Message[9]);
                }
            }

            if (Status == 0)
            {
                // The port always opens at 9600 baud; the chosen rate is set only after the
                // optional cradle step.
                if (PortOpen(COM, 9600, System.IO.Ports.Parity.None, 8, System.IO.Ports.StopBits.One, false, false))
                {
                    if (useCradleIR == 1)
                    {
                        // The third byte of the cradle command is a digit chosen from the target
                        // rate: 115200 gives '6', down to '2' for any rate not listed.
                        switch (BaudRate)
                        {
                            case 115200: CMD_CRADLE_EVENT[2] = (byte)'6'; break ;
                            case 57600: CMD_CRADLE_EVENT[2] = (byte)'5'; break;
                            case 38400: CMD_CRADLE_EVENT[2] = (byte)'4'; break;
                            case 19200: CMD_CRADLE_EVENT[2] = (byte)'3'; break;
                            default: CMD_CRADLE_EVENT[2] = (byte)'2'; break;
                        }

                        Status = -3;
                        // Tries each rate and sends only the first command byte. If the same byte
                        // comes back within 300 ms, the other three bytes follow; any other byte
                        // ends with Status -2, and no reply at any rate leaves Status -3.
                        for (times = 0; times < BaudRates.Length; times++)
                        {
                            hComm.BaudRate = BaudRates[times];
                            WritePort(CMD_CRADLE_EVENT, 0, 1);
                            ReadPort(ref g_cReceBuf, 300, 1, false);

                            if (g_cReceBuf.Length > 0)
                            {
                                if (g_cReceBuf[0] == CMD_CRADLE_EVENT[0])
                                {
                                    Status = 0;
                                    WritePort(CMD_CRADLE_EVENT, 1, 3);
                                    Thread.Sleep(5);
                                    break;
                                }
                                else
                                {
                                    bgwRemote.ReportProgress(Status = -2, frmMain.Message[10]);
                                    break;
                                }
                            }
                            
                        }

                        if (Status == -3) bgwRemote.ReportProgress(Status, frmMain.Message[11]);
                    }

                    if (Status == 0)
                    {
                        hComm.BaudRate = BaudRate;
                        // The data transfer uses the chosen rate with RTS and DTR raised.
                        hComm.RtsEnable = true;
                        hComm.DtrEnable = true;
                        Thread.Sleep(5);

                        times = 0;
                        bgwRemote.ReportProgress(Status, frmMain.Message[45]);
                        // Polls with the inquiry command until a 4-byte ACK arrives. A 4-byte
                        // reply that is not ACK ends with Status -2; a shorter reply counts as a
                        // timeout.
                        while (true)
                        {
                            if (exitDownload)
                            {
                                Status = -1;
                                break;
                            }
                            WritePort(CMD_INQURY, 0, CMD_INQURY.Length);
                            ReadPort(ref g_cReceBuf, 500, 4, false);

                            if (g_cReceBuf.Length >= 4)
                            {
                                if (memcmp(ACK, 0, g_cReceBuf, 0, ACK.Length)) break;
                                else bgwRemote.ReportProgress(Status = -2, frmMain.Message[46]);
                            }
                            else times++;

                            if (Status < 0) break;

                            // Once 30 polls have timed out, Status becomes -2; the loop then makes
                            // one more poll and stops at the Status check.
                            if (times >= 30) bgwRemote.ReportProgress(Status = -2, frmMain.Message[47]);
                        }

                    }

                    if (Status == 0)
                    {
                        if (lookUpTable.Count > 0)
                        {
                            for (int c = 0; c < lookUpTable.Count; c++)
                            {
                                if (exitDownload)
                                {
                                    Status = -1;
                                    break;
                                }
                         
                                WritePort(lookUpTable[c], 0, lookUpTable[c].Length);

                                // Each record gets up to 3000 ms between reply bytes and waits for
                                // 4 bytes.
                                ReadPort(ref g_cReceBuf, 3000, 4, false);

                                if (g_cReceBuf.Length >= 4)
                                {
                                    if (g_cReceBuf.Length == 4 && memcmp(ACK, 0, g_cReceBuf, 0, ACK.Length))
                                    {

                                        // Progress counts data records only; for the final OVER
                                        // record the text reads Count/Count-1.
                                        bgwRemote.ReportProgress(c + 1, frmMain.Message[38]+" "+(c+1).ToString() + "/" + (lookUpTable.Count-1).ToString());
                                    }
                                    else if (g_cReceBuf.Length == 4 && memcmp(NAK, 0, g_cReceBuf, 0, NAK.Length))
                                    {
                                        // After NAK the loop repeats the same index, so that
                                        // record is sent again; only a cancel or a different reply
                                        // leaves the loop.
                                        c--;
                                    }
                                    else if (g_cReceBuf.Length == 4 && memcmp(CMD_OK, 0, g_cReceBuf, 0, CMD_OK.Length - 1))
                                    {
                                        // A reply starting with the 4 bytes of CMD_OK ends the
                                        // transfer with Status -3 and message 48.
                                        bgwRemote.ReportProgress(Status = -3, frmMain.Message[48]);
                                    }
                                    else if (g_cReceBuf.Length == 5 && memcmp(CMD_OK, 0, g_cReceBuf, 0, CMD_OK.Length))
                                    {
                                        bgwRemote.ReportProgress(Status = -3, frmMain.Message[48]);
                                    }
                                    else
                                    {
                                        bgwRemote.ReportProgress(Status = -3, frmMain.Message[11]);
                                    }
                                }
                                else
                                {
                                    bgwRemote.ReportProgress(Status = -3, frmMain.Message[11]);
                                }

                                if (Status != 0) break;
                            }
                        }
                    }

                    // A cancel takes priority over the result; message 50 appears only when every
                    // record got ACK.
                    if (exitDownload)
                    {
                        bgwRemote.ReportProgress(0, frmMain.Message[49]);
                    }
                    else if (Status == 0)
                    {
                        bgwRemote.ReportProgress(0, frmMain.Message[50]);
                    }

                }
                else
                {
                    bgwRemote.ReportProgress(Status = -2, frmMain.Message[18]);
                }

                // Runs whether or not the open succeeded; PortClose returns at once if the port is
                // not open.
                PortClose();
            }
         
        }

        private void bgwRemote_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            // Every ReportProgress call here passes a string as the user state.
            string msg = e.UserState.ToString();
            // Only values from 1 to the bar maximum move the bar; zero and the negative status
            // codes only change the label.
            if ((e.ProgressPercentage > 0) && (e.ProgressPercentage <= tsbMain.Maximum))
                        tsbMain.Value = e.ProgressPercentage;
            lblMsg.Text = msg;
        }

        private void bgwRemote_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // Restores the controls whether the worker ended normally, failed or was cancelled,
            // then finishes any close that FormClosing put off.
            ControlStatus(true);
            ReleaseFocus();
            if (closePending == true)
            {
                closePending = false;
                Close();
            }
        }

    }
}
