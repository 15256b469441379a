/*
 * Runs the send, receive, lookup and data-transfer dialogs against Terminal.exe through
 * TerminalLine. Each test starts a TerminalLine whose options shape the terminal's answers. Inside
 * Ui.Run it sets the dialog's port, baud rate and fields, clicks the start button, and waits in
 * RunWorker for the bgwRemote worker to finish. It then compares the dialog's message with an
 * entry of frmMain.Message and the files Terminal.exe kept. The second part of Job14 reuses the
 * frmMain.zacFile prepared in the first part.
 */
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
            // Messages must be pumped because the worker's progress and completion events run on
            // this UI thread; 3000 rounds of 10 ms allow about 30 s plus the time spent inside
            // DoEvents.
            for (int i = 0; i < 3000 && worker.IsBusy; i++)
            {
                Application.DoEvents();
                System.Threading.Thread.Sleep(10);
            }
            Assert.False(worker.IsBusy);
            // One more DoEvents lets messages still queued when the worker finished reach the
            // dialog before lblMsg is read.
            Application.DoEvents();
            return Ui.Find<Label>(dialog, "lblMsg").Text;
        }

        static void Port(Form dialog, string baud)
        {
            // The port and baud are chosen by item value, so TerminalLine.Device and the baud text
            // have to be among the combo boxes' items.
            Ui.Find<ComboBox>(dialog, "cbxComport").SelectedItem = TerminalLine.Device;
            Ui.Find<ComboBox>(dialog, "cbxBaudrate").SelectedItem = baud;
        }

        [Fact]
        public void Job14_SendApplicationDeliversTheProjectsImage()
        {
            // Terminal.exe runs with --nak 5; the send must still end with message 42 and the full
            // package.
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
                        // The package built from the project is 32700 bytes long, and
                        // application.bin must match it byte for byte.
                        Assert.Equal(32700, package.Length);
                        Assert.Equal(package, File.ReadAllBytes(line.Kept("application.bin")));
                        Assert.Equal(frmMain.Message[42], message);
                    }
                });
            }
            // The short-path terminal takes the first 300 frames after CIPHER.
            using (TerminalLine line = new TerminalLine("--short"))
            {
                Ui.Run(() =>
                {
                    // Ui.OpenMain is not called again: frmMain.zacFile, with start_form 1 from the
                    // run above, is sent as it is.
                    using (frmSendApplication dialog = new frmSendApplication(frmMain.zacFile))
                    {
                        dialog.Show();
                        Port(dialog, "115200");
                        Assert.Equal(frmMain.Message[42], RunWorker(dialog, "btnSend"));
                        // With --short only 30000 bytes arrive, which is 300 frames of 100 bytes
                        // each, yet the dialog still reports message 42.
                        Assert.Equal(Ui.Field<byte[]>(dialog, "package").Take(30000), File.ReadAllBytes(line.Kept("application.bin")));
                    }
                });
            }
        }


        /// <summary>
        /// The image sent to the terminal comes back into a new project file with the same
        /// settings; a wrong password is refused.
        /// </summary>
        [Fact]
        public void Job15_ReceiveApplicationRoundTrip()
        {
            // Terminal.exe holds password 123; the receive is first tried with 999, which must be
            // refused.
            using (TerminalLine line = new TerminalLine("--password 123"))
            {
                Ui.Run(() =>
                {
                    frmMain main = Ui.OpenMain();
                    // Values are changed in the menu, startup, initial, symbology and ccd
                    // sections, so the round trip is checked for each of them.
                    System.Text.Encoding.ASCII.GetBytes("STOCK").CopyTo(frmMain.zacFile.menu[1].caption, 0);
                    frmMain.zacFile.startup.start_form = 1;
                    frmMain.zacFile.initial.Key_Click = 4;
                    frmMain.zacFile.symbology.Italian.TCD = 1;
                    frmMain.zacFile.symbology.Inter25.TCD = 0;
                    frmMain.zacFile.symbology.Matrix25.VCD = 1;
                    frmMain.zacFile.symbology.Matrix25.TCD = 0;
                    frmMain.zacFile.ccd.matrix25.Enable = frmMain.zacFile.ccd.matrix25.CheckDigitVerification = true;
                    frmMain.zacFile.ccd.matrix25.SendCheckDigit = false;
                    // 1 - Enable turns 0 into 1 and 1 into 0, so the sent value differs from the
                    // template's and cannot pass by default.
                    byte codabar = frmMain.zacFile.symbology.Codabar.Enable = (byte)(1 - frmMain.zacFile.symbology.Codabar.Enable);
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
                        // A wrong password ends with message 37 and leaves no Received.ZAC behind;
                        // the correct one ends with message 54.
                        Assert.Equal(frmMain.Message[37], RunWorker(receive, "btnSend"));
                        Assert.False(File.Exists(Path.Combine(line.Folder, "Received.ZAC")));
                        Ui.Find<TextBox>(receive, "txtPassword").Text = "123";
                        Assert.Equal(frmMain.Message[54], RunWorker(receive, "btnSend"));
                    }
                    ZAC zac = new ZAC();
                    ZAC.ZACFile received = new ZAC.ZACFile();
                    string dir = Ui.TempDir();
                    // The received file is loaded over a fresh template project, so any value that
                    // differs from the template must come from the received file.
                    received.Initialize(Path.Combine(dir, "New File.ZAC"));
                    zac.LoadZAC_FromResource(ref received, ZAC.ENCODE_TYPE.DEFAULT, dir, ZAC.PROJ_NAME.CALVERIO);
                    Assert.True(zac.LoadZAC_ToZAC(Path.Combine(line.Folder, "Received.ZAC"), ref received));
                    // The received caption may carry trailing spaces, which TrimEnd removes before
                    // the comparison.
                    Assert.Equal("STOCK", Ui.Text(received.menu[1].caption).TrimEnd());
                    Assert.Equal(1, received.startup.start_form);
                    Assert.Equal(4, received.initial.Key_Click);
                    // Expected order: Italian.TCD 1, Inter25.TCD 0, Matrix25.VCD 1, Matrix25.TCD
                    // 0, and the flipped Codabar.Enable.
                    Assert.Equal(new byte[] { 1, 0, 1, 0, codabar }, new[] { received.symbology.Italian.TCD, received.symbology.Inter25.TCD,
                        received.symbology.Matrix25.VCD, received.symbology.Matrix25.TCD, received.symbology.Codabar.Enable });
                    Assert.Equal(new[] { true, false, true }, new[] { received.ccd.matrix25.Enable, received.ccd.matrix25.SendCheckDigit,
                        received.ccd.matrix25.CheckDigitVerification });
                    // Prompt 30 is left unchanged by the test, so its text must match the sent
                    // project line by line.
                    Assert.Equal(frmMain.zacFile.startup.prompt[30].data.Select(Ui.Text), received.startup.prompt[30].data.Select(Ui.Text));
                });
            }
        }

        /// <summary>
        /// A lookup file goes over whole, then as a fixed slice; an empty line and a NAK from the
        /// terminal are part of the run. AUTO finds the terminal only when the device list names
        /// it.
        /// </summary>
        [Fact]
        public void Job16_SendLookupWholeAndAsASlice()
        {
            // Terminal.exe runs with --nak 1, so the lookup transfer has to finish despite the
            // NAK.
            using (TerminalLine line = new TerminalLine("--nak 1"))
            {
                string file = Path.Combine(line.Folder, "items.txt");
                // The empty middle line must come through as an empty line in the whole transfer
                // and as blanks in the slice.
                File.WriteAllLines(file, new[] { "4710001 Apple", "", "4710002 Pear" });
                string com7 = Path.Combine(Environment.CurrentDirectory, "COM7");
                Ui.Run(() =>
                {
                    Ui.OpenMain();
                    using (frmSendLookup dialog = new frmSendLookup())
                    {
                        dialog.Show();
                        Port(dialog, "9600");
                        Ui.Find<TextBox>(dialog, "txtFile_Directory").Text = file;
                        // With chkParagraph off, each line is sent whole.
                        Ui.Find<CheckBox>(dialog, "chkParagraph").Checked = false;
                        Assert.Equal(frmMain.Message[50], RunWorker(dialog, "btnSend"));
                        Assert.Equal(new[] { "4710001 Apple", "", "4710002 Pear" }, File.ReadAllLines(line.Kept("lookup.txt")));

                        Ui.Find<CheckBox>(dialog, "chkParagraph").Checked = true;
                        // Offset 9 counts from 1, so for "4710001 Apple" the 6 characters from 'A'
                        // give "Apple "; the empty line becomes six spaces and "4710002 Pear"
                        // becomes "Pear  ".
                        Ui.Find<NumericUpDown>(dialog, "nudOffset").Value = 9;
                        Ui.Find<NumericUpDown>(dialog, "nudLength").Value = 6;
                        Assert.Equal(frmMain.Message[50], RunWorker(dialog, "btnSend"));
                        Assert.Equal(new[] { "Apple ", "      ", "Pear  " }, File.ReadAllLines(line.Kept("lookup.txt")));

                        Ui.Find<ComboBox>(dialog, "cbxComport").SelectedItem = "AUTO";
                        Environment.SetEnvironmentVariable("WMI_USB_DEVICE", null);
                        // With AUTO and WMI_USB_DEVICE cleared, no port is found and the dialog
                        // ends with message 9.
                        Assert.Equal(frmMain.Message[9], RunWorker(dialog, "btnSend"));
                        // The device list names the terminal's port as Windows would, COM7.
                        System.Diagnostics.Process.Start("ln", "-sf " + line.Folder + "/program " + com7).WaitForExit();
                        Environment.SetEnvironmentVariable("WMI_USB_DEVICE", "24E9:0300:COM7");
                        try
                        {
                            Assert.Equal(frmMain.Message[50], RunWorker(dialog, "btnSend"));
                        }
                        finally
                        {
                            // The variable and the link are cleared even when the assert fails, so
                            // later tests never see them.
                            Environment.SetEnvironmentVariable("WMI_USB_DEVICE", null);
                            File.Delete(com7);
                        }
                    }
                });
            }
        }

        /// <summary>
        /// The terminal's records reach the data file in the chosen encoding and line ends, and
        /// the terminal's clock is set; the file then converts to .xls by delimiter and by fields.
        /// </summary>
        [Fact]
        public void Job17_18_CollectedDataIsReceivedAndConverted()
        {
            string records = Path.Combine(Ui.TempDir(), "records.txt");
            // "Äpfel" is not ASCII, so the saved file shows whether the chosen encoding was
            // applied.
            File.WriteAllLines(records, new[] { "4710001,3,Äpfel", "4710002,12,Pear" });
            using (TerminalLine line = new TerminalLine("--data " + records))
            {
                string data = Path.Combine(line.Folder, "collected.txt");
                string xls = Path.Combine(line.Folder, "collected.xls");
                Ui.Run(() =>
                {
                    Ui.OpenMain();
                    using (frmDataTransfer dialog = new frmDataTransfer())
                    {
                        dialog.Show();
                        Port(dialog, "9600");
                        Ui.Find<TextBox>(dialog, "txtFile_Directory").Text = data;
                        // Encoding index 4 with both CR and LF must give a file that reads back as
                        // UTF-8 with "\r\n" after each record.
                        Ui.Find<ComboBox>(dialog, "cbxFile_Encoding").SelectedIndex = 4;
                        Ui.Find<CheckBox>(dialog, "chkFile_Return").Checked = true;
                        Ui.Find<CheckBox>(dialog, "chkFile_LineFeed").Checked = true;
                        Ui.Find<CheckBox>(dialog, "chkFile_ViewData").Checked = false;
                        // The transfer ends with one message box, which is answered with OK.
                        Ui.Modal(() => RunWorker(dialog, "btnSend"), Ui.Press("OK"));
                        Assert.Equal("4710001,3,Äpfel\r\n4710002,12,Pear\r\n", File.ReadAllText(data, System.Text.Encoding.UTF8));
                        string time = File.ReadAllText(line.Kept("time.txt"));
                        // Terminal.exe records the clock it was sent as yyyyMMddHHmmss, and that
                        // time must be within 2 minutes of now.
                        Assert.True(Math.Abs((DateTime.ParseExact(time, "yyyyMMddHHmmss", null) - DateTime.Now).TotalMinutes) < 2);

                        Ui.Modal(() => Ui.Find<Button>(dialog, "btnConvert").PerformClick(), convert =>
                        {
                            Ui.Find<TextBox>(convert, "txtSource").Text = data;
                            Ui.Find<TextBox>(convert, "txtTarget").Text = xls;
                            Ui.Find<RadioButton>(convert, "rdoDelimiter").Checked = true;
                            // The char ',' is used as an int here, which makes it index 44 of the
                            // list.
                            Ui.Find<ComboBox>(convert, "cbxDelimiter").SelectedIndex = ',';
                            Ui.Modal(() => Ui.Find<Button>(convert, "btnConvert").PerformClick(), Ui.Press("OK"));
                            System.Data.DataTable byDelimiter = WorkbookTests.ReadBack(xls);
                            Assert.Equal("Äpfel", byDelimiter.Rows[0][2]);
                            Assert.Equal("12", byDelimiter.Rows[1][1]);

                            Ui.Find<RadioButton>(convert, "rdoFixed").Checked = true;
                            NumericUpDown width = Ui.Find<NumericUpDown>(convert, "nudField");
                            // Fields of width 7 and then 1 split "4710002,12,Pear" into "4710002"
                            // and ","; with chkMerge on, the rest, "12,Pear", goes into a third
                            // column.
                            width.Value = 7;
                            Ui.Find<Button>(convert, "btnAdd").PerformClick();
                            width.Value = 1;
                            Ui.Find<Button>(convert, "btnAdd").PerformClick();
                            Ui.Find<CheckBox>(convert, "chkMerge").Checked = true;
                            Ui.Modal(() => Ui.Find<Button>(convert, "btnConvert").PerformClick(), Ui.Press("OK"));
                            System.Data.DataTable byFields = WorkbookTests.ReadBack(xls);
                            Assert.Equal("4710002", byFields.Rows[1][0]);
                            Assert.Equal(",", byFields.Rows[1][1]);
                            Assert.Equal("12,Pear", byFields.Rows[1][2]);
                            // The converter is closed inside the responder so that the outer Modal
                            // call can return.
                            convert.Close();
                        });
                    }
                });
            }
        }
    }
}
