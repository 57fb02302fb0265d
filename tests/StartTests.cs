/*
 * Checks that the application starts on its home page and that images and lists loaded from the
 * form's resources are in place. The checks read the shared main window through app.UI, so every
 * control is touched on the UI thread. The user panel is built in a throwaway host form, so the
 * main window stays as it is.
 */
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraLayout;
using Xunit;

namespace Sunshine.Tests
{
    [Collection("app")]
    public class StartTests
    {
        private readonly AppFixture app;

        public StartTests(AppFixture _app)
        {
            app = _app;
        }

        [Fact]
        public void StartOpensMainWindowOnHomePage()
        {
            Assert.True(app.UI(() => app.Form.Visible));
            Assert.True(app.HomeShownAtStart);
            Assert.Same(app.Form, MeetingLogic.Instance()._MainForm);
            // the home page's background and its four buttons are drawn from MainForm.resx
            Assert.NotNull(app.UI(() => app.Get<Control>("navigationPage1").BackgroundImage));
            foreach (string button in new[] { "btnScreening", "btnFaceScreening", "btnRemoteScreening", "btnBoardcasting" })
                Assert.NotNull(app.UI(() => app.Get<Control>(button).BackgroundImage));
        }

        [Fact]
        public void PagesDrawTheirGroupImageBehindTheirCaptions()
        {
            foreach (string group in new[] { "layoutCtrlGroupLogin", "layoutCtrlRegister", "layoutCtrlFace", "layoutCtrlScreening", "layoutCtrlRemote", "layoutCtrlBoardcast" })
                Assert.NotNull(app.UI(() => app.Get<LayoutControlGroup>(group).AppearanceGroup.Image));
            // the white link to the register page shows the login group's image around its text
            Color image = app.UI(() => ((Bitmap)app.Get<LayoutControlGroup>("layoutCtrlGroupLogin").AppearanceGroup.Image).GetPixel(8, 8));
            Color behind = app.UI(() =>
            {
                Control link = app.Get<Control>("linkLabelJumpToRegister");
                using (Bitmap shot = new Bitmap(link.Width, link.Height))
                {
                    link.DrawToBitmap(shot, new Rectangle(Point.Empty, shot.Size));
                    return shot.GetPixel(1, 1);
                }
            });
            Assert.Equal(image.ToArgb(), behind.ToArgb());
        }

        [Fact]
        public void UserPanelShowsItsTemplatedList()
        {
            app.UI(() =>
            {
                // The host form is disposed by the using block, which also gets rid of the panel
                // inside it.
                using (Form host = new Form())
                {
                    global::MainForm.UserPanel panel = new global::MainForm.UserPanel();
                    host.Controls.Add(panel);
                    host.Show();
                    Assert.IsType<DevExpress.XtraEditors.ListBoxControl>(panel.Controls[0]);
                    Assert.True(panel.Controls[0].Visible);
                }
            });
        }
    }
}
