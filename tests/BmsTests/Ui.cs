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

        static Form Marshal => marshal ?? throw new InvalidOperationException("no window: call NewForm1 first");

        /// <summary>Starts a UI thread that runs the program's main window as Program.Main does
        /// (Application.Run), and returns the window once it is shown.</summary>
        public static Form NewForm1()
        {
            var ready = new ManualResetEvent(false);
            Exception error = null;
            uiThread = new Thread(() =>
            {
                try
                {
                    var form = new YY_NET_BMS.Form1();
                    form.Shown += (s, e) => { marshal = form; ready.Set(); };
                    Application.Run(form);
                }
                catch (Exception e) { error = e; ready.Set(); }
            });
            uiThread.SetApartmentState(ApartmentState.STA);
            uiThread.IsBackground = true;
            uiThread.Start();
            ready.WaitOne();
            if (error != null) throw new Exception("Form1 did not open: " + error.Message, error);
            return marshal;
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

        /// <summary>Presses the button, closing every message box it shows; returns their texts.</summary>
        public static string PressClosingMessages(Form form, string button)
        {
            IAsyncResult pending = form.BeginInvoke((Action)(() => Ui.Press(form, button)));
            string messages = "";
            for (DateTime end = DateTime.Now.AddSeconds(90); !pending.IsCompleted; Thread.Sleep(100))
            {
                if (DateTime.Now > end) throw new TimeoutException(button + " did not return");
                messages += CloseMessage();
            }
            form.EndInvoke(pending);
            return messages;
        }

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

        /// <summary>A control's text, read on the UI thread.</summary>
        public static string Text(object form, string control) => Run(() => Get<Control>(form, control).Text);

        /// <summary>Types text into a control on the UI thread.</summary>
        public static void SetText(object form, string control, string text) => Run(() => Get<Control>(form, control).Text = text);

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

        /// <summary>Closes the program's window; its FormClosed handler ends the message loop
        /// (Application.Exit).</summary>
        public static void Close(Form form)
        {
            // The poller is stopped first: FormClosed resumes and aborts it, and a poller that runs
            // on into its Invoke after the window is gone would end the test run.
            Thread poller = Get<Thread>(form, "RequestBMSResponseDataInfThread");
            if (poller.IsAlive)
            {
                if ((poller.ThreadState & ThreadState.Suspended) != 0) poller.Resume();
                poller.Abort();
                poller.Join(10000);
            }
            Run(() => form.Close());
            uiThread.Join(10000);
            marshal = null;
        }
    }
}
