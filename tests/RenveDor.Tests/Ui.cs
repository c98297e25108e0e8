using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.ExceptionServices;
using System.Threading;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace RenveDor.Tests
{
    /// <summary>
    /// Runs the tests' window work on one STA thread with a message loop, as the program runs, and
    /// gives each test its own data folder and user32 log.
    /// </summary>
    internal static class Ui
    {
        private static readonly SynchronizationContext context;

        static Ui()
        {
            // Mono fixes the user settings' folder on first use, so it is set once for the run.
            Environment.SetEnvironmentVariable("XDG_DATA_HOME", Path.Combine(Path.GetTempPath(), "renvedor-test-settings-" + Guid.NewGuid().ToString("N")));
            using var ready = new ManualResetEventSlim();
            SynchronizationContext ctx = null;
            var thread = new Thread(() =>
            {
                ctx = new WindowsFormsSynchronizationContext();
                SynchronizationContext.SetSynchronizationContext(ctx);
                ready.Set();
                Application.Run();
            });
            thread.SetApartmentState(ApartmentState.STA);
            thread.IsBackground = true;
            thread.Start();
            ready.Wait();
            context = ctx;
        }

        /// <summary>Runs the action on the window thread and waits for it.</summary>
        public static void Run(Action action)
        {
            Exception error = null;
            context.Send(_ =>
            {
                try
                {
                    action();
                }
                catch (Exception e)
                {
                    error = e;
                }
            }, null);
            if (error != null)
            {
                ExceptionDispatchInfo.Capture(error).Throw();
            }
        }

        public static T Run<T>(Func<T> func)
        {
            T result = default;
            Run(() => { result = func(); });
            return result;
        }

        /// <summary>
        /// Acts on the next form of type T once it is shown (inside its modal loop), the way a
        /// person answers a dialog. Call it on the window thread before the dialog opens.
        /// </summary>
        public static void WhenShown<T>(Action<T> answer) where T : Form
        {
            var timer = new System.Windows.Forms.Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                var form = Application.OpenForms.OfType<T>().LastOrDefault(f => f.Visible);
                if (form == null)
                {
                    return;
                }

                timer.Stop();
                timer.Dispose();
                answer(form);
            };
            timer.Start();
        }

        /// <summary>Lets the window thread handle its messages for a while.</summary>
        public static void Pump(int milliseconds = 100)
        {
            var until = DateTime.Now.AddMilliseconds(milliseconds);
            while (DateTime.Now < until)
            {
                Application.DoEvents();
                Thread.Sleep(10);
            }
        }

        /// <summary>Waits on the test thread until the condition holds, or fails.</summary>
        public static void WaitUntil(Func<bool> condition, int seconds = 20)
        {
            var until = DateTime.Now.AddSeconds(seconds);
            while (!condition())
            {
                Assert.True(DateTime.Now < until, "timed out");
                Thread.Sleep(50);
            }
        }

        /// <summary>A private field of a form, as the designer named it.</summary>
        public static T Field<T>(object owner, string name)
        {
            var field = owner.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public);
            return (T)field.GetValue(owner);
        }

        /// <summary>Calls a private method of a form, as its event handler would.</summary>
        public static object Call(object owner, string name, params object[] args)
        {
            var method = owner.GetType().GetMethod(name, BindingFlags.Instance | BindingFlags.Static | BindingFlags.NonPublic | BindingFlags.Public);
            return method.Invoke(owner, args);
        }

        /// <summary>A fresh data folder and user32 log for one test; returns the folder.</summary>
        public static string NewHome()
        {
            var home = Path.Combine(Path.GetTempPath(), "renvedor-test-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(home);
            Environment.SetEnvironmentVariable("XDG_CONFIG_HOME", home);
            Environment.SetEnvironmentVariable("USER32_LOG", Path.Combine(home, "user32.log"));
            return home;
        }
    }
}
