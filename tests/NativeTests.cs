/*
 * Checks OperateIniFile on a temp file, broadcast creation through the window, and download
 * session status built from getdownroutesimple notes. The broadcast check uses a local TcpListener
 * as the reachable rtmp endpoint. The session check feeds those notes straight into MeetingLogic.
 */
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Sockets;
using Xunit;

namespace Sunshine.Tests
{
    [Collection("app")]
    public class NativeTests
    {
        private readonly AppFixture app;

        public NativeTests(AppFixture _app)
        {
            app = _app;
        }

        [Fact]
        public void IniWritesAndReadsExistingFileOnly()
        {
            string path = Path.GetTempFileName();
            // The file starts with a comment line and holds a lowercase key, to check that writes
            // keep the comment and that lookups ignore case.
            File.WriteAllText(path, "; 设置\n[CONFIG]\nweb = http://a\n");
            Assert.True(OperateIniFile.WriteIniData("CONFIG", "Nick", "张三", path));
            // Writes into a section that exists and into one that doesn't; both must succeed.
            Assert.True(OperateIniFile.WriteIniData("DEVICE", "audio", "麦克风", path));
            Assert.Equal("张三", OperateIniFile.ReadIniData("CONFIG", "Nick", "", path));
            // "config" and "WEB" find the "web" key, so section and key names match without regard
            // to case.
            Assert.Equal("http://a", OperateIniFile.ReadIniData("config", "WEB", "", path));
            Assert.Equal("麦克风", OperateIniFile.ReadIniData("DEVICE", "audio", "", path));
            // A missing key gives back the default passed in.
            Assert.Equal("none", OperateIniFile.ReadIniData("DEVICE", "video", "none", path));
            Assert.StartsWith("; 设置", File.ReadAllText(path));
            File.Delete(path);

            // Once the file is gone, a write returns false. The read then returns "" rather than
            // the default "x".
            Assert.False(OperateIniFile.WriteIniData("CONFIG", "Nick", "x", path));
            Assert.Equal("", OperateIniFile.ReadIniData("CONFIG", "Nick", "x", path));
        }

        [Fact]
        public void BroadcastChecksAddressAndStartsOnlyWithReachableServer()
        {
            // An http address is refused by format, with the rtmp message, before any connection
            // is tried.
            app.UI(() => app.Get<DevExpress.XtraEditors.TextEdit>("teBoardcastServerAddr").Text = "http://127.0.0.1/live");
            app.Click("btnBoardcastCreate_Click");
            Assert.Equal("请输入rtmp格式的直播服务器地址", app.UI(() => app.Get<DevExpress.XtraEditors.LabelControl>("lbBoardcastErrMsg").Text));

            // Port 0 lets the system choose a free port. Accepting TCP connections is enough to
            // count as a reachable server.
            TcpListener listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            int port = ((IPEndPoint)listener.LocalEndpoint).Port;
            app.UI(() => app.Get<DevExpress.XtraEditors.TextEdit>("teBoardcastServerAddr").Text = "rtmp://127.0.0.1:" + port + "/live");
            app.Click("btnBoardcastCreate_Click");
            // A started broadcast shows its label and switches to page 1.
            Assert.Equal("【直播中】", app.UI(() => app.Get<DevExpress.XtraEditors.LabelControl>("lbScreeningPwd").Text));
            Assert.Equal(1, app.UI(() => app.Get<DevExpress.XtraBars.Navigation.NavigationFrame>("mainNavFrame").SelectedPageIndex));
            app.Click("btnScreeningExit_Click");
            Assert.Equal(0, app.UI(() => app.Get<DevExpress.XtraBars.Navigation.NavigationFrame>("mainNavFrame").SelectedPageIndex));
            listener.Stop();

            // The listener has stopped, so the same address now fails with the cannot-connect
            // message.
            app.Click("btnBoardcastCreate_Click");
            Assert.Equal("无法连接直播服务器，请确认地址是否正确!", app.UI(() => app.Get<DevExpress.XtraEditors.LabelControl>("lbBoardcastErrMsg").Text));
        }

        [Fact]
        public void SessionStatusFollowsDownloadRoutes()
        {
            // An audio-only download route for session 4711 must appear as a session that is not
            // local.
            MeetingLogic.Instance().CommandNote("1", null, null, "getdownroutesimple",
                "state=0&status=start&type=data&videonum=0&audionum=1&asession0=4711&aip0=127.0.0.1&akey0=k1&aport0=5000&ashow0=True");
            Dictionary<int, SessionMointor> status = new Dictionary<int, SessionMointor>();
            MeetingLogic.Instance().GetLocalSessionStatus(ref status);
            Assert.True(status.ContainsKey(4711));
            Assert.False(status[4711].islocal);

            MeetingLogic.Instance().CommandNote("1", null, null, "getdownroutesimple", "state=0&status=start&type=data&videonum=0&audionum=0");
            // Cleared first, so only what the second call fills in is checked. With audionum=0,
            // session 4711 must be gone.
            status.Clear();
            MeetingLogic.Instance().GetLocalSessionStatus(ref status);
            Assert.False(status.ContainsKey(4711));
        }
    }
}
