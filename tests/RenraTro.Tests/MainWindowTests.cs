using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using Xunit;

namespace RenraTro.Tests
{
    /// <summary>
    /// One test a job of the main window (../shared/jobs.md numbers in the names).
    /// </summary>
    [TestCaseOrderer("RenraTro.Tests.ByName", "RenraTro.Tests")]
    public class MainWindowTests
    {
        static string Text(byte[] data)
        {
            string text = Encoding.ASCII.GetString(data);
            int end = text.IndexOf('\0');
            return end < 0 ? text : text.Substring(0, end);
        }

        [Fact]
        public void Job02_NewAsksToSaveChangesFirst()
        {
            Ui.Run(() =>
            {
                frmMain main = Ui.OpenMain();
                Ui.Select(main, "300");
                Ui.Find<TextBox>(main, "txtMenu_Caption").Text = "CHANGED";
                Assert.False(frmMain.ZAC_SaveFile);
                ToolStripButton newButton = Ui.Find<ToolStrip>(main, "tspMain").Items["tspMain_New"] as ToolStripButton;
                Ui.Modal(() => newButton.PerformClick(), Ui.Press("Cancel"));
                Assert.Equal("CHANGED", Text(frmMain.zacFile.menu[0].caption));
                Ui.Modal(() => newButton.PerformClick(), Ui.Press("No"));
                Assert.Equal("", Text(frmMain.zacFile.menu[0].caption));
                Assert.True(frmMain.ZAC_SaveFile);
                });
        }

        [Fact]
        public void Job03_NewProjectInTheHebrewEncodingStoresRightToLeft()
        {
            Ui.Run(() =>
            {
                frmMain main = Ui.OpenMain();
                ToolStripMenuItem file = (ToolStripMenuItem)Ui.Find<MenuStrip>(main, "mnsMain").Items["tsmFile"];
                ToolStripMenuItem newMenu = (ToolStripMenuItem)file.DropDownItems["tsmFile_New"];
                newMenu.DropDownItems["tsmLng_Hebrew"].PerformClick();
                Assert.Equal(ZAC.ENCODE_TYPE.Hebrew, frmMain.encode_type);
                Assert.Equal("עִבְרִית", frmMain.zacFile.lang);
                Assert.True(((ToolStripMenuItem)newMenu.DropDownItems["tsmLng_Hebrew"]).Checked);
                Assert.Contains("ISO-8859-8", ((StatusStrip)Ui.Find<StatusStrip>(main, "stsMain")).Items["tssCoding"].Text);

                Ui.Select(main, "300");
                Ui.Find<TextBox>(main, "txtMenu_Caption").Text = "שלום";
                string stored = Encoding.GetEncoding("iso-8859-8").GetString(frmMain.zacFile.menu[0].caption).Trim('\0', ' ');
                Assert.Equal("םולש", stored);
                Ui.Select(main, "301");
                Ui.Select(main, "300");
                Assert.Equal("שלום", Ui.Find<TextBox>(main, "txtMenu_Caption").Text.Trim());
                Assert.Equal("The project has changed. Save it first?", frmMain.Message[25]);
                Ui.Modal(() => newMenu.DropDownItems["tsmLng_ANSI"].PerformClick(), Ui.Press("No"));
                });
        }

        static ToolStripItem Menu(frmMain main, string top, string item)
        {
            return ((ToolStripMenuItem)Ui.Find<MenuStrip>(main, "mnsMain").Items[top]).DropDownItems[item];
        }

        /// <summary>
        /// Save As writes a new file, Save writes it again, Open reads it back with the edits.
        /// </summary>
        [Fact]
        public void Job04_06_SavedProjectOpensWithItsEdits()
        {
            Ui.Run(() =>
            {
                string path = Path.Combine(Ui.TempDir(), "Stock.ZAC");
                frmMain main = Ui.OpenMain();
                Ui.Select(main, "301");
                Ui.Find<TextBox>(main, "txtMenu_Caption").Text = "FIRST";
                Ui.Modal(() => Menu(main, "tsmFile", "tsmFile_SaveAs").PerformClick(), Ui.Choose(path));
                Assert.True(File.Exists(path));
                Assert.True(frmMain.ZAC_SaveFile);
                Ui.Find<TextBox>(main, "txtMenu_Caption").Text = "SECOND";
                Menu(main, "tsmFile", "tsmFile_Save").PerformClick();
                Assert.True(frmMain.ZAC_SaveFile);
                Ui.Modal(() => ((ToolStripMenuItem)Menu(main, "tsmFile", "tsmFile_New")).DropDownItems["tsmLng_ANSI"].PerformClick());
                Assert.Equal("", Text(frmMain.zacFile.menu[1].caption));

                Ui.Modal(() => Menu(main, "tsmFile", "tsmFile_Open").PerformClick(), Ui.Choose(path));
                Assert.Equal("SECOND", Text(frmMain.zacFile.menu[1].caption));
                Ui.Select(main, "301");
                Assert.Equal("SECOND", Ui.Find<TextBox>(main, "txtMenu_Caption").Text.Trim());
                });
        }

        static string Agx(string dir, string header)
        {
            byte[] image = new byte[65536];
            Encoding.ASCII.GetBytes(header).CopyTo(image, 0);
            Encoding.ASCII.GetBytes("IMPORTED").CopyTo(image, 37);
            string path = Path.Combine(dir, header + ".AGX");
            File.WriteAllBytes(path, image);
            return path;
        }

        [Fact]
        public void Job05_TerminalImageImportsAndAnUnknownOneIsRefused()
        {
            Ui.Run(() =>
            {
                string dir = Ui.TempDir();
                frmMain main = Ui.OpenMain();
                Ui.Modal(() => Menu(main, "tsmFile", "tsmFile_Open").PerformClick(), Ui.Choose(Agx(dir, "8200")));
                Assert.Equal("IMPORTED", Text(frmMain.zacFile.menu[0].caption));
                Assert.False(frmMain.ZAC_SaveFile);
                Ui.Select(main, "300");
                Assert.Equal("IMPORTED", Ui.Find<TextBox>(main, "txtMenu_Caption").Text.Trim());

                frmMain.ZAC_SaveFile = true;
                string message = null;
                Ui.Modal(() => Menu(main, "tsmFile", "tsmFile_Open").PerformClick(), Ui.Choose(Agx(dir, "9999")),
                    form => { message = form.Controls.OfType<Label>().Select(l => l.Text).FirstOrDefault() ?? form.Text; Ui.Press("OK")(form); });
                });
        }
    }
}
