/*
 * Starts a node meeting server on a fixed port and points the program's om.ini at it with auto set
 * to 0. It then builds the main window through Program.Start on its own STA thread and runs that
 * window's message loop, so every test class in the "app" collection shares one window and one
 * server. The constructor blocks until the window's Shown event fires, failing after 30 seconds.
 * Get and Click reach the window's private fields and handlers by reflection, always through
 * Invoke on the UI thread. WaitFor and Xdotool poll and retry. Dispose shuts down the projector
 * server, then the window, then the node process.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Net.Sockets;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Sunshine;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Sunshine.Tests
{
    /// <summary>
    /// One program for the whole run, as a user starts it: the meeting server stand-in on a test
    /// port named in om.ini, then Program.Start's main window running on its own UI thread.
    /// </summary>
    public class AppFixture : IDisposable
    {
        /// <summary>
        /// The same port is passed to the node process and written to om.ini. WEB adds the
        /// /control/ path for tests that call the server directly.
        /// </summary>
        public const int PORT = 18090;
        public static readonly string WEB = "http://127.0.0.1:" + PORT + "/control/";
        /// <summary>
        /// Goes four directories up from the test binaries' folder, to the tree that holds
        /// stubs/meeting-server.
        /// </summary>
        public static readonly string Root = Path.GetFullPath(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "../../../.."));
        private readonly Process server;
        public MainForm.MainForm Form;
        public bool HomeShownAtStart;

        public AppFixture()
        {
            // The relative ./om.ini paths below then resolve in the test output folder.
            Directory.SetCurrentDirectory(AppDomain.CurrentDomain.BaseDirectory);
            OperateIniFile.WriteIniData("CONFIG", "web", "http://127.0.0.1:" + PORT, "./om.ini");
            OperateIniFile.WriteIniData("CONFIG", "auto", "0", "./om.ini");
            // StartServer returns only once the port accepts a connection, so the server is
            // listening before Program.Start runs.
            server = StartServer(PORT);

            ManualResetEvent ready = new ManualResetEvent(false);
            // Exceptions thrown on the UI thread can't reach this thread directly, so they are
            // kept here and checked after the wait.
            Exception failure = null;
            Thread ui = new Thread(() =>
            {
                try
                {
                    Form = global::MainForm.Program.Start();
                }
                catch (Exception e)
                {
                    failure = e;
                    // Signals at once so that a failed start doesn't make the constructor wait the
                    // full 30 seconds.
                    ready.Set();
                    return;
                }
                // Subscribed after Start returns but before Application.Run shows the form, so the
                // first Shown event can't be missed.
                Form.Shown += (s, e) =>
                {
                    // This runs on the UI thread, where Invoke calls the delegate directly. The
                    // home page counts as shown when the remote screening button is visible and
                    // the login submit button is not.
                    HomeShownAtStart = Get<Control>("btnRemoteScreening").Visible && !Get<Control>("btnLoginSubmit").Visible;
                    ready.Set();
                };
                Application.Run(Form);
            });
            // WinForms needs an STA thread. Because the thread is a background thread, it doesn't
            // keep the test process alive.
            ui.SetApartmentState(ApartmentState.STA);
            ui.IsBackground = true;
            ui.Start();
            Assert.True(ready.WaitOne(30000), "main window did not show");
            Assert.Null(failure);
        }

        /// <summary>
        /// Tries a TCP connect up to 100 times, 100 ms apart, which gives about 10 seconds. It
        /// returns the process on the first success and throws if none succeeds.
        /// </summary>
        public static Process StartServer(int _port)
        {
            ProcessStartInfo info = new ProcessStartInfo("node", Path.Combine(Root, "stubs/meeting-server/server.js") + " " + _port);
            info.UseShellExecute = false;
            Process p = Process.Start(info);
            for (int i = 0; i < 100; i++)
            {
                try
                {
                    using (new TcpClient("127.0.0.1", _port)) return p;
                }
                catch (SocketException)
                {
                    Thread.Sleep(100);
                }
            }
            throw new Exception("meeting server did not start");
        }

        /// <summary>Runs on the window's UI thread.</summary>
        public T UI<T>(Func<T> _func)
        {
            return (T)Form.Invoke(_func);
        }

        public void UI(Action _action)
        {
            Form.Invoke(_action);
        }

        /// <summary>A control or field of the main window, read on the UI thread.</summary>
        public T Get<T>(string _name)
        {
            // Reads a private instance field by name. A misspelled name makes GetField return
            // null, and the call then fails.
            return UI(() => (T)typeof(MainForm.MainForm).GetField(_name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(Form));
        }

        /// <summary>Calls one of the window's private handlers on the UI thread, as a click does.</summary>
        public void Click(string _handler)
        {
            MethodInfo m = typeof(MainForm.MainForm).GetMethod(_handler, BindingFlags.NonPublic | BindingFlags.Instance);
            // Handlers get null for both sender and event args, so they must not depend on either.
            UI(() => { m.Invoke(Form, new object[] { null, null }); });
        }

        public const string USER = "owner@test.cn", PWD = "secret", NICK = "主持人";

        /// <summary>Registers and logs in the program's user once, through MeetingLogic.</summary>
        public void EnsureLogin()
        {
            // Makes the login happen once per run, whichever test class constructs first.
            if (MeetingLogic.Instance().userInfo.Online) return;
            string msg = "";
            // The Register result is ignored, so a user that already exists on the server still
            // gets logged in.
            MeetingLogic.Instance().Register(USER, PWD, NICK, "1001", ref msg);
            Assert.Equal(0, MeetingLogic.Instance().Login(USER, PWD, ref msg));
        }

        public static bool WaitFor(Func<bool> _cond, int _ms = 10000)
        {
            // Checks every 50 ms. With the default 10000 that is up to 200 checks, plus one last
            // check after the loop, so a condition met at the deadline still passes.
            for (int waited = 0; waited < _ms; waited += 50)
            {
                if (_cond()) return true;
                Thread.Sleep(50);
            }
            return _cond();
        }

        /// <summary>Runs xdotool, again when it could not reach the display.</summary>
        public static string Xdotool(string _args)
        {
            for (int i = 0; ; i++)
            {
                ProcessStartInfo info = new ProcessStartInfo("xdotool", _args) { UseShellExecute = false, RedirectStandardOutput = true };
                using (Process p = Process.Start(info))
                {
                    string output = p.StandardOutput.ReadToEnd().Trim();
                    p.WaitForExit();
                    // At most 11 runs; the 11th returns its output whatever the exit code.
                    if (p.ExitCode == 0 || i == 10) return output;
                }
                Thread.Sleep(100);
            }
        }

        public void Dispose()
        {
            // Order: projector server first, then the window on its UI thread (errors ignored),
            // then the node process.
            ProjectorLogic.Instance().StopServer();
            try { UI(() => Form.Dispose()); } catch (Exception) { }
            if (!server.HasExited) server.Kill();
        }
    }

    /// <summary>
    /// Binds the "app" collection name to AppFixture, so the classes marked with it share one
    /// instance.
    /// </summary>
    [CollectionDefinition("app")]
    public class AppCollection : ICollectionFixture<AppFixture>
    {
    }
}
