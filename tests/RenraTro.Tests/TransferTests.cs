using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace RenraTro.Tests
{
    /// <summary>
    /// The transfer dialogs' own workers against the terminal stand-in on a pty.
    /// </summary>
    public class TransferTests
    {
        /// <summary>
        /// Clicks the dialog's start button and pumps messages until its worker is done; returns
        /// the dialog's last message.
        /// </summary>
        static string RunWorker(Form dialog, string button)
        {
            Ui.Find<Button>(dialog, button).PerformClick();
            System.ComponentModel.BackgroundWorker worker = Ui.Field<System.ComponentModel.BackgroundWorker>(dialog, "bgwRemote");
            for (int i = 0; i < 3000 && worker.IsBusy; i++)
            {
                Application.DoEvents();
                System.Threading.Thread.Sleep(10);
            }
            Assert.False(worker.IsBusy);
            Application.DoEvents();
            return Ui.Find<Label>(dialog, "lblMsg").Text;
        }

        static void Port(Form dialog, string baud)
        {
            Ui.Find<ComboBox>(dialog, "cbxComport").SelectedItem = TerminalLine.Device;
            Ui.Find<ComboBox>(dialog, "cbxBaudrate").SelectedItem = baud;
        }

        [Fact]
        public void Job14_SendApplicationDeliversTheProjectsImage()
        {
            using (TerminalLine line = new TerminalLine("--nak 5"))
            {
                Ui.Run(() =>
                {
                    frmMain main = Ui.OpenMain();
                    frmMain.zacFile.startup.start_form = 1;
                    using (frmSendApplication dialog = new frmSendApplication(frmMain.zacFile))
                    {
                        dialog.Show();
                        Port(dialog, "115200");
                        string message = RunWorker(dialog, "btnSend");
                        byte[] package = Ui.Field<byte[]>(dialog, "package");
                        Assert.Equal(32700, package.Length);
                        Assert.Equal(package, File.ReadAllBytes(line.Kept("application.bin")));
                        Assert.Equal(frmMain.Message[42], message);
                    }
                });
            }
        }

        static string Text(byte[] data)
        {
            string text = System.Text.Encoding.ASCII.GetString(data);
            int end = text.IndexOf('\0');
            return end < 0 ? text : text.Substring(0, end);
        }

        /// <summary>
        /// The image sent to the terminal comes back into a new project file with the same
        /// settings; a wrong password is refused.
        /// </summary>
        [Fact]
        public void Job15_ReceiveApplicationRoundTrip()
        {
            using (TerminalLine line = new TerminalLine("--password 123"))
            {
                Ui.Run(() =>
                {
                    frmMain main = Ui.OpenMain();
                    System.Text.Encoding.ASCII.GetBytes("STOCK").CopyTo(frmMain.zacFile.menu[1].caption, 0);
                    frmMain.zacFile.startup.start_form = 1;
                    frmMain.zacFile.initial.Key_Click = 4;
                    using (frmSendApplication send = new frmSendApplication(frmMain.zacFile))
                    {
                        send.Show();
                        Port(send, "115200");
                        Assert.Equal(frmMain.Message[42], RunWorker(send, "btnSend"));
                    }
                    using (frmUploadZAC receive = new frmUploadZAC())
                    {
                        receive.Show();
                        Port(receive, "9600");
                        Ui.Find<TextBox>(receive, "txtFile_Directory").Text = line.Folder;
                        Ui.Find<TextBox>(receive, "txtFile_FileName").Text = "Received";
                        Ui.Find<TextBox>(receive, "txtPassword").Text = "999";
                        RunWorker(receive, "btnSend");
                        Assert.False(File.Exists(Path.Combine(line.Folder, "Received.ZAC")));
                        Ui.Find<TextBox>(receive, "txtPassword").Text = "123";
                        Assert.Equal(frmMain.Message[54], RunWorker(receive, "btnSend"));
                    }
                    ZAC zac = new ZAC();
                    ZAC.ZACFile received = new ZAC.ZACFile();
                    string dir = Ui.TempDir();
                    received.Initialize(Path.Combine(dir, "New File.ZAC"));
                    zac.LoadZAC_FromResource(ref received, ZAC.ENCODE_TYPE.DEFAULT, dir, ZAC.PROJ_NAME.CALVERIO);
                    Assert.True(zac.LoadZAC_ToZAC(Path.Combine(line.Folder, "Received.ZAC"), ref received));
                    Assert.Equal("STOCK", Text(received.menu[1].caption).TrimEnd());
                    Assert.Equal(1, received.startup.start_form);
                    Assert.Equal(4, received.initial.Key_Click);
                });
            }
        }
    }
}
