using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using VellaRio.eMedAppData;
using VellaRio.eMedAppData.Interfaces;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace VellaRio.eMed.Tests
{
    /// <summary>
    /// Runs test bodies on one UI thread with a message loop, as the program runs its screens.
    /// Message boxes that a screen shows are answered (Yes/OK) and their text kept in Messages.
    /// The host window stands where MainForm would: it takes ChangeRightPanel and WriteMessage.
    /// </summary>
    public static class Ui
    {
        static Host _host;
        public static readonly List<string> Messages = new List<string>();

        static Ui()
        {
            Start();
        }

        /// <summary>
        /// Starts the UI thread and its host window; again when a test has ended the message loop
        /// (the program calls Application.Exit on a cancelled login or an unreachable server).
        /// </summary>
        static void Start()
        {
            var ready = new ManualResetEvent(false);
            Host host = null;
            var t = new Thread(() =>
            {
                host = new Host { Width = 1200, Height = 800 };
                var timer = new System.Windows.Forms.Timer { Interval = 100 };
                timer.Tick += (s, e) => CloseMessageBoxes();
                timer.Start();
                // Not at Load: under Mono the window is not yet tied to this thread there, and an Invoke made
                // right after it would run the action on the caller.
                host.Shown += (s, e) => ready.Set();
                Application.Run(host);
            });
            t.IsBackground = true;
            t.SetApartmentState(ApartmentState.STA);
            t.Start();
            ready.WaitOne();
            _host = host;
        }

        public static Control RightPanel => _host.Right;
        public static string Status => _host.Status;

        static void CloseMessageBoxes()
        {
            foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
            {
                if (!f.GetType().FullName.Contains("MessageBox")) continue;
                var field = f.GetType().GetFields(BindingFlags.NonPublic | BindingFlags.Instance)
                    .FirstOrDefault(x => x.Name.ToLower().Contains("text") && x.FieldType == typeof(string));
                lock (Messages) Messages.Add(field != null ? (string)field.GetValue(f) : f.Text);
                f.DialogResult = DialogResult.Yes;
                f.Close();
            }
        }

        /// <summary>Runs the action on the UI thread; its exception comes back to the test.</summary>
        public static void Run(Action action)
        {
            Exception error = null;
            if (_host.IsDisposed || !_host.IsHandleCreated)
                Start();
            _host.Invoke((Action)(() =>
            {
                try
                {
                    eMedContext.GetContext().MainForm = _host;
                    action();
                    Pump();
                }
                catch (TargetInvocationException e) { error = e.InnerException; }
                catch (Exception e) { error = e; }
            }));
            if (error != null)
                throw new Exception(error.GetType().Name + ": " + error.Message, error);
        }

        public static void Pump()
        {
            for (int i = 0; i < 5; i++) Application.DoEvents();
        }

        public static string LastMessage
        {
            get { lock (Messages) return Messages.Count == 0 ? "" : Messages[Messages.Count - 1]; }
        }

        /// <summary>A field of a screen (its controls are private fields).</summary>
        public static T Field<T>(object o, string name)
        {
            for (var t = o.GetType(); t != null; t = t.BaseType)
            {
                var f = t.GetField(name, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance | BindingFlags.Static);
                if (f != null) return (T)f.GetValue(o);
            }
            throw new MissingFieldException(o.GetType().Name, name);
        }

        /// <summary>Calls a method of a screen, such as an event handler.</summary>
        public static object Call(object o, string name, params object[] args)
        {
            for (var t = o.GetType(); t != null; t = t.BaseType)
            {
                var m = t.GetMethods(BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance | BindingFlags.Static | BindingFlags.DeclaredOnly)
                    .FirstOrDefault(x => x.Name == name && x.GetParameters().Length == args.Length);
                if (m != null) return m.Invoke(m.IsStatic ? null : o, args);
            }
            throw new MissingMethodException(o.GetType().Name, name);
        }

        /// <summary>Clicks: calls the handler with (null, EventArgs.Empty), as the control would.</summary>
        public static void Click(object o, string handler)
        {
            lock (Messages) Messages.Clear();
            Call(o, handler, null, EventArgs.Empty);
            Pump();
        }

        /// <summary>Shows a form or control in the host, as MainForm shows its screens.</summary>
        public static T Show<T>(T c) where T : Control
        {
            if (c is Form f) { f.Show(); }
            else { _host.ChangeRightPanel(c); }
            Pump();
            return c;
        }

        class Host : Form, IMainForm
        {
            public Control Right = new Panel { Dock = DockStyle.Fill };
            public string Status = "";
            public Host() { Controls.Add(Right); }
            public void ChangeRightPanel(Control ctr)
            {
                ctr.Dock = DockStyle.Fill;
                Right.Controls.Clear();
                Right.Controls.Add(ctr);
            }
            public void WriteMessage(string x) { Status = x; }
        }
    }
}
