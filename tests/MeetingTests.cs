/*
 * Drives the shared window through remote projection meetings on the node server, with a second
 * client played by Peer. The helpers wait until the window shows what the server pushed. JoinPeer
 * waits for the user list and SharingPeer for a video panel. SessionOf reads session ids out of
 * the route table the peer received. Downloading asks MeetingLogic whether a session exists and is
 * not local. Each test closes its peer and leaves the meeting, so the next one starts on page 0.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraBars.Docking2010;
using DevExpress.XtraBars.Navigation;
using DevExpress.XtraEditors;
using Xunit;

namespace Sunshine.Tests
{
    /// <summary>
    /// The program in a remote projection meeting with a second client.
    /// </summary>
    [Collection("app")]
    public class MeetingTests
    {
        private readonly AppFixture app;

        public MeetingTests(AppFixture _app)
        {
            app = _app;
            // Runs for every test, but EnsureLogin returns at once after the first login.
            app.EnsureLogin();
        }

        private static string NewName()
        {
            // A fresh address each call, so every peer registers as a new user.
            return "u" + Guid.NewGuid().ToString("N").Substring(0, 8) + "@test.cn";
        }

        private int Page()
        {
            // The tests expect index 1 while in a meeting and 0 after leaving.
            return app.UI(() => app.Get<NavigationFrame>("mainNavFrame").SelectedPageIndex);
        }

        /// <summary>Creates a meeting from the remote projection page and joins it by its share code.</summary>
        private int CreateAndJoinFromWindow()
        {
            // Creating a meeting puts its share code in teRemoteIntroPwd and in the intro message.
            // Joining then uses that same code from the text box.
            app.Click("linkLabelRemoteIntroCreate_Click");
            string code = app.UI(() => app.Get<TextEdit>("teRemoteIntroPwd").Text);
            Assert.Contains("共享码 【" + code + "】", app.UI(() => app.Get<LabelControl>("lbRemoteIntroErrorMsg").Text));
            app.Click("btnRemoteIntroJoin_Click");
            Assert.Equal(1, Page());
            Assert.Equal(code, app.UI(() => app.Get<LabelControl>("lbScreeningPwd").Text));
            // The meeting id comes from MeetingLogic, since the window shows only the share code.
            return MeetingLogic.Instance().CurrentMeeting.id;
        }

        private void LeaveMeeting()
        {
            // Both steps run in one Invoke, so the window is on page 0 when this returns.
            app.UI(() =>
            {
                MeetingLogic.Instance().StopMeetingThread();
                app.Get<NavigationFrame>("mainNavFrame").SelectedPageIndex = 0;
            });
        }

        /// <summary>A second client joins; the program has seen it once the user list shows it.</summary>
        private Peer JoinPeer(int _meetingId, string _nick)
        {
            Peer peer = new Peer(NewName(), _nick);
            peer.Join(_meetingId);
            Assert.True(AppFixture.WaitFor(() => UserListHas(_nick)));
            return peer;
        }

        /// <summary>A second client joins and shares; the program has seen it once it shows the peer's panel.</summary>
        private Peer SharingPeer(int _meetingId, string _nick, out uint _video)
        {
            Peer peer = JoinPeer(_meetingId, _nick);
            // The peer asks the server to share, which should make the program open a panel for
            // it.
            peer.Command(_meetingId, "requestshare", "key=" + peer.Key + "&meetingid=" + _meetingId + "&share=1");
            Assert.True(AppFixture.WaitFor(() => PanelShows(_nick)));
            _video = SessionOf(peer, "vsession");
            return peer;
        }

        /// <summary>The peer leaves; the program has seen it once the user list drops it.</summary>
        private void ClosePeer(Peer _peer)
        {
            _peer.Close();
            Assert.True(AppFixture.WaitFor(() => !UserListHas(_peer.Nick)));
        }

        private bool PanelShows(string _name)
        {
            // A panel counts only when its status is set and its name equals the nick.
            return app.UI(() => app.Get<global::MainForm.LBPanel[]>("m_LbVideoPanel").Any(p => p.status && p.name == _name));
        }

        private bool UserListHas(string _nick)
        {
            // DataSource is null before any user list arrives and is then treated as empty.
            return app.UI(() => ((List<UserInfo>)app.Get<ListBoxControl>("listBoxUsers").DataSource ?? new List<UserInfo>()).Any(u => u.Nick == _nick));
        }

        private static bool Downloading(uint _session)
        {
            Dictionary<int, SessionMointor> status = new Dictionary<int, SessionMointor>();
            MeetingLogic.Instance().GetLocalSessionStatus(ref status);
            // A session that is present but not local is a download. A missing or local session
            // gives false. The uint id is cast because the status keys are int.
            return status.ContainsKey((int)_session) && !status[(int)_session].islocal;
        }

        /// <summary>The peer's own session of the given route field, from the route table it was sent.</summary>
        private static uint SessionOf(Peer _peer, string _field)
        {
            string route = null;
            // The matching content is assigned to route inside the predicate, so route holds the
            // first getroutesimple table that names the peer's key.
            Assert.True(_peer.Got("command", o => (string)o["command"] == "getroutesimple" && (route = (string)o["content"]).Contains(_peer.Key)));
            Dictionary<string, string> param = new Dictionary<string, string>();
            http.SPLIT(route, ref param);
            // Finds the ckeyN entry holding the peer's key and keeps N. For example, ckey1
            // matching gives "1", and then vsession1 or asession1 is read.
            string index = param.First(kv => kv.Key.StartsWith("ckey") && kv.Value == _peer.Key).Key.Substring(4);
            return Convert.ToUInt32(param[_field + index]);
        }

        /// <summary>Clicks a control bar button as a user does and answers its question with No.</summary>
        private void DeclineButton(WindowsUIButtonPanel _buttons, int _index)
        {
            Point p = app.UI(() =>
            {
                // Cells is a private method that pairs each button with its drawn rectangle. It is
                // the only way here to get a button's screen position.
                var cells = (List<KeyValuePair<DevExpress.XtraEditors.ButtonPanel.BaseButton, Rectangle>>)typeof(WindowsUIButtonPanel).GetMethod("Cells", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(_buttons, null);
                Rectangle r = cells.First(c => c.Key == _buttons.Buttons[_index]).Value;
                // The button's centre in screen coordinates, because xdotool moves the pointer in
                // screen space.
                return _buttons.PointToScreen(new Point(r.X + r.Width / 2, r.Y + r.Height / 2));
            });
            // under Xvfb the first click on the window now and then reaches no control, so it is repeated
            Func<Form> question = () => app.UI(() => Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Modal));
            // Each try clicks once and then waits up to 3 seconds for a modal form. The outer
            // WaitFor repeats the click until one opens.
            Assert.True(AppFixture.WaitFor(() => { AppFixture.Xdotool("mousemove " + p.X + " " + p.Y + " click 1"); return AppFixture.WaitFor(() => question() != null, 3000); }));
            // Answers the question by pressing its button captioned "No".
            app.UI(() => question().Controls.OfType<Button>().First(b => b.Text == "No").PerformClick());
            Assert.True(AppFixture.WaitFor(() => question() == null));
        }

        [Fact]
        public void ServerRoutesOpenAndReleaseVideoPanelsAndDownloads()
        {
            int id = CreateAndJoinFromWindow();
            uint video;
            Peer peer = SharingPeer(id, "来宾甲", out video);
            // Once the panel shows, the program downloads the peer's video and hides the remote
            // cover picture.
            Assert.True(Downloading(video));
            Assert.True(app.UI(() => !app.Get<PictureEdit>("peRemoteCover").Visible));

            // share=0 from the peer has to close the panel and end the download.
            peer.Command(id, "requestshare", "key=" + peer.Key + "&meetingid=" + id + "&share=0");
            Assert.True(AppFixture.WaitFor(() => !PanelShows("来宾甲")));
            Assert.False(Downloading(video));

            ClosePeer(peer);
            LeaveMeeting();
        }

        [Fact]
        public void LeavingWhilePeerSharesReleasesItsPanelAndJoiningAgainRestartsIt()
        {
            int id = CreateAndJoinFromWindow();
            uint video;
            Peer peer = SharingPeer(id, "来宾丁", out video);

            // LeaveMeeting runs synchronously, so the panel is already released when it returns.
            LeaveMeeting();
            Assert.False(PanelShows("来宾丁"));
            // Rejoins with the share code still left in teRemoteIntroPwd. The peer's panel and
            // download must come back.
            app.Click("btnRemoteIntroJoin_Click");
            Assert.True(AppFixture.WaitFor(() => PanelShows("来宾丁") && Downloading(video)));

            ClosePeer(peer);
            LeaveMeeting();
        }

        [Fact]
        public void QualityItemSetsTheMeetingsVideoPresetForLaterMembers()
        {
            int id = CreateAndJoinFromWindow();
            // The preset is set before the peer joins, so the peer must get 1920*1080 in a command
            // content.
            app.Click("barCheckItemSuperHigh_CheckedChanged");
            Peer peer = JoinPeer(id, "来宾戊");
            Assert.True(peer.Got("command", o => ((string)o["content"]).Contains("videoparam=1920*1080")));
            // A change while the peer is already in the meeting is pushed to it as 640*360.
            app.Click("barCheckItemFluency_CheckedChanged");
            Assert.True(peer.Got("command", o => ((string)o["content"]).Contains("videoparam=640*360")));
            ClosePeer(peer);
            LeaveMeeting();
        }

        [Fact]
        public void ChatTravelsBetweenTheClients()
        {
            int id = CreateAndJoinFromWindow();
            Peer peer = JoinPeer(id, "来宾乙");

            // The space and '&' test encoding both ways. The window shows incoming lines as "nick:
            // message".
            peer.Chat(id, "大家好 & 欢迎");
            Assert.True(AppFixture.WaitFor(() => app.UI(() => app.Get<RichTextBox>("rtbChatMessage").Text).Contains("来宾乙: 大家好 & 欢迎")));

            app.UI(() => app.Get<TextBox>("tbChatToSend").Text = "收到");
            // The program's own line gets a different prefix. The peer must get the message with
            // the fixture's NICK as sender.
            app.Click("btnChatSend_Click");
            Assert.Contains("我：收到", app.UI(() => app.Get<RichTextBox>("rtbChatMessage").Text));
            Assert.True(peer.Got("chat", o => (string)o["message"] == "收到" && (string)o["from"]["nick"] == AppFixture.NICK));
            ClosePeer(peer);
            LeaveMeeting();
        }

        [Fact]
        public void ShareAndSpeakRequestsStartUploadsAndCreatorMutesOthers()
        {
            int id = CreateAndJoinFromWindow();
            Peer peer = JoinPeer(id, "来宾丙");
            WindowsUIButtonPanel buttons = app.Get<WindowsUIButtonPanel>("winUIBtnControl");
            string error = "";

            // declining the question leaves both buttons unchecked, with nothing requested
            DeclineButton(buttons, 0);
            DeclineButton(buttons, 1);
            // After both refusals neither button is checked, the caption stays the idle one, and
            // MeetingLogic isn't sharing.
            Assert.False(app.UI(() => ((WindowsUIButton)buttons.Buttons[0]).IsChecked || ((WindowsUIButton)buttons.Buttons[1]).IsChecked));
            Assert.Equal("开始投影", app.UI(() => ((WindowsUIButton)buttons.Buttons[0]).Caption));
            Assert.False(MeetingLogic.Instance().Sharing);

            // Sharing turns on asynchronously, so the test waits for Sharing and then for the
            // checked button. The peer's route then marks an upload in slot 0 or slot 1, depending
            // on member order.
            Assert.True(MeetingLogic.Instance().NRequestShare(true, ref error));
            Assert.True(AppFixture.WaitFor(() => MeetingLogic.Instance().Sharing));
            Assert.True(AppFixture.WaitFor(() => app.UI(() => ((WindowsUIButton)buttons.Buttons[0]).IsChecked)));
            Assert.True(peer.Got("command", o => ((string)o["content"]).Contains("vup0=True") || ((string)o["content"]).Contains("vup1=True")));

            Assert.True(MeetingLogic.Instance().NRequestSpeak(true, "default", "default", ref error));
            Assert.True(AppFixture.WaitFor(() => app.UI(() => ((WindowsUIButton)buttons.Buttons[1]).IsChecked)));

            // The peer asks to speak, and the program starts downloading the peer's audio session.
            peer.Command(id, "requestspeak", "key=" + peer.Key + "&meetingid=" + id + "&request=on&withvideo=default&other=default");
            uint audio = SessionOf(peer, "asession");
            Assert.True(AppFixture.WaitFor(() => Downloading(audio)));
            // The program, as creator, calls with other set to "off", which mutes the peer, so
            // that audio download has to end.
            Assert.True(MeetingLogic.Instance().NRequestSpeak(true, "default", "off", ref error));
            Assert.True(AppFixture.WaitFor(() => !Downloading(audio)));

            Assert.True(MeetingLogic.Instance().NRequestShare(false, ref error));
            Assert.True(AppFixture.WaitFor(() => !MeetingLogic.Instance().Sharing));
            ClosePeer(peer);
            LeaveMeeting();
        }

        [Fact]
        public void MemberExitsAndClosingCreatorSendsMembersHome()
        {
            // This time the peer creates the meeting through fastcreatemeeting, so the program
            // joins only as a member.
            Peer creator = new Peer(NewName(), "发起人");
            Dictionary<string, string> param = new Dictionary<string, string>();
            string web = AppFixture.WEB;
            http.SPLIT(http.GET(web + "fastcreatemeeting", new Dictionary<string, string> { { "key", creator.Key }, { "type", "data" } }, 5000), ref param);
            creator.Join(Convert.ToInt32(param["meetingid"]));

            // The meeting password goes into the same box that holds share codes.
            app.UI(() => app.Get<TextEdit>("teRemoteIntroPwd").Text = param["password"]);
            app.Click("btnRemoteIntroJoin_Click");
            Assert.Equal(1, Page());
            // Exiting returns to page 0 and must send the creator a leave message carrying the
            // program's nick.
            app.Click("btnScreeningExit_Click");
            Assert.Equal(0, Page());
            Assert.True(creator.Got("leave", o => (string)o["from"]["nick"] == AppFixture.NICK));

            app.Click("btnRemoteIntroJoin_Click");
            Assert.Equal(1, Page());
            // The creator closes the meeting through the server. The program must go home by
            // itself and reset CurrentMeeting.id to 0.
            http.GET(web + "closemeeting", new Dictionary<string, string> { { "key", creator.Key }, { "meetingid", param["meetingid"] } }, 5000);
            Assert.True(AppFixture.WaitFor(() => Page() == 0));
            Assert.Equal(0, MeetingLogic.Instance().CurrentMeeting.id);
            creator.Close();
        }

        [Fact]
        public void OwnRouteStartsOnlyTheUploadsItTurnsOn()
        {
            // A hand-built route table for meeting 7 whose only member, ckey0, is the program's
            // own key. The vup0 and aup0 flags appended below then switch the program's own
            // uploads.
            string route = "state=0&meetingid=7&name=n&at=t&status=start&type=data&videoparam=640*360|15|500|1|1|1&audioparam=8000|1|20"
                + "&dataparam=640*360|15|500|1|1|1&voiceactive=0&password=000007&creator=x&num=1&vsession0=71&nickname0=me&vkey0=vk"
                + "&vip0=127.0.0.1&vport0=5000&asession0=72&akey0=ak&aip0=127.0.0.1&aport0=5000&ckey0=" + MeetingLogic.Instance().userInfo.Key;
            Func<bool> uploading = () =>
            {
                Dictionary<int, SessionMointor> status = new Dictionary<int, SessionMointor>();
                MeetingLogic.Instance().GetLocalSessionStatus(ref status);
                // An upload is any local session in MeetingLogic's status.
                return status.Values.Any(s => s.islocal);
            };

            // The note is fed straight to CommandNote without the server. With both flags False,
            // no upload starts.
            MeetingLogic.Instance().CommandNote("7", null, null, "getroutesimple", route + "&vup0=False&aup0=False");
            Assert.False(uploading());
            MeetingLogic.Instance().CommandNote("7", null, null, "getroutesimple", route + "&vup0=False&aup0=True");
            // aup0=True starts only the audio upload, and the speak button (index 1) becomes
            // checked.
            Assert.True(uploading());
            Assert.True(AppFixture.WaitFor(() => app.UI(() => ((WindowsUIButton)app.Get<WindowsUIButtonPanel>("winUIBtnControl").Buttons[1]).IsChecked)));
            // the route turned off under a new key stops the upload and starts nothing
            MeetingLogic.Instance().CommandNote("7", null, null, "getroutesimple", route.Replace("akey0=ak", "akey0=ak2") + "&vup0=False&aup0=False");
            Assert.False(uploading());
            LeaveMeeting();
            // Leaving must also leave no local session behind.
            Assert.False(uploading());
        }
    }
}
