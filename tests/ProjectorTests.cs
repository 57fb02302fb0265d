/*
 * Checks the projector and face-to-face paths from the main window and from ProjectorLogic and
 * MeetingLogic directly. A projector password encodes the projector's address. The face-to-face
 * pages create or take such a password, join meeting 1 and leave again. Full screen is entered
 * from standby and left again with real key presses sent through xdotool. Every class in the "app"
 * collection shares one AppFixture, and xUnit runs them one after another, so each test returns to
 * the home page or puts back whatever shared state it changed.
 */
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraBars.Navigation;
using Xunit;

namespace Sunshine.Tests
{
    [Collection("app")]
    public class ProjectorTests
    {
        private readonly AppFixture app;

        public ProjectorTests(AppFixture _app)
        {
            app = _app;
        }

        [Fact]
        public void PasswordEncodesProjectorAddressIntoServerUrl()
        {
            // On this machine a fresh password is always "000001", and it maps to the local server
            // below.
            string pwd = ProjectorLogic.Instance().CreatePassword();
            Assert.Equal("000001", pwd);
            Assert.True(ProjectorLogic.Instance().SetPassword(pwd));
            Assert.Equal("http://127.0.0.1:8091", ProjectorLogic.Instance().SERVER_URL);

            Assert.True(ProjectorLogic.Instance().SetPassword("168012"));
            Assert.Equal("http://127.0.168.12:8091", ProjectorLogic.Instance().SERVER_URL);
            Assert.False(ProjectorLogic.Instance().SetPassword("256001"));
            Assert.False(ProjectorLogic.Instance().SetPassword("12345"));
            Assert.False(ProjectorLogic.Instance().SetPassword("12345a"));
        }

        [Fact]
        public void FaceToFaceCreatesPasswordJoinsAndReturns()
        {
            app.Click("linkFaceCreate_Click");
            string pwd = app.UI(() => app.Get<TextEdit>("teFaceIntroPwd").Text);
            Assert.Equal("000001", pwd);

            // A four-digit password is turned away by its format on the page itself, before any
            // join is tried.
            app.UI(() => app.Get<TextEdit>("teFaceIntroPwd").Text = "1234");
            app.Click("btnFaceIntroJoin_Click");
            Assert.Equal("密码格式，发生错误请重试！", app.UI(() => app.Get<LabelControl>("lbFaceIntroErrorMsg").Text));

            app.UI(() => app.Get<TextEdit>("teFaceIntroPwd").Text = pwd);
            app.Click("btnFaceIntroJoin_Click");
            // Page 1 of mainNavFrame is the screening page and page 0 is the home page. A
            // successful join also makes meeting 1 current.
            Assert.Equal(1, app.UI(() => app.Get<NavigationFrame>("mainNavFrame").SelectedPageIndex));
            Assert.Equal(pwd, app.UI(() => app.Get<LabelControl>("lbScreeningPwd").Text));
            Assert.Equal(1, MeetingLogic.Instance().CurrentMeeting.id);

            app.Click("btnScreeningExit_Click");
            Assert.Equal(0, app.UI(() => app.Get<NavigationFrame>("mainNavFrame").SelectedPageIndex));
        }

        [Fact]
        public void ProjectorStandsByFullScreenWithItsPassword()
        {
            // the focus was left on another page's field, so in full screen the form holds it
            app.Click("btnFaceScreening_Click");
            // The focus is put on a field of a page that is no longer shown, so the key presses
            // below reach the form.
            app.UI(() => app.Get<TextEdit>("teFaceIntroPwd").Focus());
            app.Click("btnScreening_Click");
            app.Click("linkProjectorStandby_Click");
            Assert.Equal(1, app.UI(() => app.Get<NavigationFrame>("mainNavFrame").SelectedPageIndex));
            Assert.Equal("000001", app.UI(() => app.Get<LabelControl>("lbScreeningPwd").Text));
            // Standby shows full screen: the border is gone and the title ends with the password.
            Assert.Equal(FormBorderStyle.None, app.UI(() => app.Form.FormBorderStyle));
            Assert.EndsWith("投影密码000001", app.UI(() => app.Form.Text));
            Assert.Equal(1, MeetingLogic.Instance().CurrentMeeting.id);

            // another key leaves full screen, and Escape after it must not leave the flag set,
            // so 全屏显示 then enters full screen again
            AppFixture.Xdotool("mousemove 640 400 key a");
            // Any key other than Escape also leaves full screen, but with a FixedSingle border,
            // and the side panel comes back.
            Assert.True(AppFixture.WaitFor(() => app.UI(() => app.Form.FormBorderStyle) == FormBorderStyle.FixedSingle));
            Assert.True(app.UI(() => app.Get<Control>("sidePanel2").Visible));
            AppFixture.Xdotool("key Escape");
            Assert.True(AppFixture.WaitFor(() => app.UI(() => app.Form.FormBorderStyle) == FormBorderStyle.Sizable));
            app.Click("barBtnFullScreen_ItemClick");
            Assert.Equal(FormBorderStyle.None, app.UI(() => app.Form.FormBorderStyle));
            Assert.StartsWith("按任意键退出全屏显示", app.UI(() => app.Form.Text));

            // Escape pressed on the full-screen window, as a user presses it
            AppFixture.Xdotool("key Escape");
            Assert.True(AppFixture.WaitFor(() => app.UI(() => app.Form.FormBorderStyle) == FormBorderStyle.Sizable));
            Assert.True(app.UI(() => app.Get<Control>("sidePanel2").Visible));

            app.Click("btnScreeningExit_Click");
            Assert.Equal(0, app.UI(() => app.Get<NavigationFrame>("mainNavFrame").SelectedPageIndex));
        }

        /// <summary>
        /// Outside full screen, Escape in a text field must not change the window title or bring up
        /// the ribbon. Typing "5" afterwards proves the keys reached the field.
        /// </summary>
        [Fact]
        public void EscapeInAFieldOutsideFullScreenLeavesTitleAndRibbon()
        {
            app.Click("btnFaceScreening_Click");
            string title = app.UI(() => app.Form.Text);
            app.UI(() => { TextEdit te = app.Get<TextEdit>("teFaceIntroPwd"); te.Text = ""; te.Focus(); });
            AppFixture.Xdotool("mousemove 640 400 key Escape 5");
            Assert.True(AppFixture.WaitFor(() => app.UI(() => app.Get<TextEdit>("teFaceIntroPwd").Text) == "5"));
            Assert.Equal(title, app.UI(() => app.Form.Text));
            Assert.False(app.UI(() => app.Get<DevExpress.XtraBars.Ribbon.RibbonPage>("ribbonPage1").Visible));
            app.Click("btnFaceIntroReturn_Click");
        }

        [Fact]
        public void FaceReturnWithoutSessionGoesHome()
        {
            UserInfo user = MeetingLogic.Instance().userInfo;
            string key = user.Key;
            // Clearing the key stands for "no session yet". The finally block puts it back even if
            // a click throws, so the later tests that share the fixture stay logged in.
            user.Key = null; // as before any login or face session
            try
            {
                app.Click("btnFaceScreening_Click");
                app.Click("btnFaceIntroReturn_Click");
            }
            finally
            {
                user.Key = key;
            }
            Assert.Equal(0, app.UI(() => app.Get<NavigationFrame>("mainNavFrame").SelectedPageIndex));
        }

        [Fact]
        public void FailedProjectorJoinLeavesLoginWorking()
        {
            app.EnsureLogin();
            // a well-formed password with no projector behind it (127.0.0.2)
            app.UI(() => app.Get<TextEdit>("teProjectorPwd").Text = "000002");
            app.Click("btnProjectorJoin_Click");
            Assert.Equal("未能加入！", app.UI(() => app.Get<LabelControl>("lbProjectorErrMsg").Text));
            app.Click("btnWirelessIntroReturn_Click");

            string msg = "";
            // A failed projector join must leave the account usable: a fresh login still returns
            // 0.
            Assert.Equal(0, MeetingLogic.Instance().Login(AppFixture.USER, AppFixture.PWD, ref msg));
        }

        [Fact]
        public void FaceToFaceJoinsAgainRightAfterStopping()
        {
            Assert.Equal("000001", ProjectorLogic.Instance().CreatePassword());
            Assert.True(ProjectorLogic.Instance().SetPassword("000001"));
            // Five start and stop rounds in a row check that a stop frees whatever the next start
            // needs at once. Both calls run on the UI thread, as they do from the window.
            for (int i = 0; i < 5; i++)
            {
                Assert.True(app.UI(() => MeetingLogic.Instance().StartFace2Face(ProjectorLogic.Instance().SERVER_URL, "000001")));
                app.UI(() => MeetingLogic.Instance().StopFace2Face());
            }
        }
    }
}
