using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using ObsaNo;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace ObsaNo.Tests
{
    /// <summary>
    /// The program's main window, created and loaded as Program.Main does, on a pty pair with the
    /// instrument's stand-in (stubs/) on the other end. Message boxes are answered with Answer and
    /// their texts kept in Messages; every other dialog is left to the test to avoid.
    /// </summary>
    public sealed class Session : IDisposable
    {
        public static readonly string Root = FindRoot();
        public MainForm Form;
        public readonly string Dir = Path.Combine(Path.GetTempPath(), "obsano-test-" + Guid.NewGuid().ToString("N"));
        public readonly List<string> Messages = new List<string>();
        public DialogResult Answer = DialogResult.Yes;
        public bool Closed;
        Process socat, instrument;
        Thread ui;

        static string FindRoot()
        {
            string dir = AppDomain.CurrentDomain.BaseDirectory;
            while (!Directory.Exists(Path.Combine(dir, "stubs"))) dir = Path.GetDirectoryName(dir);
            return dir;
        }

        public string Volume { get { return Path.Combine(Dir, "volume"); } }

        /// <param name="model">CR10, CR20, BC10 or BC10L</param>
        /// <param name="samples">"X Y Z" lines, one a measurement</param>
        public Session(string model, string samples = "41.24 21.26 1.93\n76.02 80.00 68.50\n", string options = "", bool instrumentThere = true, Action lockVolume = null)
        {
            Directory.CreateDirectory(Volume);
            File.WriteAllText(Path.Combine(Dir, "samples.txt"), samples);
            if (instrumentThere)
            {
                socat = Start("socat", "pty,raw,echo=0,link=" + Dir + "/app pty,raw,echo=0,link=" + Dir + "/instrument", false);
                for (int i = 0; i < 100 && !(File.Exists(Dir + "/app") && File.Exists(Dir + "/instrument")); i++) Thread.Sleep(50);
                instrument = Start("mono", Root + "/stubs/bin/Instrument.exe " + Dir + "/instrument " + model + " " + Dir + "/samples.txt " + options, true);
            }
            Environment.SetEnvironmentVariable("OBSANO_PORT", Dir + "/app");
            Environment.SetEnvironmentVariable("OBSANO_VOLUME", Volume);
            if (lockVolume != null) lockVolume();

            var ready = new ManualResetEvent(false);
            ui = new Thread(() =>
            {
                // The test host runs with the invariant culture; the program reads the user's language from it.
                Thread.CurrentThread.CurrentUICulture = Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo("en-US");
                Application.ThreadException += (s, e) => { lock (Messages) Messages.Add(e.Exception.ToString()); };
                // Mono posts every WindowsFormsSynchronizationContext through one static control made on the first
                // UI thread of the process; give it this session's thread, or background-worker reports are lost.
                var invoke = new Control();
                invoke.CreateControl();
                typeof(WindowsFormsSynchronizationContext).GetField("invoke_control", BindingFlags.NonPublic | BindingFlags.Static).SetValue(null, invoke);
                var answerer = new System.Windows.Forms.Timer { Interval = 100 };
                answerer.Tick += (s, e) => AnswerMessageBoxes();
                answerer.Start();
                Form = new MainForm();
                Form.Shown += (s, e) => ready.Set();
                Form.FormClosed += (s, e) => { Closed = true; ready.Set(); };
                Application.Run(Form);
                answerer.Stop();
                Closed = true;
                ready.Set();
            });
            ui.SetApartmentState(ApartmentState.STA);
            ui.IsBackground = true;
            ui.Start();
            Assert.True(ready.WaitOne(60000), "the main window did not open: " + string.Join(" / ", Messages));
        }

        internal static Process Start(string file, string args, bool input)
        {
            var info = new ProcessStartInfo(file, args) { UseShellExecute = false, RedirectStandardInput = input };
            return Process.Start(info);
        }

        void AnswerMessageBoxes()
        {
            foreach (Form f in Application.OpenForms.Cast<Form>().ToArray())
            {
                FieldInfo text = f.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
                if (text != null && f.Visible && f.DialogResult == DialogResult.None)
                {
                    lock (Messages) Messages.Add((string)text.GetValue(f));
                    f.DialogResult = Answer;
                }
            }
        }

        /// <summary>Runs on the window's thread, as an event of the window would.</summary>
        public void Do(Action<MainForm> action)
        {
            Form.Invoke((MethodInvoker)(() => action(Form)));
        }

        public T Get<T>(Func<MainForm, T> get)
        {
            T value = default(T);
            Form.Invoke((MethodInvoker)(() => value = get(Form)));
            return value;
        }

        /// <summary>A control or other member of the window by its field name.</summary>
        public T Field<T>(string name)
        {
            return (T)typeof(MainForm).GetField(name, BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Static).GetValue(Form);
        }

        /// <summary>Measure as the user does, on the measuring page: when the status poll has enabled the button again.</summary>
        public void Measure()
        {
            WaitFor(f => f.btnMeasure.Enabled && f.btnMeasure.Visible);
            Click("btnMeasure");
        }

        /// <summary>Whether a control of the window lies wholly inside the window's client area (can be seen).</summary>
        public bool InsideWindow(string control)
        {
            return Get(f =>
            {
                var c = Field<Control>(control);
                return f.ClientRectangle.Contains(f.RectangleToClient(c.RectangleToScreen(c.ClientRectangle)));
            });
        }

        /// <summary>Clicks a button, radio button or check box of the window, through its handler.</summary>
        public void Click(string control)
        {
            Do(f =>
            {
                var c = Field<Control>(control);
                if (c is IButtonControl) ((IButtonControl)c).PerformClick();
                else typeof(Control).GetMethod("OnClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(c, new object[] { EventArgs.Empty });
            });
        }

        /// <summary>
        /// A radio button of the window through its click handler: Mono flips a radio button's check before
        /// Click even with AutoCheck off, so a simulated click would find it already set.
        /// </summary>
        public void ClickRadio(string radio, string handler = null)
        {
            Call(handler ?? radio + "_Click", Field<object>(radio), EventArgs.Empty);
        }

        /// <summary>Calls a method of the window (a handler, or the code a dialog returns to).</summary>
        public object Call(string method, params object[] args)
        {
            object result = null;
            Do(f => result = typeof(MainForm).GetMethods(BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance)
                .First(m => m.Name == method && m.GetParameters().Length == args.Length).Invoke(f, args));
            return result;
        }

        /// <summary>Waits until the condition holds on the window's thread (background workers finish).</summary>
        public void WaitFor(Func<MainForm, bool> condition, int ms = 20000)
        {
            var until = DateTime.Now.AddMilliseconds(ms);
            while (!Get(condition))
            {
                Assert.True(DateTime.Now < until, "timed out");
                Thread.Sleep(100);
            }
        }

        /// <summary>The instrument's own measure button.</summary>
        public void Press()
        {
            instrument.StandardInput.WriteLine("press");
            instrument.StandardInput.Flush();
        }

        public void Dispose()
        {
            if (!Closed && Form != null)
            {
                Answer = DialogResult.Yes;
                try { Form.BeginInvoke((MethodInvoker)(() => Form.Close())); } catch (InvalidOperationException) { }
            }
            ui.Join(20000);
            foreach (var p in new[] { instrument, socat })
            {
                if (p != null && !p.HasExited) p.Kill();
            }
            try { Directory.Delete(Dir, true); } catch (IOException) { }
        }
    }
}
