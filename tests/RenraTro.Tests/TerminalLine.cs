/*
 * Connects a serial device path to Terminal.exe. socat makes two linked pseudo-terminals in a
 * temporary folder, and /dev/ttyUSB7 is symlinked to the program end. Terminal.exe is started on
 * the other end with the given options and keeps what it receives in the same folder. Dispose
 * kills both processes and removes the link.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Threading;

namespace RenraTro.Tests
{
    /// <summary>
    /// A pseudo-terminal pair with the terminal stand-in on one end and /dev/ttyUSB7 linked to
    /// the other, as stubs/Terminal/start.sh makes it.
    /// </summary>
    internal sealed class TerminalLine : IDisposable
    {
        public const string Device = "/dev/ttyUSB7";
        public readonly string Folder = Ui.TempDir();
        readonly Process socat, terminal;

        static Process Start(string file, string arguments)
        {
            ProcessStartInfo start = new ProcessStartInfo(file, arguments);
            start.UseShellExecute = false;
            start.RedirectStandardOutput = true;
            return Process.Start(start);
        }

        public TerminalLine(string options = "")
        {
            socat = Start("socat", "pty,raw,echo=0,link=" + Folder + "/program pty,raw,echo=0,link=" + Folder + "/terminal");
            // Waits up to 5 s (50 rounds of 100 ms) for socat to create its links before they are
            // used.
            for (int i = 0; i < 50 && !File.Exists(Folder + "/terminal"); i++)
            {
                Thread.Sleep(100);
            }
            Start("ln", "-sf " + Folder + "/program " + Device).WaitForExit();
            terminal = Start("mono", Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Terminal.exe") + " --port " + Folder + "/terminal --dir " + Folder + " " + options);
            // Blocks until Terminal.exe prints its first output line, which is taken as the sign
            // that it is listening.
            terminal.StandardOutput.ReadLine();
        }

        /// <summary>
        /// Files that Terminal.exe saves, such as application.bin, are read back from Folder by
        /// name.
        /// </summary>
        public string Kept(string name)
        {
            return Path.Combine(Folder, name);
        }

        public void Dispose()
        {
            terminal.Kill();
            socat.Kill();
            File.Delete(Device);
        }
    }
}
