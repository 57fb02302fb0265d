/*
 * Handles the meeting window's user actions and cross-thread callbacks: the WindowsUI button bar
 * for sharing, speaking and host-wide speech control, network status captions, device and
 * capture-zone selection, video quality, full screen and chat. Button state lives in each button's
 * Tag string. A tag ending in _cancel tells the next checked or unchecked handler to restore the
 * plain tag and caption without asking the server, which is how refused requests revert and how
 * Thread_WinUIButtonCheckControl syncs buttons from outside. Device, zone and quality changes go
 * to the MeetingLogic singleton, with zone fields set before ProcessVideoSourceChange chooses
 * encode or capture from Sharing. Methods named Thread_ call themselves again on the UI thread
 * when invoked from another thread, then return.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;
using DevExpress.XtraNavBar;
using DevExpress.XtraEditors;
using Sunshine;
using DevExpress.XtraBars;
using DevExpress.XtraLayout.Utils;
using CSharpWin_JD.CaptureImage;
using DevExpress.XtraLayout;

using DevExpress.XtraBars.Docking2010;
using DevExpress.XtraEditors.ButtonPanel;
using Microsoft.Win32;

namespace MainForm
{
    /// <summary>
    /// 视频会议的 主窗口
    /// </summary>
    public partial class MainForm : DevExpress.XtraBars.Ribbon.RibbonForm
    {

        #region LORLELIN
        /// <summary>
        /// Tag holds the button's current action and is rewritten on success, so the next click
        /// performs the opposite action. Any exception, including a null Tag or a failed cast, is
        /// swallowed and leaves the button as it was.
        /// </summary>
        private void winUIBtnControl_ButtonClick(object sender, ButtonEventArgs e)
        {
            try
            {
                WindowsUIButton tmpBtn = (WindowsUIButton)e.Button;
                string btnType = tmpBtn.Tag.ToString();
                // The camera and desktop branches only swap tag and caption, then switch to
                // m_lastVideoDevice. That is the source recorded before the latest change, so the
                // toggle returns to whatever was in use earlier rather than to a fixed device.
                if (btnType == "camera")
                {
                    //切换人像
                    tmpBtn.Tag = "desktop";
                    tmpBtn.Caption = "切换桌面";
                    ProcessVideoSourceChange(m_lastVideoDevice);
                }
                else if (btnType == "desktop")
                {
                    //切换桌面
                    tmpBtn.Tag = "camera";
                    tmpBtn.Caption = "切换人像";
                    ProcessVideoSourceChange(m_lastVideoDevice);
                }
                else if (btnType == "all_stop")
                {
                    // In broadcast and projector modes a click here does nothing. Host status is
                    // decided by comparing the meeting creator with the logged-in user's Name.
                    // Only a successful NRequestSpeak with "off" flips the button to its all_speak
                    // state, so a declined dialog or a refused request leaves it on all_stop.
                    if (eCurrentMode != Mode.BOARDCAST && eCurrentMode != Mode.PROJECTOR)
                    {
                        if (MeetingLogic.Instance().CurrentMeeting.creator == MeetingLogic.Instance().userInfo.Name)
                        {
                            if (XtraMessageBox.Show("关闭其他所有人的发言？", "", MessageBoxButtons.YesNo) == System.Windows.Forms.DialogResult.Yes)
                            {
                                string errorMessage = "";
                                if (MeetingLogic.Instance().NRequestSpeak(true, "default", "off", ref errorMessage))
                                {
                                    tmpBtn.Tag = "all_speak";
                                    tmpBtn.Caption = "允许发言";
                                }
                            }
                        }
                        else
                        {
                            XtraMessageBox.Show("您没有权限，只有主持人有此功能", "", MessageBoxButtons.OK);
                        }
                    }
                }
                else if (btnType == "all_speak")
                {
                    // Mirror of the branch above, sending "on". Success turns the button back into
                    // the stop-everyone action.
                    if (eCurrentMode != Mode.BOARDCAST && eCurrentMode != Mode.PROJECTOR)
                    {
                        if (MeetingLogic.Instance().CurrentMeeting.creator == MeetingLogic.Instance().userInfo.Name)
                        {
                            if (XtraMessageBox.Show("打开其他所有人的发言？", "", MessageBoxButtons.YesNo) == System.Windows.Forms.DialogResult.Yes)
                            {
                                string errorMessage = "";
                                if (MeetingLogic.Instance().NRequestSpeak(true, "default", "on", ref errorMessage))
                                {
                                    tmpBtn.Tag = "all_stop";
                                    tmpBtn.Caption = "禁止发言";
                                }
                            }
                        }
                        else
                        {

                            XtraMessageBox.Show("您没有权限，只有主持人有此功能", "", MessageBoxButtons.OK);
                        }
                    }
                }
            }
            catch (Exception)
            {
            }
        }
        /// <summary>
        /// Visibility is set by index, and Buttons[1] is the speak button (see
        /// Thread_WinUIButtonCheckControl). Only REMOTE mode makes buttons 1 and 2 visible again.
        /// BOARDCAST hides only button 2 and leaves button 1 as it was, and any other mode changes
        /// nothing.
        /// </summary>
        private void winUIBtnControl_ShowButtons()
        {
            if (eCurrentMode == Mode.BOARDCAST)
            {
                winUIBtnControl.Buttons[2].Properties.Visible = false;
            }
            else if (eCurrentMode == Mode.PROJECTOR)
            {
                winUIBtnControl.Buttons[1].Properties.Visible = false;
                winUIBtnControl.Buttons[2].Properties.Visible = false;
            }
            else if (eCurrentMode == Mode.FACE)
            {
                winUIBtnControl.Buttons[1].Properties.Visible = false;
                winUIBtnControl.Buttons[2].Properties.Visible = false;
            }
            else if (eCurrentMode == Mode.REMOTE)
            {
                winUIBtnControl.Buttons[1].Properties.Visible = true;
                winUIBtnControl.Buttons[2].Properties.Visible = true;
            }
        }

        /// <summary>
        /// Runs when a toggle becomes checked. A tag ending in _cancel means code set the checked
        /// state, either to revert a refused uncheck or to sync from
        /// Thread_WinUIButtonCheckControl. In that case the branch only restores the plain tag and
        /// the active caption, with no dialog and no request.
        /// </summary>
        private void winUIBtnControl_ButtonChecked(object sender, ButtonEventArgs e)
        {
            WindowsUIButton tmpBtn = (WindowsUIButton)e.Button;
            string btnType = tmpBtn.Tag.ToString();

            if (btnType == "share_cancel")
            {
                tmpBtn.Tag = "share";

                if (eCurrentMode == Mode.BOARDCAST)
                {
                    tmpBtn.Caption = "正在直播";
                }
                else
                {
                    tmpBtn.Caption = "正在投影";
                }

            }
            else if (btnType == "share")
            {
                if (eCurrentMode == Mode.BOARDCAST)
                {
                    // In broadcast mode sharing starts locally with DEVICE_NULL, with no
                    // confirmation and no server request.
                    MeetingLogic.Instance().StartVideoEncode(DllInterface.DEVICE_NULL);
                    Thread_RemoteViewContainerShowSet(true);
                    tmpBtn.Caption = "正在直播";
                }
                else
                {
                    // Outside broadcast mode the user confirms first, and then the server is
                    // asked. On refusal or on "No", the tag becomes share_cancel and the button is
                    // unchecked again, so the unchecked handler only resets it to idle and sends
                    // no stop request.
                    if (XtraMessageBox.Show("确定开始桌面共享？", "", MessageBoxButtons.YesNo) == System.Windows.Forms.DialogResult.Yes)
                    {
                        string error = "";
                        if (MeetingLogic.Instance().NRequestShare(true, ref error))
                        {
                            tmpBtn.Caption = "正在投影";
                        }
                        else
                        {
                            tmpBtn.Tag = "share_cancel";
                            tmpBtn.Checked = false;
                        }
                    }
                    else
                    {
                        tmpBtn.Tag = "share_cancel";
                        tmpBtn.Checked = false;
                    }
                }
            }
            else if (btnType == "speak_cancel")
            {
                tmpBtn.Tag = "speak";
                if (eCurrentMode == Mode.BOARDCAST)
                {
                    tmpBtn.Caption = "关闭声音";
                }
                else
                {
                    tmpBtn.Caption = "正在发言";
                }

            }
            else if (btnType == "speak")
            {
                // In broadcast mode, checking the speak button only changes the caption; nothing
                // is sent or started. Otherwise it uses the same confirm, request and revert
                // pattern as sharing, with "default" for both extra NRequestSpeak arguments.
                if (eCurrentMode == Mode.BOARDCAST)
                {
                    tmpBtn.Caption = "关闭声音";
                }
                else
                {
                    if (XtraMessageBox.Show("确定开始请求发言？", "", MessageBoxButtons.YesNo) == System.Windows.Forms.DialogResult.Yes)
                    {
                        string error = "";
                        if (MeetingLogic.Instance().NRequestSpeak(true, "default", "default", ref error) == false)
                        {
                            tmpBtn.Tag = "speak_cancel";
                            tmpBtn.Checked = false;
                        }
                        else
                        {
                            tmpBtn.Caption = "正在发言";
                        }

                    }
                    else
                    {
                        tmpBtn.Tag = "speak_cancel";
                        tmpBtn.Checked = false;
                    }
                }
            }
        }

        /// <summary>
        /// Mirror of the checked handler for a toggle turning off. A _cancel tag restores the plain
        /// tag with the idle caption. A refused or declined stop sets the _cancel tag and checks
        /// the button again, so it returns to the active state without a new request.
        /// </summary>
        private void winUIBtnControl_ButtonUnchecked(object sender, ButtonEventArgs e)
        {
            WindowsUIButton tmpBtn = (WindowsUIButton)e.Button;

            string btnType = tmpBtn.Tag.ToString();

            if (btnType == "share_cancel")
            {
                tmpBtn.Tag = "share";
                if (eCurrentMode == Mode.BOARDCAST)
                {
                    tmpBtn.Caption = "开始直播";
                }
                else
                {
                    tmpBtn.Caption = "开始投影";
                }

            }
            else if (btnType == "share")
            {
                // Ending a broadcast stops encoding before capture and covers the remote view
                // again. This reverses what checking the button started.
                if (eCurrentMode == Mode.BOARDCAST)
                {
                    MeetingLogic.Instance().StopVideoEncode();
                    MeetingLogic.Instance().StopVideoCapture();
                    Thread_RemoteViewContainerShowSet(false);
                    tmpBtn.Caption = "开始直播";
                }
                else
                {
                    if (XtraMessageBox.Show("确定关闭桌面共享？", "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.Yes)
                    {
                        string error = "";

                        if (MeetingLogic.Instance().NRequestShare(false, ref error))
                        {
                            tmpBtn.Caption = "开始投影";
                        }
                        else
                        {
                            tmpBtn.Tag = "share_cancel";
                            tmpBtn.Checked = true;
                        }
                    }
                    else
                    {
                        tmpBtn.Tag = "share_cancel";
                        tmpBtn.Checked = true;
                    }
                }
            }
            else if (btnType == "speak_cancel")
            {
                tmpBtn.Tag = "speak";
                if (eCurrentMode == Mode.BOARDCAST)
                {
                    tmpBtn.Caption = "打开声音";
                }
                else
                {
                    tmpBtn.Caption = "请求发言";
                }

            }
            else if (btnType == "speak")
            {
                if (eCurrentMode == Mode.BOARDCAST)
                {
                    // In broadcast mode unchecking only starts audio encode with DEVICE_NULL; no
                    // speak request is sent.
                    MeetingLogic.Instance().StartAudioEncode(DllInterface.DEVICE_NULL);
                    tmpBtn.Caption = "打开声音";
                }
                else
                {
                    if (XtraMessageBox.Show("确定取消发言？", "", MessageBoxButtons.YesNo) == System.Windows.Forms.DialogResult.Yes)
                    {
                        string error = "";
                        if (MeetingLogic.Instance().NRequestSpeak(false, "default", "default", ref error) == false)
                        {
                            tmpBtn.Tag = "speak_cancel";
                            tmpBtn.Checked = true;
                        }
                        else
                        {
                            tmpBtn.Caption = "请求发言";
                        }
                    }
                    else
                    {
                        tmpBtn.Tag = "speak_cancel";
                        tmpBtn.Checked = true;
                    }
                }
            }
        }
        #endregion
        #region NET
        /// <summary>
        /// 刷新网络链接状态
        /// </summary>
        private void RefreshNetStatusShow()
        {
            // The good/bad icon depends only on PingHelper delay and loss rate both being below
            // 10. The two bandwidth captions come from the session monitors below.
            Dictionary<int, SessionMointor> sessiondic = new Dictionary<int, SessionMointor>();
            int avgrecv = 0, avglost = 0;
            int avgband = 0, avgrecvLocal = 0, avgLostLocal = 0;
            int avgbandLocal = 0;
            int res = 0;

            if (PingHelper.Instance().DELAY < 10
                && PingHelper.Instance().LOSTRATE < 10)
            {
                barItemNetStatusGood.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
                barItemNetStatusBad.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            }
            else
            {
                barItemNetStatusGood.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                barItemNetStatusBad.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
            }

            // The download caption is refreshed only when GetLocalSessionStatus returns 0.
            // Otherwise it keeps its old text, and the local totals used for the upload caption
            // stay 0.
            res = MeetingLogic.Instance().GetLocalSessionStatus(ref sessiondic);
            if (res == 0)
            {
                //get local net status
                foreach (KeyValuePair<int, SessionMointor> kv in sessiondic)
                {
                    // Sessions that are not alive are skipped. Each alive session's everage_band
                    // is multiplied by 8 and divided by 1024 with integer truncation before it is
                    // summed, so 2048 becomes 16 and anything under 128 adds 0.
                    if (kv.Value.isalive)
                    {
                        if (!kv.Value.islocal)
                        {
                            // remote session
                            avgrecv += kv.Value.everage_recv;
                            avglost += kv.Value.everage_lost;
                            avgband += kv.Value.everage_band * 8 / 1024;
                        }
                        else
                        {
                            avgrecvLocal += kv.Value.everage_recv;
                            avgLostLocal += kv.Value.everage_lost;
                            avgbandLocal += kv.Value.everage_band * 8 / 1024;
                        }
                    }
                    else
                    {
                    }
                }
                // Loss percent is lost divided by received plus lost, truncated: 950 received and
                // 50 lost gives 5. The zero check keeps an idle link at 0 instead of dividing by
                // zero.
                int avgpercent = (avgrecv + avglost) > 0 ? avglost * 100 / (avglost + avgrecv) : 0;

                barItemDownBand.Caption = avgband.ToString() + " kb/s " + "(" + avgpercent.ToString() + "%)";
            }

            int recvTotal = 0, lostTotal = 0, bandTotal = 0;

            // The upload loss percent uses the server-side data, video and audio monitors. The
            // upload bandwidth shown next to it is the local-session total gathered above.
            recvTotal = MeetingLogic.Instance().DataSessionMonitorSrv.everage_recv +
                          MeetingLogic.Instance().VideoSessMonitorSrv.everage_recv +
                          MeetingLogic.Instance().AudioSessionMonitorSrv.everage_recv;

            lostTotal = MeetingLogic.Instance().DataSessionMonitorSrv.everage_lost +
                              MeetingLogic.Instance().VideoSessMonitorSrv.everage_lost +
                              MeetingLogic.Instance().AudioSessionMonitorSrv.everage_lost;

            bandTotal = MeetingLogic.Instance().DataSessionMonitorSrv.everage_band +
                        MeetingLogic.Instance().VideoSessMonitorSrv.everage_band +
                        MeetingLogic.Instance().AudioSessionMonitorSrv.everage_band;
            int uploadpercent = (recvTotal + lostTotal) > 0 ? lostTotal * 100 / (lostTotal + recvTotal) : 0;

            barItemUpBand.Caption = avgbandLocal.ToString() + "kb/s " + "(" + uploadpercent.ToString() + "%）";

        }
        #endregion

        #region  refuser list about left list and speakers count
        /// <summary>
        /// When called from another thread it invokes itself on the UI thread and returns. On the
        /// UI thread it rebinds the list box to the current meeting's userList.
        /// </summary>
        public void Thread_RefreshUserLIst()
        {
            if (this.InvokeRequired)
            {
                RefreshUserListInvoker _update = new RefreshUserListInvoker(this.Thread_RefreshUserLIst);
                this.Invoke(_update);
                return;
            }

            listBoxUsers.DataSource = MeetingLogic.Instance().CurrentMeeting.userList;
        }
        #endregion
        #region phone call
        /// <summary>
        /// Fills the device menus from the native device lists and the DEVICE section of ./om.ini.
        /// Only the first three video and the first three audio devices get a menu item, in list
        /// order. An item's position is the device id its handler below passes on. Captions are
        /// appended to, so running this twice repeats the names.
        /// </summary>
        private void prepareBarCheckItems()
        {
            string _deviceName = OperateIniFile.ReadIniData("DEVICE", "video", "", "./om.ini");
            string _audioDeviceName = OperateIniFile.ReadIniData("DEVICE", "audio", "", "./om.ini");
            string _dataDeviceName = OperateIniFile.ReadIniData("DEVICE", "data", "", "./om.ini");
            DllInterface.sDeviceInfo _info = new DllInterface.sDeviceInfo();
            DllInterface.GetVideoDeviceList(ref _info);

            List<DllInterface.sDeviceItem> _itemList = DllInterface.sDeviceItem.convertFrom(_info);

            int _index = 0;
            BarCheckItem[] cameraArray = new BarCheckItem[] { barCheckCamera1, barCheckCamera2, barCheckCamera3 };
            foreach (DllInterface.sDeviceItem item in _itemList)
            {
                if (_index >= cameraArray.Length)
                {
                    break;
                }
                cameraArray[_index].Enabled = true;
                cameraArray[_index].Caption += item.DeviceName;

                if (item.DeviceName == _deviceName)
                {
                }
                _index += 1;
            }
            //Default
            MeetingLogic.Instance().VideoDevice = Desktop.DESKTOP_DEVICEID;
            // Video was just set to the desktop source, whatever name is saved. Audio starts on
            // device 0 unless a saved audio name matches in the loop below.
            MeetingLogic.Instance().AudioDevice = 0;
            DllInterface.sDeviceInfo _sinfo = new DllInterface.sDeviceInfo();
            DllInterface.GetAudioDeviceList(ref _sinfo);
            int _sindex = 0;
            BarCheckItem[] audioArray = new BarCheckItem[] { barCheckAudio1, barCheckAudio2, barCheckAudio3 };
            List<DllInterface.sDeviceItem> _aitemList = DllInterface.sDeviceItem.convertFrom(_sinfo);
            foreach (DllInterface.sDeviceItem item in _aitemList)
            {
                if (_sindex >= audioArray.Length)
                {
                    break;
                }
                audioArray[_sindex].Enabled = true;
                audioArray[_sindex].Caption += item.DeviceName;

                // An exact name match checks the item and selects its index. If several devices
                // share that name, the last one wins.
                if (item.DeviceName == _audioDeviceName)
                {
                    audioArray[_sindex].Checked = true;
                    MeetingLogic.Instance().AudioDevice = _sindex;
                }
                _sindex += 1;
            }
        }
        #endregion

        #region change video/audio device
        /// <summary>
        /// The current device is saved as m_lastVideoDevice only when the source actually changes,
        /// so choosing the same source again keeps the earlier one. While sharing, the new source
        /// goes to the encoder; otherwise only capture is started.
        /// </summary>
        private void ProcessVideoSourceChange(int _deviceId)
        {
            if (_deviceId != MeetingLogic.Instance().VideoDevice)
            {
                m_lastVideoDevice = MeetingLogic.Instance().VideoDevice;
            }

            if (MeetingLogic.Instance().Sharing)
            {
                MeetingLogic.Instance().StartVideoEncode(_deviceId);


            }
            else
            {
                MeetingLogic.Instance().StartVideoCapture(_deviceId);
            }
        }
        /// <summary>
        /// Audio encoding is started on the given device in either sharing state. The
        /// computer-audio item passes -1, and the three device items pass 0 to 2.
        /// </summary>
        private void ProcessAudioSourceChange(int _deviceId)
        {
            if (MeetingLogic.Instance().Sharing)
            {
                MeetingLogic.Instance().StartAudioEncode(_deviceId);
            }
            else
            {
                MeetingLogic.Instance().StartAudioEncode(_deviceId);
            }
        }

        /// <summary>
        /// If a document was opened, page 0 of the video frame is shown. The frame's screen
        /// position and size become the capture zone.
        /// </summary>
        private void barBtnPPT_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (axOfficeCtrl.OpenFileDialog())
            {
                navVideFrame.SelectedPageIndex = 0;
                Point _pos = navVideFrame.PointToScreen(new Point(0, 0));
                MeetingLogic.Instance().zoneX = _pos.X;
                MeetingLogic.Instance().zoneY = _pos.Y;
                MeetingLogic.Instance().zoneW = navVideFrame.Size.Width;
                MeetingLogic.Instance().zoneH = navVideFrame.Size.Height;
                // Desktop, region and document all use source DESKTOP_DEVICEID; they differ only in
                // the zone fields, which must be set before this call.
                ProcessVideoSourceChange(Desktop.DESKTOP_DEVICEID);


            }
        }

        /// <summary>
        /// The form is hidden while CaptureImageTool runs and shown again afterwards. If the dialog
        /// is cancelled, the rectangle stays Empty and all zone fields become 0, the same zone the
        /// whole-desktop item sets. A negative left or top is clamped to 0 without shrinking the
        /// width or height.
        /// </summary>
        private void barBtnZone_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            this.Hide();
            Rectangle _rect = Rectangle.Empty;

            CaptureImageTool _obj = new CaptureImageTool();
            if (_obj.ShowDialog() == DialogResult.OK)
            {
                _rect = _obj.SelectImageRect;
            }
            this.Show();
            MeetingLogic.Instance().zoneX = _rect.Left < 0 ? 0 : _rect.Left;
            MeetingLogic.Instance().zoneY = _rect.Top < 0 ? 0 : _rect.Top;
            MeetingLogic.Instance().zoneW = _rect.Width;
            MeetingLogic.Instance().zoneH = _rect.Height; ;
            ProcessVideoSourceChange(Desktop.DESKTOP_DEVICEID);

        }

        /// <summary>
        /// After the document closes, the frame switches to page 1.
        /// </summary>
        private void barBtnCloseDoc_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (axOfficeCtrl.CloseDoc())
            {
                navVideFrame.SelectedPageIndex = 1;
            }
        }

        /// <summary>
        /// The all-zero zone is what separates the plain desktop source from the region and
        /// document options, which use the same device id.
        /// </summary>
        private void barCheckDesktop_CheckedChanged(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            MeetingLogic.Instance().zoneX = 0;
            MeetingLogic.Instance().zoneY = 0;
            MeetingLogic.Instance().zoneW = 0;
            MeetingLogic.Instance().zoneH = 0;
            ProcessVideoSourceChange(Desktop.DESKTOP_DEVICEID);

        }

        private void barCheckDesktopExtend_CheckedChanged(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
        }

        /// <summary>
        /// Indices 0 to 2 follow the order in which prepareBarCheckItems enabled the camera items.
        /// </summary>
        private void barCheckCamera1_CheckedChanged(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            ProcessVideoSourceChange(0);
        }

        private void barCheckCamera2_CheckedChanged(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            ProcessVideoSourceChange(1);
        }

        private void barCheckCamera3_CheckedChanged(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            ProcessVideoSourceChange(2);
        }

        private void barCheckAudioComputer_CheckedChanged(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            ProcessAudioSourceChange(-1);
        }

        private void barCheckAudio1_CheckedChanged(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            ProcessAudioSourceChange(0);
        }

        private void barCheckAudio2_CheckedChanged(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            ProcessAudioSourceChange(1);
        }

        private void barCheckAudio3_CheckedChanged(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            ProcessAudioSourceChange(2);
        }

        /// <summary>
        /// May be called from any thread, because it invokes itself on the UI thread. Each call
        /// flips bFullScreen. Full screen hides the ribbon page and side panel, removes the border
        /// and maximizes; leaving it restores a fixed border at normal size. Both titles carry the
        /// projection password from lbScreeningPwd.
        /// </summary>
        private void barBtnFullScreen_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (this.InvokeRequired)
            {
                btnItem_Click_Invoker _update = new btnItem_Click_Invoker(this.barBtnFullScreen_ItemClick);
                this.Invoke(_update, new object[] { sender, e });
                return;
            }
            if (bFullScreen)
            {
                bFullScreen = false;
                ribbonPage1.Visible = true;
                sidePanel2.Visible = true;

                this.FormBorderStyle = FormBorderStyle.FixedSingle;
                this.WindowState = FormWindowState.Normal;
                this.Text = "欢迎使用壁虎投影，投影密码" + lbScreeningPwd.Text;
            }
            else
            {
                bFullScreen = true;
                ribbonPage1.Visible = false;
                sidePanel2.Visible = false;
                this.FormBorderStyle = FormBorderStyle.None;
                this.WindowState = FormWindowState.Maximized;
                this.Text = "按任意键退出全屏显示，投影密码" + lbScreeningPwd.Text;
                //焦点交给窗体，按键不再落到已隐藏的控件上；全屏时子控件上的按键也先交给窗体，直到松开
                this.Focus();
                this.KeyPreview = true;
            }
        }
        #endregion

        /// <summary>
        /// Shown modally with this form as its owner.
        /// </summary>
        private void barBtnAbout_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            AboutBihutong about = new AboutBihutong();

            about.ShowDialog(this);

        }

        /// <summary>
        /// The three quality items pass codes 0, 2 and 1, in the meaning ProcessQualityChange gives
        /// them.
        /// </summary>
        private void barCheckItemFluency_CheckedChanged(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            ProcessQualityChange(0);
        }

        private void barCheckItemSuperHigh_CheckedChanged(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            ProcessQualityChange(2);
        }

        private void barCheckItemHigh_CheckedChanged(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            ProcessQualityChange(1);
        }

        //带宽设置：0 流畅取带宽最低的视频参数，2 超高品质取最高的，1 高品质取次高的；数据、音频参数与语音激励不变
        private void ProcessQualityChange(int _quality)
        {
            string meetingId = MeetingLogic.Instance().CurrentMeeting.id.ToString();
            string error = "";
            List<VideoParamSrv> videoParams = new List<VideoParamSrv>();
            List<VideoParamSrv> dataParams = new List<VideoParamSrv>();
            List<AudioParamSrv> audioParams = new List<AudioParamSrv>();
            uint mvp = 0, mdp = 0, map = 0;
            // A nonzero result from GetParamList, or from SetMeetingParam below, falls through and
            // shows the error text. Success returns before that point.
            if (MeetingLogic.Instance().GetParamList(meetingId, ref videoParams, ref dataParams, ref audioParams, ref mvp, ref mdp, ref map, ref error) == 0)
            {
                videoParams.Sort((a, b) => a.Bandwidth.CompareTo(b.Bandwidth));
                // Example with five video params sorted by ascending Bandwidth: code 0 takes index
                // 0, code 1 takes 5-3+1=3 and code 2 takes 4. With two params, code 1 gives
                // Math.Max(0,0)=0 and code 2 gives 1. An empty list makes the indexer throw.
                VideoParamSrv video = videoParams[_quality == 0 ? 0 : Math.Max(0, videoParams.Count - 3 + _quality)];
                // Data and audio params are picked by the current IDs mdp and map returned with
                // the lists, so only the video entry changes; Find yields null when no ID matches.
                // Voice activation is passed on from the meeting's voiceative flag.
                if (MeetingLogic.Instance().SetMeetingParam(meetingId, video, dataParams.Find(p => p.ID == mdp), audioParams.Find(p => p.ID == map),
                    MeetingLogic.Instance().CurrentMeeting.voiceative != 0, ref error) == 0)
                {
                    return;
                }
            }
            XtraMessageBox.Show(error);
        }

        #region comman of view

        /// <summary>
        /// Runs on the UI thread, stops the meeting thread, then returns the main frame to page 0.
        /// </summary>
        public void Thread_MeetingStoped()
        {
            if (this.InvokeRequired)
            {
                MethodInvoker _update = new MethodInvoker(this.Thread_MeetingStoped);
                this.Invoke(_update);
                return;
            }
            MeetingLogic.Instance().StopMeetingThread();
            //清场
            mainNavFrame.SelectedPageIndex = 0;
        }

        /// <summary>
        /// Puts the text in the status bar label and also shows it in a pop-up on the alert panel.
        /// </summary>
        public void Thread_MessageToShow(string _message)
        {
            if (this.InvokeRequired)
            {
                MessageShowInvoker _update = new MessageShowInvoker(this.Thread_MessageToShow);
                this.Invoke(_update, new object[] { _message });
                return;
            }

            barLabelMessage.Caption = _message;
            DevExpress.XtraBars.Alerter.AlertInfo _info = new DevExpress.XtraBars.Alerter.AlertInfo("信息提示", _message, true);
            alertPanel.Show(this, _info);
        }

        /// <summary>
        /// The cover picture is always the inverse of _bShow, and it is changed only when it does
        /// not already match. For example, _bShow true with the cover visible hides the cover.
        /// </summary>
        public void Thread_LocalViewContainerShowSet(bool _bShow)
        {
            if (this.InvokeRequired)
            {
                ShowVideoBoxThreadInvoker _update = new ShowVideoBoxThreadInvoker(this.Thread_LocalViewContainerShowSet);
                this.Invoke(_update, new object[] { _bShow });
                return;
            }

            if (_bShow == peLocalViewCover.Visible)
            {
                peLocalViewCover.Visible = !_bShow;
            }
        }

        /// <summary>
        /// Showing the remote video hides its cover, and hiding the video shows the cover. The
        /// broadcast share handlers call this directly.
        /// </summary>
        public void Thread_RemoteViewContainerShowSet(bool _bShow)
        {
            if (this.InvokeRequired)
            {
                ShowVideoBoxThreadInvoker _update = new ShowVideoBoxThreadInvoker(this.Thread_RemoteViewContainerShowSet);
                this.Invoke(_update, new object[] { _bShow });
                return;
            }

            if (_bShow)
            {
                peRemoteCover.Visible = false;
            }
            else
            {
                peRemoteCover.Visible = true;
            }
        }

        #endregion

        #region chat function
        /// <summary>
        /// Appends "from: message" to the chat log and raises an alert that shows only the message
        /// text.
        /// </summary>
        public void Thread_ChatMessageShow(string _from, string _message)
        {
            if (this.InvokeRequired)
            {
                ChatMessageShowInvoker _update = new ChatMessageShowInvoker(this.Thread_ChatMessageShow);
                this.Invoke(_update, new object[] { _from, _message });
                return;
            }
            rtbChatMessage.AppendText(_from + ": " + _message + "\r\n");

            DevExpress.XtraBars.Alerter.AlertInfo _info = new DevExpress.XtraBars.Alerter.AlertInfo("信息提示", _message, true);
            alertPanel.Show(this, _info);
        }
        #endregion

        /// <summary>
        /// Sets a button's checked state from outside without sending requests. Buttons[1] is the
        /// speak button and Buttons[0] the share button. When the state differs, the _cancel tag is
        /// set before Checked changes, so the checked or unchecked handler only updates tag and
        /// caption. Any other _type does nothing.
        /// </summary>
        public void Thread_WinUIButtonCheckControl(string _type, bool _check)
        {
            if (this.InvokeRequired)
            {
                WinUIButtonCheckControlInvoker _update = new WinUIButtonCheckControlInvoker(this.Thread_WinUIButtonCheckControl);
                this.Invoke(_update, new object[] { _type, _check });
                return;
            }

            WindowsUIButton tmpBtn = null;
            if (_type == "audio")
            {
                tmpBtn = (WindowsUIButton)winUIBtnControl.Buttons[1];
                if (tmpBtn.IsChecked != _check)
                {
                    tmpBtn.Tag = "speak_cancel";
                    tmpBtn.Checked = _check;
                }
            }
            else if (_type == "video")
            {
                tmpBtn = (WindowsUIButton)winUIBtnControl.Buttons[0];
                if (tmpBtn.IsChecked != _check)
                {
                    tmpBtn.Tag = "share_cancel";
                    tmpBtn.Checked = _check;
                }
            }
        }

        /// <summary>
        /// Empty or whitespace-only text is ignored. The message goes to the current meeting's id
        /// and is echoed locally either way, marked "（未发送）" when sending fails. The input box is
        /// cleared in both cases.
        /// </summary>
        private void btnChatSend_Click(object sender, EventArgs e)
        {
            string message = tbChatToSend.Text.Trim();

            if (message == "")
            {
                return;
            }
            else
            {
                bool res = MeetingLogic.Instance().messageCenter.SendChatMessage(MeetingLogic.Instance().CurrentMeeting.id.ToString(), message, null);
                if (res)
                {
                    rtbChatMessage.AppendText("我：" + message + "\r\n");
                }
                else
                {
                    rtbChatMessage.AppendText("我：" + message + "（未发送）" + "\r\n");
                }
                // 滚动到最后一行
                rtbChatMessage.ScrollToCaret();
                tbChatToSend.Text = "";
            }
        }

        /// <summary>
        /// Enter sends through the same path as the button, with the key event args passed on as
        /// its EventArgs.
        /// </summary>
        private void tbChatToSend_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                this.btnChatSend_Click(sender, e);
            }
        }

        private void MainForm_MouseClick(object sender, MouseEventArgs e)
        {

        }

        private void ribbonControl_Click(object sender, EventArgs e)
        {

        }


    }
}
