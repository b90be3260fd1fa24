using SortByDate2.Controls;
using SortByDate2.Properties;
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.ExceptionServices;
using System.Threading;
using System.Windows.Forms;

[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

namespace SortByDate2.Tests
{
    /// <summary>
    /// Runs a test in the shown main window, over a fresh copy of the test photos, and answers each
    /// modal dialog that the program opens, as a user would.
    /// </summary>
    class UiSession
    {
        public Form1 Main { get; private set; }
        public string Photos { get; private set; }
        public List<string> DialogCaptions { get; } = new List<string>();
        /// <summary>What each modal dialog is answered with; it may fill the dialog first.</summary>
        public Func<Form, DialogResult> Answer { get; set; } = f => DialogResult.OK;

        // One UI thread for the whole run, as in the program: under Mono the background worker's
        // reports did not reach the message loop of a second UI thread.
        private static readonly BlockingCollection<Action> Sessions = StartUiThread();

        private static BlockingCollection<Action> StartUiThread()
        {
            var sessions = new BlockingCollection<Action>();
            var thread = new Thread(() =>
            {
                foreach (var session in sessions.GetConsumingEnumerable()) {
                    session();
                }
            });
            thread.IsBackground = true;
            thread.SetApartmentState(ApartmentState.STA);
            thread.Start();
            return sessions;
        }

        public static void Run(Action<UiSession> test)
        {
            Exception error = null;
            var done = new ManualResetEventSlim();
            Sessions.Add(() =>
            {
                var session = new UiSession();
                var timer = new System.Windows.Forms.Timer { Interval = 50 };
                var answered = new HashSet<Form>();
                timer.Tick += (s, e) =>
                {
                    foreach (var f in Application.OpenForms.Cast<Form>().Where(f => f.Modal && f.Visible && answered.Add(f)).ToList()) {
                        // Mono shows a common dialog's form again at its next ShowDialog.
                        f.FormClosed += (o, a) => answered.Remove(f);
                        session.DialogCaptions.Add(f.Text);
                        f.DialogResult = session.Answer(f);
                    }
                };
                try {
                    Settings.Default.Reset();
                    session.Photos = Path.Combine(Path.GetTempPath(), "sortbydate2-" + Guid.NewGuid());
                    foreach (var file in Directory.GetFiles("Photos", "*", SearchOption.AllDirectories)) {
                        Directory.CreateDirectory(Path.GetDirectoryName(Path.Combine(session.Photos, file)));
                        File.Copy(file, Path.Combine(session.Photos, file));
                    }
                    session.Photos = Path.Combine(session.Photos, "Photos");
                    timer.Start();
                    session.Main = new Form1();
                    // The test runs in the shown window, inside the message loop that Program.Main starts.
                    session.Main.Shown += (s, e) =>
                    {
                        try {
                            test(session);
                        }
                        catch (Exception ex) {
                            error = ex is TargetInvocationException ? ex.InnerException : ex;
                        }
                        session.Main.Close();
                    };
                    Application.Run(session.Main);
                }
                catch (Exception ex) {
                    error = ex;
                }
                finally {
                    timer.Dispose();
                    foreach (var f in Application.OpenForms.Cast<Form>().ToList()) {
                        f.Dispose();
                    }
                    Directory.Delete(Path.GetDirectoryName(session.Photos), true);
                    done.Set();
                }
            });
            done.Wait();
            if (error != null) {
                ExceptionDispatchInfo.Capture(error).Throw();
            }
        }

        public string Dir(string name)
        {
            return Path.Combine(Photos, name);
        }

        /// <summary>Adds a folder through the menu, with the folder dialog answered OK.</summary>
        public void AddFolder(string name)
        {
            Main.Field<FolderBrowserDialog>("addFolderBrowserDialog").SelectedPath = Dir(name);
            Main.Call("dodajToolStripMenuItem_Click");
        }

        public FolderControl Column(string name)
        {
            return Main.Field<Dictionary<string, FolderControl>>("_folderControls")[Dir(name)];
        }

        public DataGridView Grid
        {
            get { return Main.Field<DataGridView>("previewDataGridView"); }
        }

        /// <summary>The grid's old file names, in its order.</summary>
        public string[] GridFiles
        {
            get { return Grid.Rows.Cast<DataGridViewRow>().Select(r => Path.GetFileName(r.Cells[0].Value.ToString())).ToArray(); }
        }

        public static void WaitFor(Func<bool> condition)
        {
            var clock = Stopwatch.StartNew();
            while (!condition()) {
                if (clock.Elapsed > TimeSpan.FromSeconds(30)) {
                    throw new TimeoutException();
                }
                Application.DoEvents();
                Thread.Sleep(10);
            }
        }
    }

    static class Private
    {
        public static T Field<T>(this object o, string name)
        {
            return (T)o.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(o);
        }

        /// <summary>Calls an event handler of the form or control, as its control would.</summary>
        public static void Call(this object o, string handler)
        {
            o.GetType().GetMethod(handler, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(o, new object[] { null, EventArgs.Empty });
        }
    }
}
