using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Interface_test1.Tests
{
    // Drives frmMain as a user would under Xvfb: window messages to its controls, the message loop
    // pumped, and every message box that opens closed and its caption kept.
    static class Window
    {
        public const int WM_MOUSEMOVE = 0x0200, WM_LBUTTONDOWN = 0x0201, WM_LBUTTONUP = 0x0202;

        public static readonly List<string> Dialogs = new List<string>();

        // Closes each message box that opens on this thread, keeping its caption, until disposed.
        public static IDisposable CloseDialogs()
        {
            System.Windows.Forms.Timer closer = new System.Windows.Forms.Timer { Interval = 100 };
            closer.Tick += delegate
            {
                foreach (Form dialog in Application.OpenForms.Cast<Form>().Where(f => f.GetType().Name == "MessageBoxForm").ToList())
                {
                    Dialogs.Add(dialog.Text);
                    dialog.Close();
                }
            };
            closer.Start();
            return closer;
        }

        // The window as Program builds it, shown without its Load handler: the test calls what Load calls after the licence check.
        public static frmMain OpenBehindCheck()
        {
            frmMain form = new frmMain();
            form.Load -= (EventHandler)Delegate.CreateDelegate(typeof(EventHandler), form, "frmMain_Load");
            IDisposable closer = CloseDialogs();
            form.Disposed += delegate { closer.Dispose(); };
            form.Show();
            Application.DoEvents();
            return form;
        }

        public static T Field<T>(this frmMain form, string name)
        {
            return (T)typeof(frmMain).GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
        }

        public static object Call(this frmMain form, string name)
        {
            return typeof(frmMain).GetMethod(name, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, null);
        }

        public static void Send(Control control, int message, int x = 5, int y = 5)
        {
            Message m = Message.Create(control.Handle, message, (IntPtr)(message == WM_LBUTTONUP ? 0 : 1), (IntPtr)((y << 16) | x));
            typeof(Control).GetMethod("WndProc", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(control, new object[] { m });
        }

        public static void Click(Control control)
        {
            Send(control, WM_LBUTTONDOWN);
            Send(control, WM_LBUTTONUP);
        }

        public static void PumpUntil(Func<bool> done, int seconds = 20)
        {
            Stopwatch clock = Stopwatch.StartNew();
            while (!done() && clock.Elapsed.TotalSeconds < seconds)
            {
                Application.DoEvents();
                Thread.Sleep(10);
            }
        }
    }
}
