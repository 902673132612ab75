/*
 * Sets up, once per test run, what all tests share: the programs' assemblies registered with
 * ComRuntime, ENCX_SDK pointed at a fresh temporary copy of the shipped SDK folder, and one STA
 * thread running a message loop. Every form is created and used on that thread. Tests call the
 * empty Start only so that the static constructor has run. OnUi marshals work onto that thread,
 * Get and Call reach private members by reflection, and WaitUntil polls a condition there.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using ComHost;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace ENCX.Tests
{
    /// <summary>
    /// What every test needs first: the COM-runtime stand-in registered before program code is
    /// compiled, the SDK folder on a temporary copy of the shipped one, and one UI thread for the
    /// forms.
    /// </summary>
    public static class Harness
    {
        private static readonly Control s_ui;

        static Harness()
        {
            string bin = Path.GetDirectoryName(typeof(Harness).Assembly.Location);
            foreach (string program in new[] { "DotNetDongleMonitoring.exe", "InstallLooseCells.exe", "RouteChecker.exe" })
            {
                ComRuntime.Register(Assembly.LoadFrom(Path.Combine(bin, program)));
            }
            // Each run works on its own copy, so cells that tests write or install never change
            // the shipped folder.
            Environment.SetEnvironmentVariable("ENCX_SDK", CopyOf(Path.Combine(bin, "..", "stubs", "ENCX", "ENCX SDK")));
            Control ui = null;
            ManualResetEvent ready = new ManualResetEvent(false);
            Thread thread = new Thread(() =>
            {
                ui = new Control();
                // CreateControl gives the control its window handle on this thread, which Invoke
                // needs in order to reach the thread.
                ui.CreateControl();
                ready.Set();
                // The message loop keeps processing Invoke calls until the process ends;
                // IsBackground lets the process exit without stopping it.
                Application.Run();
            }) { IsBackground = true };
            thread.SetApartmentState(ApartmentState.STA);
            thread.Start();
            // Blocks until the control exists, so s_ui is set before any test calls OnUi.
            ready.WaitOne();
            s_ui = ui;
        }

        public static void Start()
        {
        }

        public static T OnUi<T>(Func<T> f)
        {
            return (T)s_ui.Invoke(f);
        }

        public static void OnUi(Action a)
        {
            s_ui.Invoke(a);
        }

        public static object Get(object target, string field)
        {
            // Finds public or private instance fields; a name with no such field makes GetField
            // return null, and GetValue then throws.
            return target.GetType().GetField(field, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic).GetValue(target);
        }

        public static object Call(object target, string method, params object[] args)
        {
            // Only non-public instance methods are searched, such as a control's protected
            // OnMouseMove.
            return target.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(target, args);
        }

        public static void WaitUntil(Func<bool> done)
        {
            Stopwatch watch = Stopwatch.StartNew();
            // The condition is evaluated on the UI thread every 50 ms, and the test fails once 30
            // seconds have passed.
            while (!OnUi(done))
            {
                Assert.True(watch.Elapsed < TimeSpan.FromSeconds(30), "timed out");
                Thread.Sleep(50);
            }
        }

        public static string CopyOf(string folder)
        {
            string copy = Path.Combine(Path.GetTempPath(), "encx-" + Guid.NewGuid().ToString("N"));
            foreach (string file in Directory.GetFiles(folder, "*", SearchOption.AllDirectories))
            {
                // Drops the folder prefix and its separator, so folder X and file X\a\b.txt give
                // copy\a\b.txt.
                string target = Path.Combine(copy, file.Substring(folder.Length + 1));
                Directory.CreateDirectory(Path.GetDirectoryName(target));
                File.Copy(file, target);
            }
            return copy;
        }
    }
}
