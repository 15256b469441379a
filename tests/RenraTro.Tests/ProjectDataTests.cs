/*
 * Checks three kinds of stored data. A dialog's checkbox value must reach a new instance of that
 * dialog through settings.dat, which must then hold one row for it. A project built from the
 * resource templates, then changed, saved and loaded over a fresh template, must keep its changes.
 * The executable, started under mono in a copied folder, must write its language, message and
 * subtitle files. The first two tests run in-process on the shared UI thread through Ui.Run; the
 * third starts a separate process and polls the file system.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace RenraTro.Tests
{
    public class ProjectDataTests
    {
        /// <summary>
        /// The dialogs keep their settings in settings.dat beside the program, a copy of the
        /// settings template: the first change inserts the dialog's row, later ones update it.
        /// </summary>
        [Fact]
        public void DialogSettingsRowIsInsertedThenUpdated()
        {
            // The program reads settings.dat from its startup folder, so the test must use that
            // exact path; an existing file is moved aside to settings.dat.kept and put back in the
            // finally block.
            string file = Path.Combine(Application.StartupPath, "settings.dat");
            string kept = file + ".kept";
            // Removing a leftover .kept first keeps File.Move from failing when an earlier run
            // stopped before restoring it.
            File.Delete(kept);
            if (File.Exists(file))
            {
                File.Move(file, kept);
            }
            // A newly created settings.dat has no row for this dialog, so the first change must
            // insert one.
            new DBS().CreateDB(file, null);
            try
            {
                Ui.Run(() =>
                {
                // Setting true and then false makes the second pass change the row the first pass
                // wrote; each value is set on one instance and read on a new one, so it can only
                // arrive through the stored settings.
                foreach (bool value in new[] { true, false })
                {
                    using (frmDataConvert dialog = new frmDataConvert())
                    {
                        dialog.Show();
                        Ui.Find<CheckBox>(dialog, "chkFirst").Checked = value;
                    }
                    using (frmDataConvert dialog = new frmDataConvert())
                    {
                        dialog.Show();
                        Assert.Equal(value, Ui.Find<CheckBox>(dialog, "chkFirst").Checked);
                    }
                }
                });
                // After two writes, exactly one line may hold the dialog's "Convert XLS" name
                // between tabs; a second matching line would mean the change was appended instead
                // of updated.
                Assert.Single(File.ReadAllLines(file), l => l.Contains("\tConvert XLS\t"));
            }
            finally
            {
                File.Delete(file);
                if (File.Exists(kept))
                {
                    File.Move(kept, file);
                }
            }
        }


        /// <summary>
        /// A new project comes from the templates; saved and reopened, it keeps what was changed.
        /// </summary>
        [Fact]
        public void SavedProjectReopensWithItsChanges()
        {
            string dir = Ui.TempDir();
            string path = Path.Combine(dir, "Saved.ZAC");
            ZAC zac = new ZAC();
            ZAC.ZACFile project = new ZAC.ZACFile();
            project.Initialize(Path.Combine(dir, "New File.ZAC"));
            // Loading the resource templates fills the project as a new one, and the changes below
            // are made on top of it.
            zac.LoadZAC_FromResource(ref project, ZAC.ENCODE_TYPE.DEFAULT, dir, ZAC.PROJ_NAME.CALVERIO);
            // Captions are fixed-size byte arrays: the ASCII bytes overwrite the start, and
            // Ui.Text reads back up to the first NUL.
            Encoding.ASCII.GetBytes("STOCK").CopyTo(project.menu[2].caption, 0);
            project.form[1].item[0].data_type = 2;
            project.startup.start_form = 1;
            // SaveZAC_ToFile takes only the project, so the target path is set in fullname.
            project.fullname = path;
            Assert.True(zac.SaveZAC_ToFile(project));

            ZAC.ZACFile reopened = new ZAC.ZACFile();
            reopened.Initialize(Path.Combine(dir, "New File.ZAC"));
            zac.LoadZAC_FromResource(ref reopened, ZAC.ENCODE_TYPE.DEFAULT, dir, ZAC.PROJ_NAME.CALVERIO);
            // The fresh template's caption is empty, so "STOCK" after LoadZAC_ToZAC can only come
            // from the saved file.
            Assert.Equal("", Ui.Text(reopened.menu[2].caption));
            Assert.True(zac.LoadZAC_ToZAC(path, ref reopened));
            Assert.Equal("STOCK", Ui.Text(reopened.menu[2].caption));
            Assert.Equal(2, reopened.form[1].item[0].data_type);
            Assert.Equal(1, reopened.startup.start_form);
            // The test never sets lang, so "English" has to come through the template and the
            // loaded file.
            Assert.Equal("English", reopened.lang);
        }

        /// <summary>
        /// The README's start: settings.dat records the Windows driver step as done, and the
        /// first start writes the language, message and subtitle files beside the program.
        /// </summary>
        [Fact]
        public void FirstStartWritesItsFiles()
        {
            // The executable runs from a copy of the test output folder, so its first-start files
            // land in a temporary folder and not beside the test assemblies.
            string dir = Ui.TempDir();
            foreach (string f in Directory.GetFiles(AppDomain.CurrentDomain.BaseDirectory))
            {
                File.Copy(f, Path.Combine(dir, Path.GetFileName(f)));
            }
            // This is the same settings text that Ui.OpenMain writes, marking the driver step as
            // already done.
            File.WriteAllText(Path.Combine(dir, "settings.dat"),
                "TABLE SETTINGS SerNo:counter Name:text Content:binary\nROW\t1\tDriver Installed\tdjEuMi4wLjM=\n");
            ProcessStartInfo start = new ProcessStartInfo("mono", "\"CALVERIO Application Creator v1.2.0.3.exe\"");
            start.WorkingDirectory = dir;
            start.UseShellExecute = false;
            // MONO_IOMAP=all makes mono match file paths without regard to case or separator
            // style.
            start.EnvironmentVariables["MONO_IOMAP"] = "all";
            using (Process program = Process.Start(start))
            {
                string[] expected = { "language/LANG.SET", "language/Default.LNG", "language/English.LNG", "language/Türk.LNG",
                                      "message/English.message", "subtitle/Subtitle[English].txt", "subtitle/Subtitle[Türk].txt" };
                // Polls every 100 ms for up to 600 rounds, about a minute, until all seven files
                // exist; the program is killed either way, and the asserts below name any file
                // that is still missing.
                for (int i = 0; i < 600 && !expected.All(f => File.Exists(Path.Combine(dir, f))); i++)
                {
                    Thread.Sleep(100);
                }
                program.Kill();
                foreach (string f in expected)
                {
                    Assert.True(File.Exists(Path.Combine(dir, f)), f);
                }
                Assert.Contains("[00027] The file could not be opened.", File.ReadAllText(Path.Combine(dir, "message/English.message")));
            }
        }
    }
}
