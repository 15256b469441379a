// Stand-in for the handheld terminal that the transfer dialogs talk to (README, "Stand-ins").
// It listens on a serial device (one end of a pseudo-terminal pair) and answers as the terminal
// protocol does: VERSION, the application download (checks each frame, NAK for a bad one, keeps
// the image), the upload (asks for the password, sends back the kept image, then OVER), the
// lookup (checks each record, keeps the records) and the collected data (sends the records of a
// data file, then OVER, and keeps the time that the host sets).
//
// mono Terminal.exe --port DEVICE --dir FOLDER [--short] [--password TEXT] [--data FILE] [--nak N]
//   FOLDER keeps application.bin (the image), lookup.txt (the records) and time.txt.
//   --short answers VERSION as the short-path terminal; --nak N answers NAK once to frame or
//   record N (from 0), as a line error would.
using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Ports;
using System.Linq;
using System.Text;

namespace TerminalStandIn
{
    class Terminal
    {
        enum Mode { Command, Download, Password, Upload, Lookup, Data }

        static readonly byte[] Ack = Encoding.ASCII.GetBytes("ACK\r");
        static readonly byte[] Nak = Encoding.ASCII.GetBytes("NAK\r");
        static readonly byte[] Over = Encoding.ASCII.GetBytes("OVER\r");
        static readonly byte[] LongDownload = { 0x5A, 0x45, 0x42, 0x45, 0x58, 0x2E, 0x80 };

        SerialPort port;
        string dir;
        bool shortPath;
        string password = "";
        List<byte[]> records = new List<byte[]>();
        int nakAt = -1;

        Mode mode = Mode.Command;
        List<byte> input = new List<byte>();
        bool shortAnswered;
        int frames, frame;
        MemoryStream image;
        List<string> lookup;
        int next;

        static void Main(string[] args)
        {
            Terminal t = new Terminal();
            string device = null;
            for (int i = 0; i < args.Length; i++)
            {
                switch (args[i])
                {
                    case "--port": device = args[++i]; break;
                    case "--dir": t.dir = args[++i]; break;
                    case "--short": t.shortPath = true; break;
                    case "--password": t.password = args[++i]; break;
                    case "--nak": t.nakAt = int.Parse(args[++i]); break;
                    case "--data":
                        t.records = File.ReadAllLines(args[++i], Encoding.UTF8).Select(l => Encoding.UTF8.GetBytes(l)).ToList();
                        break;
                }
            }
            Directory.CreateDirectory(t.dir);
            t.port = new SerialPort(device, 9600, Parity.None, 8, StopBits.One);
            t.port.ReadTimeout = 100;
            t.port.Open();
            Console.WriteLine("terminal stand-in on " + device);
            t.Run();
        }

        void Send(byte[] data)
        {
            port.Write(data, 0, data.Length);
        }

        void Run()
        {
            byte[] buffer = new byte[4096];
            while (true)
            {
                int n;
                try
                {
                    n = port.Read(buffer, 0, buffer.Length);
                }
                catch (TimeoutException)
                {
                    continue;
                }
                input.AddRange(buffer.Take(n));
                while (Step())
                {
                }
            }
        }

        /// <summary>
        /// Handles what the input holds for the current mode; false when it needs more bytes.
        /// </summary>
        bool Step()
        {
            switch (mode)
            {
                case Mode.Download:
                    return Frame();
                case Mode.Password:
                    if (input.Count < 6) return false;
                    string given = Encoding.ASCII.GetString(Take(6)).TrimEnd('\r', '\0');
                    Send(Encoding.ASCII.GetBytes(given == password ? "v8000\r" : "NAK\r"));
                    mode = Mode.Command;
                    return true;
            }

            int end = input.IndexOf(0x0D);
            if (input.Count >= LongDownload.Length && input.Take(LongDownload.Length).SequenceEqual(LongDownload))
            {
                Take(LongDownload.Length);
                StartDownload(327);
                return true;
            }
            if (end < 0) return false;
            byte[] line = Take(end + 1);
            string text = Encoding.ASCII.GetString(line);
            switch (mode)
            {
                case Mode.Lookup:
                    Record(line);
                    break;
                case Mode.Upload:
                    if (text.StartsWith("AGXTRAN#")) SendPacket(int.Parse(text.Substring(8).TrimEnd('\r')) + 1);
                    break;
                case Mode.Data:
                    if (text == "ACK\r") next++;
                    SendRecord(false);
                    break;
                default:
                    Command(text);
                    break;
            }
            return true;
        }

        byte[] Take(int count)
        {
            byte[] taken = input.Take(count).ToArray();
            input.RemoveRange(0, count);
            return taken;
        }

        void Command(string text)
        {
            if (text == "VERSION\r")
            {
                shortAnswered = shortPath;
                Send(Encoding.ASCII.GetBytes(shortPath ? "V106\r" : "VZ9K\r"));
            }
            else if (text == "CIPHER\r" && shortAnswered)
            {
                StartDownload(300);
            }
            else if (text == "CIPHER\r")
            {
                lookup = new List<string>();
                frame = 0;
                mode = Mode.Lookup;
                Send(Ack);
            }
            else if (text == "AGXUP#\r")
            {
                mode = Mode.Password;
                Send(Encoding.ASCII.GetBytes("ASKPASSWORD\r"));
            }
            else if (text == "VerACK\r")
            {
                mode = Mode.Upload;
                SendPacket(0);
            }
            else if (text == "READ\r")
            {
                next = 0;
                mode = Mode.Data;
                SendRecord(true);
            }
            else if (text.StartsWith("Time"))
            {
                File.WriteAllText(Path.Combine(dir, "time.txt"), text.Substring(4).TrimEnd('\r'));
            }
        }

        void StartDownload(int count)
        {
            shortAnswered = false;
            frames = count;
            frame = 0;
            image = new MemoryStream();
            mode = Mode.Download;
            Send(Ack);
        }

        static ushort Sum(byte[] data, int count)
        {
            ushort sum = 0;
            for (int i = 0; i < count; i++) sum += data[i];
            return sum;
        }

        /// <summary>
        /// A frame is 100 image bytes, their 16-bit sum (high, low) and the frame number mod 256.
        /// </summary>
        bool Frame()
        {
            if (input.Count < 103) return false;
            byte[] f = Take(103);
            ushort sum = Sum(f, 100);
            bool good = f[100] == sum >> 8 && f[101] == (sum & 0xFF) && f[102] == (byte)frame;
            if (!good || frame == nakAt)
            {
                nakAt = -1;
                Send(Nak);
                return true;
            }
            image.Write(f, 0, 100);
            frame++;
            if (frame == frames)
            {
                File.WriteAllBytes(Path.Combine(dir, "application.bin"), image.ToArray());
                mode = Mode.Command;
            }
            Send(Ack);
            return true;
        }

        /// <summary>
        /// Sends packet index of the kept image, or OVER after the last one.
        /// </summary>
        void SendPacket(int index)
        {
            string path = Path.Combine(dir, "application.bin");
            byte[] kept = File.Exists(path) ? File.ReadAllBytes(path) : new byte[0];
            if (index * 100 >= kept.Length || index >= 327)
            {
                mode = Mode.Command;
                Send(Over);
                return;
            }
            byte[] packet = new byte[103];
            Array.Copy(kept, index * 100, packet, 0, Math.Min(100, kept.Length - index * 100));
            ushort sum = Sum(packet, 100);
            packet[100] = (byte)(sum >> 8);
            packet[101] = (byte)sum;
            packet[102] = (byte)index;
            Send(packet);
        }

        /// <summary>
        /// A lookup record is its bytes, their 16-bit sum (high, low, a 0D byte sent as 0E) and
        /// 0D; OVER ends the file.
        /// </summary>
        void Record(byte[] line)
        {
            if (line.SequenceEqual(Over))
            {
                File.WriteAllLines(Path.Combine(dir, "lookup.txt"), lookup.ToArray(), Encoding.UTF8);
                mode = Mode.Command;
                Send(Ack);
                return;
            }
            int length = line.Length - 3;
            ushort sum = length < 0 ? (ushort)0 : Sum(line, length);
            byte high = (byte)(sum >> 8), low = (byte)sum;
            if (high == 0x0D) high = 0x0E;
            if (low == 0x0D) low = 0x0E;
            if (length < 0 || line[length] != high || line[length + 1] != low || frame == nakAt)
            {
                if (frame == nakAt) nakAt = -1;
                Send(Nak);
                return;
            }
            lookup.Add(Encoding.UTF8.GetString(line, 0, length));
            frame++;
            Send(Ack);
        }

        /// <summary>
        /// A data record goes out as 02, its bytes, their 16-bit sum (high, low) and 0D; the first
        /// one follows the ACK of READ in the same reply.
        /// </summary>
        void SendRecord(bool first)
        {
            MemoryStream reply = new MemoryStream();
            if (first) reply.Write(Ack, 0, Ack.Length);
            if (next >= records.Count)
            {
                reply.Write(Over, 0, Over.Length);
                mode = Mode.Command;
            }
            else
            {
                byte[] data = records[next];
                ushort sum = Sum(data, data.Length);
                reply.WriteByte(0x02);
                reply.Write(data, 0, data.Length);
                reply.WriteByte((byte)(sum >> 8));
                reply.WriteByte((byte)sum);
                reply.WriteByte(0x0D);
            }
            Send(reply.ToArray());
        }
    }
}
