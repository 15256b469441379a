using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;
using Xunit.Abstractions;

[assembly: CollectionBehavior(DisableTestParallelization = true)]
[assembly: TestCollectionOrderer("RenraTro.Tests.MainWindowLast", "RenraTro.Tests")]

namespace RenraTro.Tests
{
    /// <summary>
    /// Drives the program's windows as a user would: controls found by name, events raised
    /// through them, modal dialogs answered as they appear.
    /// </summary>
    /// <summary>
    /// Runs a class's tests in the order of their names.
    /// </summary>
    public class ByName : Xunit.Sdk.ITestCaseOrderer
    {
        public IEnumerable<T> OrderTestCases<T>(IEnumerable<T> testCases) where T : Xunit.Abstractions.ITestCase
        {
            return testCases.OrderBy(t => t.TestMethod.Method.Name, StringComparer.Ordinal);
        }
    }

    /// <summary>
    /// The main window tests end with Exit, which closes the one main window of the run.
    /// </summary>
    public class MainWindowLast : ITestCollectionOrderer
    {
        public IEnumerable<ITestCollection> OrderTestCollections(IEnumerable<ITestCollection> testCollections)
        {
            return testCollections.OrderBy(c => c.DisplayName.Contains("MainWindowTests"));
        }
    }

    internal static class Ui
    {
        static readonly System.Collections.Concurrent.BlockingCollection<Action> work = new System.Collections.Concurrent.BlockingCollection<Action>();

        /// <summary>
        /// Runs body on the one thread that all windows of the tests live on, as a program has
        /// one UI thread; an exception comes back to the caller.
        /// </summary>
        public static void Run(Action body)
        {
            lock (work)
            {
                if (thread == null)
                {
                    thread = new System.Threading.Thread(() => { foreach (Action a in work.GetConsumingEnumerable()) a(); });
                    thread.IsBackground = true;
                    thread.SetApartmentState(System.Threading.ApartmentState.STA);
                    thread.Start();
                }
            }
            Exception failure = null;
            using (System.Threading.ManualResetEventSlim done = new System.Threading.ManualResetEventSlim())
            {
                work.Add(() =>
                {
                    try { body(); }
                    catch (Exception e) { failure = e; }
                    finally { done.Set(); }
                });
                done.Wait();
            }
            if (failure != null)
            {
                System.Runtime.ExceptionServices.ExceptionDispatchInfo.Capture(failure).Throw();
            }
        }

        static System.Threading.Thread thread;

        /// <summary>
        /// Opens the main window beside a settings.dat that records the Windows driver step as
        /// done (README, "Start the program").
        /// </summary>
        public static frmMain OpenMain()
        {
            if (main != null && !main.IsDisposed)
            {
                // A program starts once: later tests start from a new project in the same window.
                frmMain.ZAC_SaveFile = true;
                ((ToolStripMenuItem)((ToolStripMenuItem)Find<MenuStrip>(main, "mnsMain").Items["tsmFile"]).DropDownItems["tsmFile_New"]).DropDownItems["tsmLng_ANSI"].PerformClick();
                return main;
            }
            foreach (string folder in new[] { "language", "message", "subtitle" })
            {
                // The program starts as on a new machine: its first start writes these.
                string path = Path.Combine(Application.StartupPath, folder);
                if (Directory.Exists(path))
                {
                    Directory.Delete(path, true);
                }
            }
            string settings = Path.Combine(Application.StartupPath, "settings.dat");
            if (!System.IO.File.Exists(settings) || !System.IO.File.ReadAllText(settings).Contains("Driver Installed"))
            {
                System.IO.File.WriteAllText(settings, "TABLE SETTINGS SerNo:counter Name:text Content:binary\nROW\t1\tDriver Installed\tdjEuMi4wLjM=\n");
            }
            main = new frmMain();
            main.Show();
            return main;
        }

        static frmMain main;

        /// <summary>
        /// A terminal text field as text: ASCII up to the first NUL.
        /// </summary>
        public static string Text(byte[] data)
        {
            string text = System.Text.Encoding.ASCII.GetString(data);
            int end = text.IndexOf('\0');
            return end < 0 ? text : text.Substring(0, end);
        }

        public static T Find<T>(Control parent, string name) where T : Control
        {
            return (T)parent.Controls.Find(name, true).Single();
        }

        public static T Field<T>(object owner, string name)
        {
            return (T)owner.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(owner);
        }

        /// <summary>
        /// Raises a control's protected On&lt;event&gt; method, as the control does for user input.
        /// </summary>
        public static void Raise(Control control, string onEvent, EventArgs args)
        {
            control.GetType().GetMethod(onEvent, BindingFlags.Instance | BindingFlags.NonPublic, null, new[] { args.GetType() }, null)
                .Invoke(control, new object[] { args });
        }

        /// <summary>
        /// Clicks the cell of a list view at row and column, through MouseDown and Click.
        /// </summary>
        public static void ClickCell(ListView list, int row, int column)
        {
            int x = 2 + list.Columns.Cast<ColumnHeader>().Take(column).Sum(c => c.Width);
            int y = list.Items[row].Bounds.Y + 2;
            list.Items[row].Selected = true;
            Raise(list, "OnMouseDown", new MouseEventArgs(MouseButtons.Left, 1, x, y, 0));
            Raise(list, "OnClick", EventArgs.Empty);
        }

        public static void Select(frmMain main, string tag)
        {
            TreeView tree = Find<TreeView>(main, "tvwMain");
            tree.SelectedNode = All(tree.Nodes).Single(n => n.Tag.ToString() == tag);
            Application.DoEvents();
        }

        static IEnumerable<TreeNode> All(TreeNodeCollection nodes)
        {
            foreach (TreeNode node in nodes)
            {
                yield return node;
                foreach (TreeNode child in All(node.Nodes))
                {
                    yield return child;
                }
            }
        }

        /// <summary>
        /// Runs open, which shows modal dialogs; each responder gets the next dialog that
        /// appears. Fails when a responder is left unused.
        /// </summary>
        public static void Modal(Action open, params Action<Form>[] responders)
        {
            Queue<Action<Form>> queue = new Queue<Action<Form>>(responders);
            HashSet<Form> seen = new HashSet<Form>(Application.OpenForms.Cast<Form>());
            List<string> unexpected = new List<string>();
            Timer timer = new Timer();
            timer.Interval = 100;
            timer.Tick += delegate
            {
                Form top = Application.OpenForms.Cast<Form>().LastOrDefault(f => !seen.Contains(f) && f.Visible);
                if (top == null)
                {
                    return;
                }
                seen.Add(top);
                if (queue.Count == 0)
                {
                    // A dialog nobody expected: note it and close it, so the test goes on.
                    unexpected.Add(top.Text + ": " + string.Join(" ", top.Controls.OfType<Control>().Select(c => c.Text)));
                    top.Close();
                    return;
                }
                queue.Dequeue()(top);
            };
            timer.Start();
            try
            {
                open();
            }
            finally
            {
                timer.Stop();
                timer.Dispose();
            }
            Assert.Empty(queue);
            Assert.Empty(unexpected);
        }

        public static Action<Form> Press(string button)
        {
            return form => form.Controls.OfType<Button>().Single(b => b.Text == button).PerformClick();
        }

        /// <summary>
        /// Answers a file dialog with path.
        /// </summary>
        public static Action<Form> Choose(string path)
        {
            return form =>
            {
                form.Controls.OfType<ComboBox>().Single(c => c.DropDownStyle == ComboBoxStyle.DropDown && c.GetType() == typeof(ComboBox)).Text = path;
                form.Controls.OfType<Button>().Single(b => b.Text == "Save" || b.Text == "Open").PerformClick();
            };
        }

        static readonly List<string> tempDirs = new List<string>();

        /// <summary>
        /// A new folder, removed when the test run ends.
        /// </summary>
        public static string TempDir()
        {
            string dir = Path.Combine(Path.GetTempPath(), "renratro-" + Path.GetRandomFileName());
            Directory.CreateDirectory(dir);
            lock (tempDirs)
            {
                if (tempDirs.Count == 0)
                {
                    AppDomain.CurrentDomain.DomainUnload += delegate
                    {
                        foreach (string d in tempDirs)
                        {
                            try { Directory.Delete(d, true); } catch (IOException) { }
                        }
                    };
                }
                tempDirs.Add(dir);
            }
            return dir;
        }
    }
}
