/*
 * Drives the ribbon's device, zone, about and document actions on the shared main window and
 * checks the MeetingLogic state they leave. Actions that open a modal form are started with
 * BeginInvoke so the test thread stays free to find that form through OpenForm and work it. The
 * document test answers a native file dialog with xdotool. Each test that starts a video capture
 * stops it at the end, so the next test starts without one running.
 */
using System.Drawing;
using System.Threading;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using CSharpWin_JD.CaptureImage;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using Xunit;

namespace Sunshine.Tests
{
    [Collection("app")]
    public class RibbonTests
    {
        private readonly AppFixture app;

        public RibbonTests(AppFixture _app)
        {
            app = _app;
        }

        private T OpenForm<T>() where T : Form
        {
            T form = null;
            // The form is assigned inside the polled lambda, so when WaitFor returns true, form
            // already holds the first open form of type T.
            Assert.True(AppFixture.WaitFor(() => (form = app.UI(() => Application.OpenForms.OfType<T>().FirstOrDefault())) != null));
            return form;
        }

        [Fact]
        public void DeviceChoicesReachMeetingLogic()
        {
            DllInterface.sDeviceInfo info = new DllInterface.sDeviceInfo();
            DllInterface.GetAudioDeviceList(ref info);
            var audio = DllInterface.sDeviceItem.convertFrom(info);
            Assert.NotEmpty(audio);
            // The last device name goes into om.ini, then the private prepareBarCheckItems is
            // called through reflection so the stored choice is read back. Device indexes start at
            // 0 and check items at 1. With three devices the last index is 2 and barCheckAudio3
            // must be checked.
            OperateIniFile.WriteIniData("DEVICE", "audio", audio.Last().DeviceName, "./om.ini");
            app.UI(() => typeof(global::MainForm.MainForm).GetMethod("prepareBarCheckItems", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(app.Form, null));
            Assert.Equal(audio.Count - 1, MeetingLogic.Instance().AudioDevice);
            Assert.True(app.UI(() => app.Get<BarCheckItem>("barCheckAudio" + audio.Count).Checked));
            // The stored name is cleared so later runs start without a saved device.
            OperateIniFile.WriteIniData("DEVICE", "audio", "", "./om.ini");

            app.Click("barCheckCamera2_CheckedChanged");
            Assert.Equal(1, MeetingLogic.Instance().VideoDevice);
            Assert.False(app.UI(() => app.Get<PictureEdit>("peLocalViewCover").Visible));
            app.Click("barCheckAudio1_CheckedChanged");
            Assert.Equal(0, MeetingLogic.Instance().AudioDevice);
            app.Click("barCheckDesktop_CheckedChanged");
            // Choosing the desktop sets video device -3 with a zone width of 0.
            Assert.Equal(-3, MeetingLogic.Instance().VideoDevice);
            Assert.Equal(0, MeetingLogic.Instance().zoneW);
            MeetingLogic.Instance().StopVideoCapture();
        }

        [Fact]
        public void MicrophoneSwitchStopsThePreviousCapture()
        {
            app.Click("barCheckAudio1_CheckedChanged");
            app.Click("barCheckAudioComputer_CheckedChanged");
            Assert.Equal(-1, MeetingLogic.Instance().AudioDevice);
            // the engine refuses to stop a capture that does not run
            Assert.False(DllInterface.ControlAudioDevice(0, DllInterface.eAction.STOP_CAP));
            Assert.True(DllInterface.ControlAudioDevice(-1, DllInterface.eAction.STOP_CAP));
        }

        [Fact]
        public void ScreenZonePickedByDragBecomesCaptureZone()
        {
            // The zone handler shows the picker and blocks until it closes, so it is posted with
            // BeginInvoke instead of run through app.UI.
            app.Form.BeginInvoke((MethodInvoker)(() => typeof(global::MainForm.MainForm).GetMethod("barBtnZone_ItemClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(app.Form, new object[] { null, null })));
            CaptureImageTool picker = OpenForm<CaptureImageTool>();
            // OnMouseDown, OnMouseMove and OnMouseUp are protected on Control, so reflection is
            // used to feed the picker a drag without real mouse input.
            MethodInfo down = typeof(Control).GetMethod("OnMouseDown", BindingFlags.NonPublic | BindingFlags.Instance);
            MethodInfo up = typeof(Control).GetMethod("OnMouseUp", BindingFlags.NonPublic | BindingFlags.Instance);
            MethodInfo move = typeof(Control).GetMethod("OnMouseMove", BindingFlags.NonPublic | BindingFlags.Instance);
            app.UI(() =>
            {
                down.Invoke(picker, new object[] { new MouseEventArgs(MouseButtons.Left, 1, 40, 30, 0) });
                move.Invoke(picker, new object[] { new MouseEventArgs(MouseButtons.Left, 0, 240, 130, 0) });
                up.Invoke(picker, new object[] { new MouseEventArgs(MouseButtons.Left, 1, 240, 130, 0) });
            });
            Assert.True(AppFixture.WaitFor(() => app.UI(() => app.Form.Visible && Application.OpenForms.OfType<CaptureImageTool>().Count() == 0)));
            Rectangle zone = new Rectangle(MeetingLogic.Instance().zoneX, MeetingLogic.Instance().zoneY, MeetingLogic.Instance().zoneW, MeetingLogic.Instance().zoneH);
            // Dragging from (40,30) to (240,130) gives a width of 240−40=200 and a height of
            // 130−30=100, stored as zoneX, zoneY, zoneW and zoneH.
            Assert.Equal(new Rectangle(40, 30, 200, 100), zone);
            Assert.Equal(-3, MeetingLogic.Instance().VideoDevice);
            MeetingLogic.Instance().StopVideoCapture();
        }

        [Fact]
        public void AboutDialogOpensAndCloses()
        {
            // The about dialog is modal, so the click is posted to let the test find and close the
            // dialog.
            app.Form.BeginInvoke((MethodInvoker)(() => app.Click("barBtnAbout_ItemClick")));
            global::MainForm.AboutBihutong about = OpenForm<global::MainForm.AboutBihutong>();
            Assert.Contains("壁虎投影", app.UI(() => about.Text));
            // The accept button closes the dialog, which then leaves Application.OpenForms.
            app.UI(() => ((IButtonControl)about.AcceptButton).PerformClick());
            Assert.True(AppFixture.WaitFor(() => app.UI(() => Application.OpenForms.OfType<global::MainForm.AboutBihutong>().Count() == 0)));
        }

        [Fact]
        public void DocumentOpensIntoTheShareFrameAndCloses()
        {
            string path = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "agenda.txt");
            System.IO.File.WriteAllText(path, "第一项：投影");
            // zoneW is reset so that the zoneW > 0 in the wait below can only come from opening
            // this document.
            MeetingLogic.Instance().zoneW = 0;
            app.Form.BeginInvoke((MethodInvoker)(() => app.Click("barBtnPPT_ItemClick")));
            // The file dialog is answered from the keyboard, as a user does: type the path, press Enter.
            Assert.True(AppFixture.WaitFor(() => AppFixture.Xdotool("search --onlyvisible --name ^Open$") != ""));
            // The short pause lets the dialog take keyboard focus before the path is typed.
            Thread.Sleep(500);
            AppFixture.Xdotool("type --delay 20 " + path);
            AppFixture.Xdotool("key Return");
            bool opened = AppFixture.WaitFor(() => MeetingLogic.Instance().VideoDevice == -3 && MeetingLogic.Instance().zoneW > 0);
            // If the document never opened, Escape closes any dialog still up, so it does not
            // block the tests that follow.
            if (!opened) AppFixture.Xdotool("key Escape");
            Assert.True(opened);
            AxEDOfficeLib.AxEDOffice office = app.Get<AxEDOfficeLib.AxEDOffice>("axOfficeCtrl");
            Assert.Contains(app.UI(() => Flatten(office).Select(c => c.Text).ToList()), t => t == "第一项：投影");
            // Page 0 of navVideFrame holds the document while it is shared. Closing it goes back
            // to page 1.
            Assert.Equal(0, app.UI(() => app.Get<DevExpress.XtraBars.Navigation.NavigationFrame>("navVideFrame").SelectedPageIndex));

            app.Click("barBtnCloseDoc_ItemClick");
            Assert.Equal(1, app.UI(() => app.Get<DevExpress.XtraBars.Navigation.NavigationFrame>("navVideFrame").SelectedPageIndex));
            MeetingLogic.Instance().StopVideoCapture();
        }

        /// <summary>
        /// Walks the control tree depth first and returns each control before its children, so text
        /// deep inside the office control is found too.
        /// </summary>
        private static System.Collections.Generic.IEnumerable<Control> Flatten(Control _parent)
        {
            foreach (Control c in _parent.Controls)
            {
                yield return c;
                foreach (Control d in Flatten(c)) yield return d;
            }
        }
    }
}
