/*
 * Calls the meeting server through MeetingLogic and through the register and login pages of the
 * main window, and checks the results and the error messages. The calls return 0 on success and
 * otherwise fill msg. Most tests first make sure the fixture's user is logged in, create a
 * meeting, use it and close it again, so the shared server keeps few leftovers. The login test
 * also checks what the window stores in om.ini.
 */
using System;
using System.Collections.Generic;
using DevExpress.XtraEditors;
using DevExpress.XtraBars.Navigation;
using Xunit;

namespace Sunshine.Tests
{
    [Collection("app")]
    public class ServerJobTests
    {
        private readonly AppFixture app;

        public ServerJobTests(AppFixture _app)
        {
            app = _app;
        }

        [Fact]
        public void RegisterRefusesTakenName()
        {
            // Eight hex characters from a new Guid give a name no earlier run has taken.
            string user = "reg" + Guid.NewGuid().ToString("N").Substring(0, 8) + "@test.cn";
            string msg = "";
            Assert.Equal(0, MeetingLogic.Instance().Register(user, "pw", "新人", "1001", ref msg));
            Assert.NotEqual(0, MeetingLogic.Instance().Register(user, "pw", "新人", "1001", ref msg));
            Assert.NotEqual("", msg);

            // from the window: while the registration runs its submit button takes no click
            app.Click("linkLabelJumpToRegister_Click");
            foreach (string field in new[] { "teRegisterPwd", "teRegisterPwd1" }) app.UI(() => app.Get<TextEdit>(field).Text = "pw");
            // The "w" prefix gives the window's registration a second new name, separate from the
            // one just taken above.
            app.UI(() => app.Get<TextEdit>("teRegisterUser").Text = "w" + user);
            app.UI(() => app.Get<TextEdit>("teRegisterNick").Text = "新人");
            app.UI(() => app.Get<TextEdit>("teRegisterOrginzeCode").Text = "1001");
            SimpleButton submit = app.Get<SimpleButton>("btnRegisterSubmit");
            // The click and the read of Enabled run in one UI call, so the button is checked while
            // the registration is still running. It must be disabled then, and enabled again once
            // page 2 shows.
            Assert.False(app.UI(() => { app.Click("btnRegisterSubmit_Click"); return submit.Enabled; }));
            Assert.True(AppFixture.WaitFor(() => app.UI(() => app.Get<NavigationFrame>("mainNavFrame").SelectedPageIndex) == 2));
            Assert.True(app.UI(() => submit.Enabled));
            app.Click("btnLoginCancel_Click");
        }

        [Fact]
        public void LoginFromWindowChecksMailAndPasswordAndRemembersUser()
        {
            string msg = "";
            // The result is ignored, because the fixture's user may already exist from an earlier
            // run.
            MeetingLogic.Instance().Register(AppFixture.USER, AppFixture.PWD, AppFixture.NICK, "1001", ref msg);
            Func<string> error = () => app.UI(() => app.Get<LabelControl>("lbLoginErrorMsg").Text);

            app.UI(() => app.Get<TextEdit>("teLoginUser").Text = "not-a-mail");
            app.Click("btnLoginSubmit_Click");
            Assert.Equal("请输入正确的邮箱地址！", error());

            app.UI(() => app.Get<TextEdit>("teLoginUser").Text = AppFixture.USER);
            app.UI(() => app.Get<TextEdit>("teLoginPwd").Text = "wrong");
            app.Click("btnLoginSubmit_Click");
            // The prefix "登录信息: " is 6 characters, so a length above 6 means the server's own
            // reason follows it.
            Assert.True(AppFixture.WaitFor(() => error().StartsWith("登录信息: ") && error().Length > 6));

            app.UI(() => app.Get<TextEdit>("teLoginPwd").Text = AppFixture.PWD);
            app.UI(() => app.Get<CheckEdit>("ceLoginAutoLogin").Checked = true);
            app.Click("btnLoginSubmit_Click");
            Assert.True(AppFixture.WaitFor(() => app.UI(() => app.Get<HyperlinkLabelControl>("loginLinkLabel").Text) == AppFixture.NICK));
            Assert.Equal(0, app.UI(() => app.Get<NavigationFrame>("mainNavFrame").SelectedPageIndex));
            Assert.True(MeetingLogic.Instance().userInfo.Online);
            Assert.Equal(AppFixture.USER, OperateIniFile.ReadIniData("CONFIG", "user", "", "./om.ini"));
            Assert.Equal("1", OperateIniFile.ReadIniData("CONFIG", "auto", "", "./om.ini"));
            Assert.Equal(MeetingLogic.Instance().userInfo.Key, OperateIniFile.ReadIniData("CONFIG", "key", "", "./om.ini"));
            // Auto login is turned off again so later starts of the application do not log in by
            // themselves.
            OperateIniFile.WriteIniData("CONFIG", "auto", "0", "./om.ini");

            // the password is kept protected, and the login link fills it in again
            Assert.NotEqual(AppFixture.PWD, OperateIniFile.ReadIniData("CONFIG", "pwd", "", "./om.ini"));
            app.UI(() => app.Get<TextEdit>("teLoginPwd").Text = "");
            app.Click("loginLinkLabel_Click");
            Assert.Equal(AppFixture.PWD, app.UI(() => app.Get<TextEdit>("teLoginPwd").Text));
            app.Click("btnLoginCancel_Click");
        }

        [Fact]
        public void CreatedMeetingIsJoinedByItsShareCode()
        {
            app.EnsureLogin();
            MeetingInfo created = new MeetingInfo();
            string msg = "";
            Assert.Equal(0, MeetingLogic.Instance().FastCreateMeeting("data", ref created, ref msg));
            Assert.Matches(@"^\d{6}$", created.password);

            MeetingInfo joined = new MeetingInfo();
            Assert.Equal(0, MeetingLogic.Instance().JoinMeetingByPwd(created.password, ref joined, ref msg));
            Assert.Equal(created.id, joined.id);
            Assert.Equal(AppFixture.USER, joined.creator);
            // A successful join makes the filled MeetingInfo object itself the current meeting,
            // not a copy of it.
            Assert.Same(joined, MeetingLogic.Instance().CurrentMeeting);

            // The wrong password is picked to differ from the real one, so the join must fail
            // whatever the server created.
            string bad = created.password == "000000" ? "000001" : "000000";
            Assert.NotEqual(0, MeetingLogic.Instance().JoinMeetingByPwd(bad, ref joined, ref msg));
            Assert.NotEqual("", msg);
            MeetingLogic.Instance().FastCloseMeeting(created.id.ToString(), ref msg);
        }

        [Fact]
        public void OtherCallsAnswerErrorsForUnknownMeetingOrUser()
        {
            app.EnsureLogin();
            string msg = "";
            // The meeting id and user name here are only expected not to exist on the test server.
            Assert.NotEqual(0, MeetingLogic.Instance().FastCloseMeeting("987654321", ref msg));
            Assert.NotEqual("", msg);
            Assert.NotEqual(0, MeetingLogic.Instance().Invite("987654321", new List<UserInfo> { new UserInfo { Name = "nobody@test.cn" } }, ref msg));

            List<MeetingInfo> meetings = new List<MeetingInfo>();
            Assert.Equal(0, MeetingLogic.Instance().GetMeetingList(ref meetings, ref msg));
            List<UserInfo> users = new List<UserInfo>();
            Assert.Equal(0, MeetingLogic.Instance().GetUsers(MeetingLogic.Instance().userInfo.Company.CompanyID, ref users, ref msg));
            Assert.Contains(users, u => u.Name == AppFixture.USER);
        }

        [Fact]
        public void CreatorSetsParametersAndModesOfTheMeeting()
        {
            app.EnsureLogin();
            MeetingInfo meeting = new MeetingInfo();
            string msg = "";
            Assert.Equal(0, MeetingLogic.Instance().FastCreateMeeting("data", ref meeting, ref msg));
            Assert.Equal(0, MeetingLogic.Instance().JoinMeetingByPwd(meeting.password, ref meeting, ref msg));

            List<VideoParamSrv> video = new List<VideoParamSrv>(), data = new List<VideoParamSrv>();
            List<AudioParamSrv> audio = new List<AudioParamSrv>();
            uint mvp = 0, mdp = 0, map = 0;
            Assert.Equal(0, MeetingLogic.Instance().GetParamList(meeting.id.ToString(), ref video, ref data, ref audio, ref mvp, ref mdp, ref map, ref msg));
            Assert.NotEmpty(video);
            Assert.NotEmpty(audio);
            // The chosen resolution must differ from the meeting's current "width*height",
            // otherwise the later check could pass without any change. If the first entry matches,
            // the second is taken, which needs at least two entries.
            VideoParamSrv chosen = video[0].Resolution == meeting.VideoParam.nPicWidth + "*" + meeting.VideoParam.nPicHeight ? video[1] : video[0];
            Assert.Equal(0, MeetingLogic.Instance().SetMeetingParam(meeting.id.ToString(), chosen, data[0], audio[0], true, ref msg));
            MeetingInfo changed = new MeetingInfo();
            Assert.Equal(0, MeetingLogic.Instance().JoinMeetingByPwd(meeting.password, ref changed, ref msg));
            // The joined meeting reports its video parameters as one string that starts with the
            // resolution and a "|".
            Assert.StartsWith(chosen.Resolution + "|", changed.videoparam);

            // These calls take no meeting id, so they act on the current meeting set by the join
            // above.
            Assert.Equal(0, MeetingLogic.Instance().ChangeShowMode("mainshow", ref msg));
            Assert.Equal(0, MeetingLogic.Instance().ChangeMeetingType(MeetingInfo.TYPE_MIX, ref msg));
            Assert.Equal(0, MeetingLogic.Instance().RequestComment(true, ref msg));
            Assert.Equal(0, MeetingLogic.Instance().UserFeedback("很好用", "owner@test.cn", ref msg));
            MeetingLogic.Instance().FastCloseMeeting(meeting.id.ToString(), ref msg);
        }
    }
}
