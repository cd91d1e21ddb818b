using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using Xunit;

// The exports share config\EditionNumber.xml beside the exe: one test at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace ExpressTools.Tests
{
    /// <summary>
    /// Base of the tests that open the program's windows. The program finds config\ and its
    /// templates through Application.StartupPath, the folder of the process's exe; dotnet test
    /// starts its host elsewhere, so each test body runs in a child process started from this
    /// test folder (Main below), with a time limit so that a window left open fails the test.
    /// </summary>
    public abstract class Ui
    {
        static readonly string Exe = new Uri(typeof(Ui).Assembly.CodeBase).LocalPath;
        public static readonly string Dir = Path.GetDirectoryName(Exe);
        /// <summary>The DES key of the .prirerix files.</summary>
        public static readonly string Key = (string)typeof(Form_Tools).GetField("key", BindingFlags.Static | BindingFlags.NonPublic).GetValue(null);

        protected void InChild(Action body, [CallerMemberName] string test = null)
        {
            if (Application.StartupPath == Dir)
            {
                body();
                return;
            }
            ProcessStartInfo start = new ProcessStartInfo("mono", "\"" + Exe + "\" " + GetType().FullName + " " + test);
            start.UseShellExecute = false;
            start.RedirectStandardOutput = true;
            start.RedirectStandardError = true;
            using (Process child = Process.Start(start))
            {
                var output = child.StandardOutput.ReadToEndAsync();
                var error = child.StandardError.ReadToEndAsync();
                if (!child.WaitForExit(60000))
                {
                    child.Kill();
                }
                child.WaitForExit();
                Assert.True(child.ExitCode == 0, test + " failed in its child process:\n" + output.Result + error.Result);
            }
        }

        public static int Main(string[] args)
        {
            Application.SetUnhandledExceptionMode(UnhandledExceptionMode.ThrowException);
            try
            {
                Type type = typeof(Ui).Assembly.GetType(args[0]);
                type.GetMethod(args[1]).Invoke(Activator.CreateInstance(type), null);
                return 0;
            }
            catch (Exception e)
            {
                Console.Error.WriteLine(e is TargetInvocationException ? e.InnerException : e);
                return 1;
            }
        }

        public static T Get<T>(object o, string field)
        {
            return (T)o.GetType().GetField(field, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(o);
        }

        public static void Set(object o, string field, string text)
        {
            Get<Control>(o, field).Text = text;
        }

        /// <summary>Runs a handler of the form, as its button or menu item would.</summary>
        public static void Click(object o, string handler)
        {
            o.GetType().GetMethod(handler, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(o, new object[] { null, EventArgs.Empty });
        }

        /// <summary>Double-clicks the row of the grid as the user does, through its handler.</summary>
        public static void DoubleClick(Form_Tools tools, string grid, int row)
        {
            DataGridView view = Get<DataGridView>(tools, grid);
            view.CurrentCell = view.Rows[row].Cells[0];
            tools.GetType().GetMethod(grid + "_CellDoubleClick", BindingFlags.Instance | BindingFlags.NonPublic)
                .Invoke(tools, new object[] { view, new DataGridViewCellEventArgs(0, row) });
        }

        public static Form_Tools Start(int tab)
        {
            Form_Tools tools = new Form_Tools();
            tools.Show();
            Get<TabControl>(tools, "tabControl1").SelectedIndex = tab;
            Application.DoEvents();
            return tools;
        }

        public static string Cell(Form_Tools tools, string grid, int row, string column)
        {
            return Get<DataGridView>(tools, grid).Rows[row].Cells[column].Value + "";
        }

        public static string Status(Form_Tools tools)
        {
            return Get<ToolStripStatusLabel>(tools, "toolStripStatusLabel3").Text + "/" + Get<ToolStripStatusLabel>(tools, "toolStripStatusLabel5").Text;
        }

        /// <summary>
        /// Runs action and answers the windows it opens, in the order they open, one answer each;
        /// every answer must be used.
        /// </summary>
        public static void Answer(Action action, params Action<Form>[] answers)
        {
            Queue<Action<Form>> queue = new Queue<Action<Form>>(answers);
            HashSet<Form> seen = new HashSet<Form>(Application.OpenForms.Cast<Form>());
            Timer timer = new Timer();
            timer.Interval = 100;
            timer.Tick += delegate
            {
                Form form = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Visible && !seen.Contains(f));
                if (form != null)
                {
                    seen.Add(form);
                    Assert.True(queue.Count > 0, "unexpected window: " + form.Text + " " + Message(form));
                    Action<Form> answer = queue.Dequeue();
                    // From the window's message loop, not this tick, so the timer answers the
                    // windows that the answer opens in turn.
                    form.BeginInvoke((Action)(() => answer(form)));
                }
            };
            timer.Start();
            try
            {
                action();
            }
            finally
            {
                timer.Stop();
            }
            Assert.Empty(queue);
        }

        /// <summary>The text of a MessageBox window, or "" for another window.</summary>
        public static string Message(Form form)
        {
            FieldInfo text = form.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic);
            return text == null ? "" : (string)text.GetValue(form);
        }

        /// <summary>Answers a MessageBox that must say expected, closing it.</summary>
        public static Action<Form> Says(string expected)
        {
            return form =>
            {
                Assert.Equal(expected, Message(form));
                form.Close();
            };
        }

        /// <summary>Answers an open, save or folder dialog with path and OK.</summary>
        public static Action<Form> Choose(string path)
        {
            return form =>
            {
                object dialog = form.GetType().GetField("owner", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(form);
                if (dialog is FolderBrowserDialog)
                {
                    ((FolderBrowserDialog)dialog).SelectedPath = path;
                }
                else
                {
                    ((FileDialog)dialog).FileName = path;
                    // Mono's file dialog takes a close without its own OK button as a cancel.
                    typeof(FileDialog).GetField("disable_form_closed_event", BindingFlags.Instance | BindingFlags.NonPublic).SetValue(dialog, true);
                }
                form.DialogResult = DialogResult.OK;
            };
        }

        public static string TempDir()
        {
            string dir = Path.Combine(Path.GetTempPath(), "ExpressTools.Tests." + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            return dir;
        }
    }
}
