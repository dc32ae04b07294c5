using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;

namespace SoftwareApotek.Tests
{
    /// <summary>
    /// Drives forms as a user would: reads their controls, calls their handlers, pumps messages,
    /// and answers every modal window (message boxes and dialogs) so that no test waits on one.
    /// </summary>
    public sealed class Ui : IDisposable
    {
        const BindingFlags All = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic;
        readonly Timer timer = new Timer { Interval = 30 };
        readonly HashSet<Form> seen = new HashSet<Form>();
        /// <summary>The driver of Open: it gets each other modal form once and returns true when it took it.</summary>
        Func<Form, bool> dialog;
        readonly System.Threading.SynchronizationContext konteksLama;
        public readonly List<string> Messages = new List<string>();
        public DialogResult Jawab = DialogResult.Yes;

        public Ui()
        {
            // As under Application.Run: awaited work in the forms continues on this thread when
            // messages are pumped, not on a thread of the test runner.
            konteksLama = System.Threading.SynchronizationContext.Current;
            System.Threading.SynchronizationContext.SetSynchronizationContext(new WindowsFormsSynchronizationContext());
            timer.Tick += (s, e) => Answer();
            timer.Start();
            Application.ThreadException += Galat;
        }

        /// <summary>An exception on the UI thread is kept as a message instead of a blocking dialog.</summary>
        void Galat(object sender, System.Threading.ThreadExceptionEventArgs e)
        {
            Messages.Add("Galat: " + e.Exception.Message);
        }

        void Answer()
        {
            foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
            {
                if (!f.Visible || seen.Contains(f)) continue;
                if (f.GetType().Name.Contains("MessageBox"))
                {
                    seen.Add(f);
                    Messages.Add(f.GetType().GetFields(All).Where(x => x.FieldType == typeof(string))
                        .Select(x => (string)x.GetValue(f)).FirstOrDefault(t => !string.IsNullOrEmpty(t) && t != f.Text) ?? f.Text);
                    f.DialogResult = Jawab;
                    f.Close();
                }
                else if (f.Modal)
                {
                    // Run from the dialog's own message loop, not inside this tick, so that the
                    // timer keeps answering message boxes that the dialog shows. A dialog that no
                    // driver takes is closed and kept as a message.
                    seen.Add(f);
                    var d = dialog;
                    f.BeginInvoke((Action)(() =>
                    {
                        if (d != null && d(f)) return;
                        Messages.Add("Tak terduga: " + f.GetType().Name);
                        if (!f.IsDisposed) f.Close();
                    }));
                }
            }
        }

        public void Dispose()
        {
            timer.Stop();
            timer.Dispose();
            Application.ThreadException -= Galat;
            System.Threading.SynchronizationContext.SetSynchronizationContext(konteksLama);
        }

        /// <summary>
        /// Runs click (a handler that shows a T modally), drives the T it opens with drive, then
        /// closes it. Message boxes on the way are answered and kept in Messages; a failed assert
        /// inside drive fails the test. Open calls may nest, for a dialog opened from a dialog.
        /// </summary>
        public T Open<T>(Action click, Action<T> drive) where T : Form
        {
            T opened = null;
            Exception fault = null;
            var before = dialog;
            dialog = f =>
            {
                if (!(f is T t)) return before != null && before(f);
                opened = t;
                try { drive(t); } catch (Exception e) { fault = e; }
                if (!t.IsDisposed) t.Close();
                return true;
            };
            try { click(); } finally { dialog = before; }
            if (fault != null) System.Runtime.ExceptionServices.ExceptionDispatchInfo.Capture(fault).Throw();
            if (opened == null) throw new InvalidOperationException(typeof(T).Name + " was not opened");
            return opened;
        }

        public static T Get<T>(object o, string name)
        {
            for (var t = o.GetType(); t != null; t = t.BaseType)
            {
                var f = t.GetField(name, All);
                if (f != null) return (T)f.GetValue(o);
            }
            throw new MissingFieldException(o.GetType().Name, name);
        }

        public static object Call(object o, string method, params object[] args)
        {
            var m = o.GetType().GetMethods(All).First(x => x.Name == method && x.GetParameters().Length == args.Length);
            try { return m.Invoke(o, args); }
            catch (TargetInvocationException e) { throw e.InnerException; }
        }

        /// <summary>Calls an event handler as a click does.</summary>
        public static void Click(object o, string handler) { Call(o, handler, null, EventArgs.Empty); }

        /// <summary>Pumps messages until cond holds; false when it did not within ms.</summary>
        public static bool Until(Func<bool> cond, int ms = 15000)
        {
            var end = DateTime.Now.AddMilliseconds(ms);
            while (!cond())
            {
                if (DateTime.Now > end) return false;
                Application.DoEvents();
                System.Threading.Thread.Sleep(10);
            }
            return true;
        }

        /// <summary>Pumps messages for a while, so that awaited work and its continuations finish.</summary>
        public static void Pump(int ms = 300) { Until(() => false, ms); }
    }
}
