using System;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;

namespace BmsTests
{
    /// <summary>
    /// Runs the program's Form1 on one UI thread with a message loop, as Program.Main does, so
    /// that the poller's Invoke calls are served; tests reach the form's members by name.
    /// </summary>
    public static class Ui
    {
        static Form marshal;
        static Thread uiThread;

        static Form Marshal
        {
            get
            {
                lock (typeof(Ui))
                {
                    if (marshal == null) Start();
                    return marshal;
                }
            }
        }

        static void Start()
        {
            var ready = new ManualResetEvent(false);
            var thread = uiThread = new Thread(() =>
            {
                marshal = new Form { ShowInTaskbar = false };
                marshal.Load += (s, e) => ready.Set();
                marshal.Opacity = 0;
                Application.Run(marshal);
            });
            thread.SetApartmentState(ApartmentState.STA);
            thread.IsBackground = true;
            thread.Start();
            ready.WaitOne();
        }

        /// <summary>Runs f on the UI thread; an exception comes back to the test's thread.</summary>
        public static T Run<T>(Func<T> f)
        {
            Exception error = null;
            T result = (T)Marshal.Invoke((Func<T>)(() =>
            {
                try { return f(); }
                catch (Exception e) { error = e is TargetInvocationException t ? t.InnerException : e; return default(T); }
            }));
            if (error != null) throw new Exception("on the UI thread: " + error.Message, error);
            return result;
        }

        public static void Run(Action a) => Run(() => { a(); return true; });

        /// <summary>Closes the message box that is open, if any, and returns its text.</summary>
        public static string CloseMessage() => Run(() =>
        {
            foreach (Form f in Application.OpenForms)
            {
                if (f.GetType().Name == "MessageBoxForm")
                {
                    string t = (string)f.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(f);
                    f.Close();
                    return t;
                }
            }
            return null;
        });

        /// <summary>Starts the action on the UI thread, closes the first message box it shows
        /// and returns that box's text.</summary>
        public static string RunExpectingMessage(Action a, int timeoutMs = 20000)
        {
            IAsyncResult pending = Marshal.BeginInvoke(a);
            DateTime end = DateTime.Now.AddMilliseconds(timeoutMs);
            while (DateTime.Now < end)
            {
                string text = CloseMessage();
                if (text != null) { Marshal.EndInvoke(pending); return text; }
                Thread.Sleep(50);
            }
            throw new TimeoutException("no message box");
        }

        /// <summary>Shows a new program window, runs the test on it and closes it again.</summary>
        public static void WithForm1(Action<Form> test)
        {
            Form form = NewForm1();
            try
            {
                // The program's worker threads are foreground threads, ended by its FormClosed
                // handler; made background here so that a failed test cannot keep the run alive.
                Get<Thread>(form, "RequestBMSResponseDataInfThread").IsBackground = true;
                test(form);
            }
            finally
            {
                while (CloseMessage() != null) { }
                Close(form);
            }
        }

        /// <summary>Waits until the condition, checked on the UI thread, holds.</summary>
        public static bool WaitFor(Func<bool> condition, int timeoutMs = 15000)
        {
            DateTime end = DateTime.Now.AddMilliseconds(timeoutMs);
            while (DateTime.Now < end)
            {
                if (Run(condition)) return true;
                Thread.Sleep(100);
            }
            return false;
        }

        const BindingFlags All = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance;

        public static T Get<T>(object target, string name)
        {
            FieldInfo field = target.GetType().GetField(name, All);
            return (T)field.GetValue(target);
        }

        public static void Set(object target, string name, object value)
        {
            target.GetType().GetField(name, All).SetValue(target, value);
        }

        public static object Call(object target, string name, params object[] args)
        {
            foreach (MethodInfo m in target.GetType().GetMethods(All))
            {
                if (m.Name == name && m.GetParameters().Length == args.Length)
                {
                    return m.Invoke(target, args);
                }
            }
            throw new MissingMethodException(name);
        }

        /// <summary>Raises a control's Click event as a press does, through the designer's wiring,
        /// also for controls on pages that the edition removes.</summary>
        public static void Press(object form, string control)
        {
            Run(() =>
            {
                Control c = Get<Control>(form, control);
                typeof(Control).GetMethod("OnClick", All).Invoke(c, new object[] { EventArgs.Empty });
            });
        }

        /// <summary>Closes the program's window; its FormClosed handler ends the application's
        /// message loop (Application.Exit), so the next test starts a new UI thread.</summary>
        public static void Close(Form form)
        {
            Run(() => form.Close());
            lock (typeof(Ui))
            {
                uiThread.Join(10000);
                marshal = null;
            }
        }

        /// <summary>Creates and shows the program's main window on the UI thread.</summary>
        public static Form NewForm1()
        {
            return Run(() =>
            {
                Form f = new YY_NET_BMS.Form1();
                f.Show();
                return f;
            });
        }
    }
}
