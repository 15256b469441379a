/*
 * Wraps a System.IO.Ports serial port and runs a small request and reply byte protocol over it.
 * PortOpen configures and opens the port, WritePort clears stale input then sends, and the two
 * ReadPort overloads busy-poll BytesToRead one byte at a time until a timeout since the last byte.
 * EndRead sets a flag that cuts a running read short. SayHello, SendCommand, SendTimePackage and
 * SendPackage each write a frame, read the reply into the shared Recv field and check marker
 * bytes. Port settings stored by SerialPortSetting live in a static field shared by every
 * instance.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Text;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.Devices;
using System.Threading;


namespace RenraTro
{
    public class SerialPort
    {
             
        public struct ComSetting
        {
            public int PortNo;
            public int Baudrate;
            public System.IO.Ports.Parity Parity;
            public int DataBits;
            public System.IO.Ports.StopBits StopBits;
        }

        /// <summary>
        /// Static, so all instances share one setting; SerialPortSetting only stores values here,
        /// and PortOpen takes its own arguments.
        /// </summary>
        public static ComSetting m_ComSetting = new ComSetting();

        #region class constructure and destruct
        /// <summary>
        /// Becomes true only after Open succeeds; PortStatus reports it.
        /// </summary>
        private bool Opened = false;
        /// <summary>
        /// Shared reply buffer, replaced by every protocol read.
        /// </summary>
        private byte[] Recv;
        /// <summary>
        /// Set by EndRead and cleared at the start of each ReadPort; the read loops poll it.
        /// </summary>
        private bool exitRead;
        private System.IO.Ports.SerialPort hComm = new System.IO.Ports.SerialPort();
        /// <summary>
        /// Spare port object that takes over when closing the current one throws.
        /// </summary>
        private System.IO.Ports.SerialPort spaceComm = new System.IO.Ports.SerialPort();
        /// <summary>
        /// structure.
        /// </summary>
        public SerialPort()
        {

        }

        /// <summary>
        /// destructure.
        /// </summary>
        ~SerialPort()
        {
            Dispose();
        }
        /// <summary>
        /// release resource.
        /// </summary>
        public void Dispose()
        {
            if (Opened)
                PortClose();
            // hComm is set to null, so the instance cannot be used after Dispose.
            hComm.Dispose(); hComm = null;
            GC.SuppressFinalize(this);
        }
        #endregion

        #region Port Operation
        /// <summary>
        /// Open Serial Port.
        /// </summary>
        /// <param name="PortName">COM port name.</param>
        /// <param name="BaudRate">Communication baud rate.</param>
        /// <param name="Parity">Communication parity setting.</param>
        /// <param name="DataBits">Communication data bits setting.</param>
        /// <param name="StopBits">Communication stop bits setting.</param>
        /// <returns></returns>
        public bool PortOpen(string PortName, int BaudRate, System.IO.Ports.Parity Parity, int DataBits, System.IO.Ports.StopBits StopBits)
        {
            try
            {
                if (hComm.IsOpen)
                    hComm.Close();
            }
            catch
            {
                // The failing object is dropped and the open continues on the spare instance.
                hComm = spaceComm;
            }

            List<string> m_PortName = new List<string>();
            GetSerialPortNames(ref m_PortName);
            try
            {
                hComm.PortName = PortName;
                hComm.BaudRate = BaudRate;
                hComm.Parity = Parity;
                hComm.DataBits = DataBits;
                hComm.StopBits = StopBits;
                // RTS and DTR are asserted and no handshaking is used.
                hComm.RtsEnable = true;
                hComm.DtrEnable = true;
                hComm.Handshake = System.IO.Ports.Handshake.None;
                // This threshold only governs the DataReceived event; the reads here poll instead.
                hComm.ReceivedBytesThreshold = 1;
            }
            catch
            {
                // A rejected setting does not stop the method; Open is still tried with the values
                // already applied.
                Opened = false;
            }
            try
            {
                hComm.Open();
                Opened = true;
                Thread.Sleep(1);
            }
            catch
            {
                Opened = false;
            }
            return Opened;
        }

        /// <summary>
        /// close com port.
        /// </summary>
        public void PortClose()
        {
            // A port that is already closed leaves Opened unchanged.
            if (!hComm.IsOpen) return;
            try
            {
                hComm.Close();
                Opened = false;
            }
            catch { Opened = false; }
        }

        /// <summary>
        /// return com port state.
        /// </summary>
        public bool PortStatus
        {
            get
            {
                return Opened;
            }
        }

        /// <summary>
        /// write data to port.
        /// </summary>
        /// <param name="SendArray">send data buffer.</param>
        /// <param name="Offset">send buffer offset.</param>
        /// <param name="Count">send length.</param>
        /// <returns></returns>
        public bool WritePort(byte[] SendArray, int Offset, int Count)
        {
            bool Result = false;
            if (!hComm.IsOpen) return false;
            try
            {
                // Input left over from earlier traffic is dropped so the read that follows sees
                // only the reply to this write.
                hComm.DiscardInBuffer();
                hComm.Write(SendArray, Offset, Count);
                Result = true;
            }
            catch { return false; }
            return Result;
        }

        /// <summary>
        /// read port, received all of recevice data.
        /// </summary>
        /// <param name="RecvBty">receive buffer.</param>
        /// <param name="recTimeOut">receive time out.</param>
        public void ReadPort(ref byte[] RecvBty, int recTimeOut)
        {
            // A closed port leaves RecvBty unchanged here, unlike the three-argument overload.
            if (!hComm.IsOpen) return;
            List<byte> m_Buffer = new List<byte>();
            // DateTime ticks are 100 ns, so a timeout in ms is multiplied by 10000 and 5000000
            // ticks is 0.5 s.
            long DelayTick = DateTime.Now.Ticks, StratRecTick = DateTime.Now.Ticks;
            bool StartRec = false;
            exitRead = false;
            while (hComm.IsOpen)
            {
                // Timeout measured since the start or the last byte; recTimeOut 300 gives
                // 3,000,000 ticks.
                if (DateTime.Now.Ticks - DelayTick > recTimeOut * 10000) break;
                if (StartRec)
                {
                    // Both tick counters reset on every byte, so after the first byte the read
                    // stops after the shorter of recTimeOut and 500 ms of silence.
                    if (DateTime.Now.Ticks - StratRecTick > 5000000) break;
                }
                if (hComm.BytesToRead > 0)
                {
                    m_Buffer.Add((byte)hComm.ReadByte());
                    DelayTick = DateTime.Now.Ticks; StratRecTick = DateTime.Now.Ticks; StartRec = true;
                }
                // Lets EndRead, called from another thread, end the loop early.
                if (exitRead)
                {
                    break;
                }
            }
            RecvBty = m_Buffer.ToArray();
        }

        /// <summary>
        /// read port and knew how many bytes would be received.
        /// </summary>
        /// <param name="RecvBty">receive buffer.</param>
        /// <param name="recTimeOut">receive time out.</param>
        /// <param name="Count">wait receive bytes</param>
        public void ReadPort(ref byte[] RecvBty, int recTimeOut, int Count)
        {
            // A closed port yields an empty array, so callers can check Length without a null
            // test.
            if (!hComm.IsOpen) { RecvBty = new byte[0]; return; }
            List<byte> m_Buffer = new List<byte>();
            long DelayTick = DateTime.Now.Ticks;
            exitRead = false;
            do
            {
                // Timeout counts from the last received byte, so a steady trickle of bytes can
                // extend the read well past recTimeOut.
                if (DateTime.Now.Ticks - DelayTick > recTimeOut * 10000) break;
                if (hComm.BytesToRead > 0)
                {
                    m_Buffer.Add((byte)hComm.ReadByte());
                    DelayTick = DateTime.Now.Ticks;
                }
            } while (m_Buffer.Count != Count && !exitRead);
            RecvBty = m_Buffer.ToArray();
        }

        /// <summary>
        /// A read in progress exits on its next poll; a read started afterwards clears the flag
        /// again.
        /// </summary>
        public void EndRead()
        {
            exitRead = true;
        }


        /// <summary>
        /// get serial ports.
        /// </summary>
        /// <param name="PortNames">string list.</param>
        public void GetSerialPortNames(ref List<string> PortNames)
        {
            // A null list is created and any list is emptied before the names are added.
            if (PortNames == null) PortNames = new List<string>();
            PortNames.Clear();
            Computer computer = new Computer();
            foreach (String s in computer.Ports.SerialPortNames)
            {
                PortNames.Add(s);
            }
            // Default string sorting puts COM10 before COM2.
            PortNames.Sort();

        }
        #endregion

        #region protocol operation
        /// <summary>
        /// Returns true when length bytes match from the two offsets, and true for length 0; the
        /// caller must keep both ranges inside the arrays.
        /// </summary>
        public static bool memcmp(byte[] source, int source_offset, byte[] target, int target_offset, int length)
        {
            bool isMatch = true;
            for (int idx = 0; idx < length; idx++)
            {
                if (source[source_offset + idx] != target[target_offset + idx]) isMatch = false;
                if (!isMatch) break;
            }
            return isMatch;
        }
        /// <summary>
        /// Only records the values in the shared static setting; no port is touched.
        /// </summary>
        public void SerialPortSetting(int portNo, int Baudrate, System.IO.Ports.Parity Parity, int DataBits, System.IO.Ports.StopBits StopBits)
        {
            m_ComSetting.PortNo = portNo;
            m_ComSetting.Baudrate = Baudrate;
            m_ComSetting.Parity = Parity;
            m_ComSetting.DataBits = DataBits;
            m_ComSetting.StopBits = StopBits;
        }
        /// <summary>
        /// Sends one 0x5A byte and succeeds only if exactly that byte comes back within timeout ms.
        /// </summary>
        public bool SayHello(int timeout)
        {
            byte[] Cmd = new byte[] { 0x5A };
            bool response = false;
            WritePort(Cmd, 0, Cmd.Length);
            ReadPort(ref Recv, timeout, 1);
            // The three-argument read always assigns Recv, so a closed port gives an empty array
            // and false.
            if ((Recv.Length == 1) && (Recv[0] == 0x5A)) response = true;
            return response;
        }

        /// <summary>
        /// Frames Cmd between 0x02 and 0x03, so a 13-byte command goes out as 15 bytes. It waits up
        /// to 300 ms per byte for CheckBty bytes. A CheckBty of 4 needs 'O' at index 1 and 'C' at
        /// index 3; a CheckBty of 3 needs only the 'O'; any other CheckBty returns false.
        /// </summary>
        public bool SendCommand(byte[] Cmd, int CheckBty)
        {
            byte[] SendBty = new byte[Cmd.Length + 2];
            bool response = false;
            SendBty[0] = 0x02;
            Array.Copy(Cmd, 0, SendBty, 1, Cmd.Length);
            SendBty[SendBty.Length - 1] = 0x03;
            WritePort(SendBty, 0, SendBty.Length);
            ReadPort(ref Recv, 300, CheckBty);
            if ((CheckBty == 4) && (Recv.Length >= 4) && (Recv[1] == 'O') && (Recv[3] == 'C')) response = true;
            if ((CheckBty == 3) && (Recv.Length >= 3) && (Recv[1] == 'O')) response = true;
            return response;
        }
        public bool SendTimePackage()
        {
            DateTime now = DateTime.Now;
            // Twelve digits in the order month, day, two-digit year, hour, minute, second, each
            // zero-padded to two places.
            string PackageSN = now.Month.ToString("00") + now.Day.ToString("00") + now.Year.ToString().Substring(2, 2) + now.Hour.ToString("00") + now.Minute.ToString("00") + now.Second.ToString("00");
            byte[] BarStrID = Encoding.ASCII.GetBytes(PackageSN.Trim());
            // 'T' plus the twelve digits makes a 13-byte command, and the reply must hold 3 bytes
            // with 'O' second.
            byte[] TimeCommand = new byte[BarStrID.Length + 1];
            bool result = true;
            TimeCommand[0] = (byte)'T';
            Array.Copy(BarStrID, 0, TimeCommand, 1, BarStrID.Length);
            result = SendCommand(TimeCommand, 3);
            return result;
        }
        /// <summary>
        /// Sends data unframed and retries on NAK. Single-byte mode succeeds on 0x06, resends on
        /// 0x15, and stops on any other byte or silence. Two-byte mode succeeds on 0x06 followed by
        /// 'C'. The loop ends once iRetry reaches 2, so a send happens at most twice.
        /// </summary>
        public bool SendPackage(byte[] data, bool MultiByte, int idx)
        {
            bool result = false;
            int iRetry = 0;
            do
            {
                if (!MultiByte)
                {
                    WritePort(data, 0, data.Length);
                    // Waits up to 5 s of silence for the one acknowledgement byte.
                    ReadPort(ref Recv, 5000, 1);
                    if (Recv.Length > 0)
                    {
                        if (Recv[0] == 0x06)
                        {
                            result = true;
                        }
                        else if (Recv[0] == 0x15)
                        {
                            iRetry++;
                        }
                        else
                        {
                            // Setting 10 exceeds the retry limit and ends the loop at once without
                            // success.
                            iRetry = 10;
                        }
                    }
                    else
                    {
                        iRetry = 10;
                    }
                }
                else
                {
                    WritePort(data, 0, data.Length);
                    ReadPort(ref Recv, 5000, 2);
                    if (Recv.Length > 0)
                    {

                        // NAK is checked before the length, so a lone 0x15 still counts as a
                        // retry.
                        if (Recv[0] == 0x15)
                        {
                            iRetry++;
                        }
                        else if (Recv.Length >= 2)
                        {
                            if (Recv[0] == 0x06 && Recv[1] == 'C')
                            {
                                result = true;
                            }
                            else
                            {
                                iRetry = 10;
                            }
                        }
                        else
                        {
                            iRetry = 10;
                        }
                    }
                    else
                    {
                        iRetry = 10;
                    }
                }

            } while ((result != true) && (iRetry < 2));
            return result;
        }

        public string ByteArrayToStr(byte[] bt)
        {
            // Converts from Encoding.Default to UTF-16 and then decodes, which gives the same text
            // as decoding bt with Encoding.Default directly.
            byte[] unicode_bytes = Encoding.Convert(Encoding.Default, Encoding.Unicode, bt);
            return Encoding.Unicode.GetString(unicode_bytes);
        }
        #endregion
    }
}
