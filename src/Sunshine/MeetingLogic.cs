/*
 * A single shared controller that links a conferencing client's native media library, an HTTP
 * business server, a signalling message center and the main form. Init must run first: it reads
 * the web address from om.ini, builds the control URL from it and registers the native callbacks.
 * The HTTP calls send key/value requests, and http.SPLIT turns each reply into a dictionary from
 * which shared state such as userInfo and currentMeeting is filled. Server pushes arrive in
 * CommandNote, which sends them to parsers. The parsers compare the new upload and download routes
 * with the current ones and start or stop native capture, encode, network and decode to match,
 * then refresh the form.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using System.Text.RegularExpressions;
using System.Text;

namespace Sunshine
{
    /// <summary>
    /// All state lives in the one instance created when the type loads. Callers reach it through
    /// Instance(), and the static native callbacks must reach it the same way because they have no
    /// instance of their own.
    /// </summary>
    class MeetingLogic
    {
        /// <summary>
        /// Eager static initialisation runs the private constructor exactly once, before the first
        /// member of the class is used, so Instance() never returns null.
        /// </summary>
        private static MeetingLogic instance = new MeetingLogic();
        /// <summary>
        /// Base URL for every HTTP request. Init sets it to the configured web address plus
        /// /control, the BS setter can replace it, and StartMeetingThread extracts a host name from
        /// it for pinging.
        /// </summary>
        private string m_strBSrv;
        /// <summary>
        /// The delegates are kept in fields so the managed objects stay reachable while the native
        /// library may still call them; a delegate referenced only by native code can be
        /// garbage-collected.
        /// </summary>
        private DllInterface.tVoiceActiveCallback pVoiceActiveCallBack;
        private DllInterface.tDecodeReslutionCallback pDecodeReslutionCallback;

        /// <summary>
        /// This client's identity. Login fills it from the server, or ParepareProjectorUserInfo
        /// invents one when offline. Its Key is compared with route and user entries to tell this
        /// client apart from other participants, and its session ids are excluded from downloads.
        /// </summary>
        public UserInfo userInfo = new UserInfo();
        /// <summary>
        /// Points at either serverCenter or clientCenter, and every signalling call (keep-alive
        /// login, commands, join, leave) goes through whichever is current. It is null until Init
        /// assigns serverCenter, so signalling calls before Init would fail on a null reference.
        /// </summary>
        public MainForm.MessageCenter messageCenter = null;
        /// <summary>
        /// Signalling server address that a successful Login takes from the node_server field and
        /// then passes to serverCenter.Start.
        /// </summary>
        private string serverCenterURL = "";
        /// <summary>
        /// serverCenter is started by Login against the node_server address, and clientCenter by
        /// StartFace2Face against a URL given by the caller. Each keeps its own connection while
        /// messageCenter switches between them.
        /// </summary>
        private MainForm.MessageCenter serverCenter = new MainForm.MessageCenter();
        private MainForm.MessageCenter clientCenter = new MainForm.MessageCenter();
        /// <summary>
        /// Local port returned by StartNet. It is reported to the servers in the keep-alive login
        /// and in meeting-list requests.
        /// </summary>
        private int m_nBindPoint = 0;
        /// <summary>
        /// Window handle and capture zone passed to the native capture on every StartVideoCapture
        /// call. For screen capture (a negative device id), zoneW and zoneH also become the encode
        /// width and height in StartVideoEncode.
        /// </summary>
        public IntPtr hWindowHandle = IntPtr.Zero;
        public int zoneX = 0;
        public int zoneY = 0;
        public int zoneW = 0;
        public int zoneH = 0;

        /// <summary>
        /// DEVICE_NULL means no device has been chosen. The Start methods fall back to these values
        /// when called with the default argument, and they store the device they actually used, so
        /// later Stop calls target it.
        /// </summary>
        private int m_currentVideoDevice = DllInterface.DEVICE_NULL;
        private int m_currentAudioDevice = DllInterface.DEVICE_NULL;
		
        private MainForm.MainForm m_mainForm = null;

        /// <summary>
        /// Monitors for the local video, audio and data sessions. analyseUpRoutes marks all three
        /// as local, and doClosingWork resets the video and audio ones.
        /// </summary>
        private SessionMointor videoSessionMonitor = new SessionMointor();
        private SessionMointor audioSessionMonitor = new SessionMointor();
        private SessionMointor dataSessionMonitor = new SessionMointor();

        /// <summary>
        /// The meeting the client is in. JoinMeeting and JoinMeetingByPwd replace it, the route
        /// handlers update it through copyWithoutParam, StartMeetingThread overwrites its id, and
        /// doClosingWork resets it.
        /// </summary>
        private MeetingInfo currentMeeting = new MeetingInfo();
        /// <summary>
        /// Highest message id, taken from msgmax in an up-route reply. NGetUpRoute sends it back,
        /// and doClosingWork sets it back to 0.
        /// </summary>
        private int currentMessageId = 0;

        /// <summary>
        /// Downloads currently running, keyed by session number. Only DoDownload changes this map:
        /// it adds an entry only after StartNetDownload succeeds and removes one only after
        /// StopNetDownload succeeds.
        /// </summary>
        private Dictionary<uint, DllInterface.sRoute> currentDownLoadMap = new Dictionary<uint, DllInterface.sRoute>();
        /// <summary>
        /// Per-type counts of active download routes from the last DoDownload call.
        /// mainWindowShowUpdate uses the video count to decide whether the remote view container is
        /// visible.
        /// </summary>
        private int downLoadVideoNum = 0;
        private int downLoadDataNum = 0;
        private int downLoadAudioNum = 0;

        /// <summary>
        /// Routes this client uploads on. ProcessRoute assigns them, and analyseUpRoutes writes
        /// them directly by reference. Their activate flags, compared with the sharing flags,
        /// decide when upload starts or stops, and Sharing reports the video flag.
        /// </summary>
        private DllInterface.sRoute videoUpRoute;
        private DllInterface.sRoute audioUpRoute;

        private String webAddr = "";

        /// <summary>
        /// Cached auto-hide settings. The property setters also pass each new value to the native
        /// library, so the field and the native state change together.
        /// </summary>
        private bool autoHideFreezeVideo = false;
        private bool autoHideFreezeData = false;

        /// <summary>
        /// Whether video or audio upload is currently running. The route handlers compare each new
        /// route's activate flag with these flags, so encode and upload start or stop once per
        /// change rather than on every reply.
        /// </summary>
        private bool bVideoSharingState = false;
        private bool bAudioSharingState = false;

        private MeetingLogic()
        {
            
        }

        public static MeetingLogic Instance()
        {
            return instance;
        }

        public MainForm.MainForm _MainForm
        {
            get { return m_mainForm; }
            set { m_mainForm = value; }
        }

        /// <summary>
        /// Must run before any HTTP call, because m_strBSrv is only set here, and before any
        /// signalling call, because messageCenter stays null until it is assigned here.
        /// </summary>
        public void Init()
        {
            webAddr = OperateIniFile.ReadIniData("CONFIG", "web", "", "./om.ini");
            
            m_strBSrv = webAddr + "/control";

            // Both callbacks are registered with the native library. Static methods are used, so
            // the callbacks reach shared state only through Instance().
            pVoiceActiveCallBack  = new DllInterface.tVoiceActiveCallback(VoiceActivate);
            DllInterface.SetVoiceActiveCallBack(pVoiceActiveCallBack);

            pDecodeReslutionCallback = new DllInterface.tDecodeReslutionCallback(DecodeReslutionCallback);
            DllInterface.SetDecodeReslutionCallBack(pDecodeReslutionCallback);

            // Both stored devices are cleared, so the first Start call with the default argument
            // uses DEVICE_NULL unless VideoDevice or AudioDevice has been set beforehand.
            m_currentVideoDevice = DllInterface.DEVICE_NULL;
            m_currentAudioDevice = DllInterface.DEVICE_NULL;

            // The business-server message center is the default. StartFace2Face swaps in
            // clientCenter temporarily and switches back on stop or failure.
            messageCenter = serverCenter;

            // Both up routes are reset, so a new session starts from the same state that
            // doClosingWork leaves behind.
            videoUpRoute.Reset();
            audioUpRoute.Reset();
        }

    	/// <summary>
    	/// Checks that the video, audio and data devices named in the DEVICE section of om.ini
    	/// exist. It returns true when any of them is missing and false only when all three are
    	/// found. The data device counts as found if it matches a video capture device or equals
    	/// Desktop.DESKTOP_NAME. Example: audio and data are found but the video name is not in the
    	/// list, so audioFail and dataFail are false, videoFail stays true and the method returns
    	/// true.
    	/// </summary>
    	public bool prepareCaptureDevice(){
		   bool videoFail = true;
           bool audioFail = true;
		   bool dataFail = true;
		   
           string videoDeviceName = OperateIniFile.ReadIniData("DEVICE", "video", "", "./om.ini");
           string audioDeviceName = OperateIniFile.ReadIniData("DEVICE", "audio", "", "./om.ini");
           string dataDeviceName = OperateIniFile.ReadIniData("DEVICE", "data", "", "./om.ini");

        DllInterface.sDeviceInfo videoCaptureDeviceInfo = new DllInterface.sDeviceInfo();
        // The native call fills one flat byte buffer with fixed 255-byte slots, one per device,
        // and returns how many slots it used.
        int num = DllInterface.GetVideoDeviceList(ref videoCaptureDeviceInfo);
        for (int i = 0; i < num; ++i)
        {
            // Slot i starts at byte i*255, so the third device (i = 2) is read from bytes 510 to
            // 764 and decoded with the system default code page.
            string s = System.Text.Encoding.Default.GetString(videoCaptureDeviceInfo.csDeviceList, i * 255, 255);
            // The name is taken up to the first NUL in the slot and then trimmed. This requires
            // each slot to contain a NUL, because Remove is given the IndexOf result directly.
            string dn = s.Remove(s.IndexOf('\0')).Trim();
			if (dn == videoDeviceName) {
				videoFail = false;
			}
			// A data source may be a camera-style capture device, so the data name is checked
			// against the video list, not the audio list.
			if (dn == dataDeviceName) {
				dataFail = false;
			}
            Console.WriteLine(i + dn);
        }

		// The desktop name is not a capture device but is accepted as a data source, so screen
		// sharing passes this check without any device listed.
		if (dataDeviceName == Desktop.DESKTOP_NAME) {
			dataFail = false;
		}
		
        DllInterface.sDeviceInfo audioCaptureDeviceInfo = new DllInterface.sDeviceInfo();
        num = DllInterface.GetAudioDeviceList(ref audioCaptureDeviceInfo);
        for (int i = 0; i < num; ++i)
        {
            string s = System.Text.Encoding.Default.GetString(audioCaptureDeviceInfo.csDeviceList, i * 255, 255);
            string dn = s.Remove(s.IndexOf('\0')).Trim();
			
			if (dn == audioDeviceName) {
				audioFail = false;
			}
        }

        // Any missing audio or data device fails the check first; only when both exist does the
        // outcome depend on the video device.
        if (audioFail == true || dataFail == true) {
		    return true;
        } else {
			return videoFail;
		}
    }

        /// <summary>
        /// The web address read from om.ini, without the /control suffix that m_strBSrv carries.
        /// </summary>
        public string WEBSRV
        {
            get { return webAddr; }
        }

        /// <summary>
        /// Replaces the base URL for all later HTTP requests and for the host used by the next
        /// StartMeetingThread ping.
        /// </summary>
        public string BS
        {
            set { m_strBSrv = value; }
        }

        public MeetingInfo CurrentMeeting
        {
            get { return currentMeeting; }
        }

        public int VideoDevice
        {
            get { return m_currentVideoDevice; }
            set { m_currentVideoDevice = value; }
        }

        public int AudioDevice
        {
            get { return m_currentAudioDevice; }
            set { m_currentAudioDevice = value; }
        }

        /// <summary>
        /// True while the stored video upload route is marked active, which follows the last route
        /// reply rather than the sharing flag.
        /// </summary>
        public bool Sharing
        {
            get { return videoUpRoute.activate; }
        }

        public SessionMointor VideoSessMonitorSrv
        {
            get { return videoSessionMonitor; }
        }

        public SessionMointor AudioSessionMonitorSrv
        {
            get { return audioSessionMonitor; }
        }

        public SessionMointor DataSessionMonitorSrv
        {
            get { return dataSessionMonitor; }
        }

        public bool AutoHideFreezeVideo
        {
            get { return autoHideFreezeVideo; }
            // Each setter stores the flag and passes it to the native library in one step, so the
            // getter reports what was last sent.
            set { autoHideFreezeVideo = value; DllInterface.EnableVideoAutoHide(autoHideFreezeVideo); }
        }

        public bool AutoHideFreezeData
        {
            get { return autoHideFreezeData; }
            set { autoHideFreezeData = value; DllInterface.EnableDataAutoHide(autoHideFreezeData); }
        }

        /// <summary>
        /// The port the native network layer returns is stored and later reported to the servers as
        /// this client's port.
        /// </summary>
        public Int32 StartNet(Int32 _nBindPoint)
        {
            m_nBindPoint = DllInterface.StartNet(_nBindPoint);
            return m_nBindPoint;
        }

        /// <summary>
        /// Registers the authentication key with the native library; it always returns 0.
        /// </summary>
        public Int32 SetKey(string _key)
        {
            DllInterface.SetAuthInfo(_key);
            return 0;
        }

        /// <summary>
        /// Restarts capture on the given device, or on the stored device when the argument is
        /// DEVICE_NULL. StopVideoCapture runs first, so the previous device is stopped before the
        /// new one starts. A negative id means screen capture, sized from Desktop.DESKTOP_RECT_DPI.
        /// m_mainForm must be set, because the local view is shown without a null check.
        /// </summary>
        public Int32 StartVideoCapture(Int32 _deviceId = DllInterface.DEVICE_NULL)
        {
            if (_deviceId == DllInterface.DEVICE_NULL)
            {
                _deviceId = m_currentVideoDevice;
            }

            // Stopping also hides the local view; the call at the end of this method shows it
            // again.
            StopVideoCapture();

            DllInterface.sCapVideoParam param = new DllInterface.sCapVideoParam();
            param.DefautValue();

            // Screen capture takes the full DPI-scaled desktop size, while the zone fields below
            // still narrow the captured region.
            if (_deviceId < 0)
            {
                param.nPicWidth = (uint)Desktop.DESKTOP_RECT_DPI.Width;
                param.nPicHeight = (uint)Desktop.DESKTOP_RECT_DPI.Height;
            }

            param.nHwind = hWindowHandle;
            param.x = zoneX;
            param.y = zoneY;
            param.w = zoneW;
            param.h = zoneH;

            DllInterface.StartVideoCapture(_deviceId, param);

            // The device is recorded only after the native start call, so StopVideoCapture and
            // StartVideoEncode target this device next.
            m_currentVideoDevice = _deviceId;

            m_mainForm.Thread_LocalViewContainerShowSet(true);
            return 0;
        }

        public Int32 StopVideoCapture()
        {
            // No native stop is issued when no device was ever chosen, but the local view is
            // hidden in either case.
            if (m_currentVideoDevice != DllInterface.DEVICE_NULL)
            {
                DllInterface.StopVideoCapture(m_currentVideoDevice);
                
            }

            m_mainForm.Thread_LocalViewContainerShowSet(false);
            return 0;
        }

        /// <summary>
        /// The remote view stays visible while any video is being downloaded or local video is
        /// shared; for example, downLoadVideoNum 0 with bVideoSharingState true still shows it. The
        /// video and audio toolbar buttons mirror the two sharing flags. Nothing happens while no
        /// form is attached.
        /// </summary>
        private  void mainWindowShowUpdate()
        {
            if (m_mainForm != null)
            {
                m_mainForm.Thread_RemoteViewContainerShowSet(downLoadVideoNum > 0 || bVideoSharingState);

                m_mainForm.Thread_WinUIButtonCheckControl("video", bVideoSharingState);
                m_mainForm.Thread_WinUIButtonCheckControl("audio", bAudioSharingState);
            }
        }
        
        /// <summary>
        /// Builds encode parameters from the meeting's VideoParam, restarts capture on the same
        /// device, and then starts encoding on m_currentVideoDevice. The order matters: encoding
        /// uses the device id that StartVideoCapture has just stored.
        /// </summary>
        public Int32 StartVideoEncode(Int32 _deviceId = DllInterface.DEVICE_NULL )
        {
            if (_deviceId == DllInterface.DEVICE_NULL)
            {
                _deviceId = m_currentVideoDevice;
            }
              

            // param is a local copy of the meeting's video parameters; the size changes below
            // apply to this one encode start.
            DllInterface.sVideoParam param = CurrentMeeting.VideoParam;

            // Screen sharing encodes at the capture zone size instead of the meeting's configured
            // size.
            if (_deviceId < 0)
            {
                param.bScreen = true;
                param.nPicWidth = (uint)zoneW;
                param.nPicHeight = (uint)zoneH;
            }

            // A zero width or height (product 0) falls back to the desktop size divided by
            // Desktop.DPI_Ratio. For example, a 2880x1620 DPI rectangle with a ratio of 1.5 gives
            // 1920x1080. This also covers screen sharing with an unset zone.
            if (param.nPicWidth * param.nPicHeight == 0)
            {
                param.nPicWidth = (uint)(Desktop.DESKTOP_RECT_DPI.Width/Desktop.DPI_Ratio);
                param.nPicHeight = (uint)(Desktop.DESKTOP_RECT_DPI.Height/Desktop.DPI_Ratio);
            }

            StartVideoCapture(_deviceId);

            DllInterface.StartVideoEncode(m_currentVideoDevice, param);

            return 0;
        }

        /// <summary>
        /// Stops the encoder on whichever device capture last used; capture itself keeps running
        /// until StopVideoCapture.
        /// </summary>
        public Int32 StopVideoEncode()
        {         
            DllInterface.StopVideoEncode(m_currentVideoDevice);
            return 0;
        }

        /// <summary>
        /// Starts audio capture on the given device, or on the stored device when the argument is
        /// DEVICE_NULL. It then stores the id so the Stop calls use it.
        /// </summary>
        Int32 StartAudioCapture(Int32 _deviceId = DllInterface.DEVICE_NULL)
        {
            if (_deviceId == DllInterface.DEVICE_NULL)
            {
                _deviceId = m_currentAudioDevice;
            }

            // All audio work goes through one native entry point, selected by an action code;
            // capture uses the meeting's AudioParam.
            DllInterface.ControlAudioDevice(_deviceId, DllInterface.eAction.START_CAP, CurrentMeeting.AudioParam);

            m_currentAudioDevice = _deviceId;
            return 0;
        }

        Int32 StopAudioCapture()
        {
            DllInterface.ControlAudioDevice(m_currentAudioDevice, DllInterface.eAction.STOP_CAP);
            return 0;
        }

        /// <summary>
        /// Device 0 with START_LOCALVIEW is started by StartMeetingThread when a meeting begins.
        /// StopAudioPlay, called from doClosingWork, issues the matching stop.
        /// </summary>
        Int32 StartAudioPlay()
        {
            DllInterface.ControlAudioDevice(0, DllInterface.eAction.START_LOCALVIEW, CurrentMeeting.AudioParam);
            return 0;
        }

        Int32 StopAudioPlay()
        {
            DllInterface.ControlAudioDevice(0, DllInterface.eAction.STOP_LOCALVIEW, CurrentMeeting.AudioParam);
            return 0;
        }

        /// <summary>
        /// Stops any running capture, then starts encoding before capture on the chosen device.
        /// Capture is therefore running again when this returns, which is why StartBoardcast can
        /// call StartAudioCapture just before it.
        /// </summary>
        public Int32 StartAudioEncode(Int32 _deviceId = DllInterface.DEVICE_NULL)
        {

            StopAudioCapture();

            if (_deviceId == DllInterface.DEVICE_NULL)
            {
                _deviceId = m_currentAudioDevice;
            }

            // The meeting's audio parameters are used for both the encoder and the capture, so the
            // two are configured alike.
            DllInterface.sAudioParam param = CurrentMeeting.AudioParam;
            DllInterface.ControlAudioDevice(_deviceId, DllInterface.eAction.START_ENCODE, param);
            DllInterface.ControlAudioDevice(_deviceId, DllInterface.eAction.START_CAP, param);

            m_currentAudioDevice = _deviceId;

            return 0;
        }

        /// <summary>
        /// Undoes StartAudioEncode in reverse order: capture stops first, then the encoder, both on
        /// the stored audio device.
        /// </summary>
        public Int32 StopAudioEncode()
        {
            DllInterface.ControlAudioDevice(m_currentAudioDevice, DllInterface.eAction.STOP_CAP);
            DllInterface.ControlAudioDevice(m_currentAudioDevice, DllInterface.eAction.STOP_ENCODE);

            return 0;
        }

        /// <summary>
        /// Toggles local monitoring on the current audio device; unlike StartAudioPlay, it targets
        /// the selected device rather than device 0 and passes no parameters.
        /// </summary>
        Int32 AudioSelfView(bool _bShow)
        {
            if (_bShow)
            {
                DllInterface.ControlAudioDevice(m_currentAudioDevice, DllInterface.eAction.START_LOCALVIEW);
            }
            else
            {
                DllInterface.ControlAudioDevice(m_currentAudioDevice, DllInterface.eAction.STOP_LOCALVIEW);
            }

            return 0;
        }

    

        /// <summary>
        /// Native callback registered in Init. Being static, it reads the upload route and meeting
        /// settings through Instance().
        /// </summary>
        public static void VoiceActivate(Int32 _Id, bool _voiceOn, IntPtr _param)
        {
          

            if(!Instance().audioUpRoute.activate)
                return;
                
            if(Instance().CurrentMeeting.voiceative == 0)
                return;
        }

        /// <summary>
        /// Native callback that only writes the decoded stream type, width and height to the
        /// console.
        /// </summary>
        public static void DecodeReslutionCallback(int _type, int _width, int _height)
        {
            Console.Out.WriteLine("_type {0} {1} {2}", _type, _width, _height);
        }

        public void ConnectNote()
        {
			// Posts a fixed system-message line to the chat; this and the other Note methods
			// dereference m_mainForm without a null check.
			m_mainForm.Thread_ChatMessageShow("【系统消息】", "与服务器连接成功!");
        }

        public void DisconnectNote()
        {
			m_mainForm.Thread_ChatMessageShow("【系统消息】", "与服务器断开连接!");
        }

        /// <summary>
        /// A login event for this client (matching key) shows a short status line, while events for
        /// other users are prefixed with their nick.
        /// </summary>
        public void LoginNote(UserInfo _loginUser, bool _online)
        {
            if (_loginUser.Key == userInfo.Key)
            {
				m_mainForm.Thread_ChatMessageShow("【系统消息】", _online ? " 上线成功!" : "已下线！");
			} else {
				m_mainForm.Thread_ChatMessageShow("【系统消息】", _loginUser.Nick + (_online ? " 上线!" : "已下线！"));
			}
        }

        /// <summary>
        /// Same split as LoginNote: this client's own join or leave gets a confirmation line, and
        /// others are announced by nick.
        /// </summary>
        public void JoinNote(UserInfo _joinUser, bool _bJoinOrLeave)
        {
            if (_joinUser.Key == userInfo.Key)
            {
				m_mainForm.Thread_ChatMessageShow("【系统消息】", _bJoinOrLeave ? " 加入会议成功!" : "退出会议成功!");
			} else {
				m_mainForm.Thread_ChatMessageShow("【系统消息】", _joinUser.Nick + (_bJoinOrLeave ? " 加入会议!" : "退出会议！"));
			}
        }

        /// <summary>
        /// Only the sender's nick and the text are shown; the meeting id and recipient are not
        /// used.
        /// </summary>
        public void ChatMessageNote(string _meetingId, UserInfo _from, UserInfo _to, string _msg)
        {
            m_mainForm.Thread_ChatMessageShow(_from.Nick, _msg);
        }

        /// <summary>
        /// Entry point for every command pushed by the signalling server. Route commands go to
        /// parsers that reconcile media state, user-list replies refresh the form, and quitmeeting,
        /// leave and unknown commands are ignored.
        /// </summary>
        public void CommandNote(string _meetingId, UserInfo _from, UserInfo _to, string _command, string _content)
        {
            //handle all command received from server
            switch (_command)
            {
                // The combined reply carries the meeting fields and every participant's video and
                // audio routes, so one message drives both uploads and downloads.
                case "getroutesimple":
                    ProcessRoute(_meetingId, _content);
                    break;
                case "getuproutesimple":
                    // 获取上传线路信息
                    ProcessGetupRoute(_meetingId, _content);

                    break;
                // The full and simple down-route replies share one parser, so they must use the
                // same key layout.
                case "getdownroute":
                    //  下载线路信息同步
                    ProcessGetDownRoute(_meetingId, _content);
                    break;
                case "getdownroutesimple":
                    //  下载线路信息同步
                    ProcessGetDownRoute(_meetingId, _content);
                    break;
                case "quitmeeting":
                    // 退出会议
                    break;

                // The join content is shown as a message as is; no user list is updated here.
                case "join":
                    // 加入会议同时显示加入的人员
                    m_mainForm.Thread_MessageToShow(_content);
                    break;
                case "leave":
                    // 离开会议同时显示离开的人员
                    break;
                // 下载列表
                case "getusersofmeeting":
                    ProcessGetUsersOfMeeting(_meetingId, _content);
                    break;
                case "requestshare":
                    ProcessRequestShare(_meetingId, _content);
                    break;
                default :
                    break;
            }

        }


        /// <summary>
        /// Handles the combined route reply. It parses the meeting fields, then walks num
        /// participants. The entry whose ckey equals this user's key drives local video and audio
        /// upload changes; every other participant's routes go into a fresh map that DoDownload
        /// compares with currentDownLoadMap. Any missing key or bad number throws into the empty
        /// catch, which drops the rest of the reply, including the download update.
        /// </summary>
        public void ProcessRoute(string _meetingId, string _content)
        {

            MeetingInfo _meetingInfo = new MeetingInfo();


            Dictionary<string, string> param = new Dictionary<string, string>();
            if (_content != null && _content != "")
            {
                // http.SPLIT fills param from the reply text, and every later lookup indexes it
                // directly, so a missing key throws KeyNotFoundException.
                http.SPLIT(_content, ref param);

                try
                {

                    // When state is not 0, the meeting fields keep their MeetingInfo defaults and
                    // an error line is shown, but parsing still continues with num and the routes.
                    if (param["state"] == "0")
                    {
                        _meetingInfo.id = Convert.ToInt32(param["meetingid"]);
                        _meetingInfo.name = param["name"];
                        _meetingInfo.time = param["at"];
                        _meetingInfo.status = param["status"];
                        _meetingInfo.type = param["type"];
                        _meetingInfo.videoparam = param["videoparam"];
                        _meetingInfo.audioparam = param["audioparam"];
                        _meetingInfo.dataparam = param["dataparam"];
                        _meetingInfo.voiceative = Convert.ToInt32(param["voiceactive"]);
                        _meetingInfo.password = param["password"];
                        _meetingInfo.creator = param["creator"];
                    }
                    else
                    {
                        m_mainForm.Thread_ChatMessageShow("【系统消息】", "业务服务器错误!");
                    }

                    // A stopped meeting tears down all local media and downloads and then notifies
                    // the form. This happens only while a form is attached.
                    if (_meetingInfo.status == "stop")
                    {
                        if (m_mainForm != null)
                        {
                            doClosingWork();
                            m_mainForm.Thread_MeetingStoped();
                        }
                    }

                    // Participants arrive as indexed keys such as vsession0, vkey0, asession0 and
                    // ckey0, for i from 0 to num-1; num 0 gives an empty map.
                    int num = Convert.ToInt32(param["num"]);

                    Dictionary<uint, DllInterface.sRoute> downRouteMap = new Dictionary<uint, DllInterface.sRoute>();

                    for (int i = 0; i < num; i++)
                    {
                        DllInterface.sRoute vRoute = new DllInterface.sRoute();
                        vRoute.session = Convert.ToUInt32(param["vsession" + i.ToString()]);
                        vRoute.name_gbk = param["nickname" + i.ToString()];
                        vRoute.type = DllInterface.eRouteType.ROUTE_VIDEO;
                        vRoute.key = param["vkey" + i.ToString()];
                        vRoute.ip = param["vip" + i.ToString()];
                        vRoute.port = Convert.ToInt32(param["vport" + i.ToString()]);
                        // Flags arrive as text, and only the exact string True counts as set; true
                        // or 1 is read as false.
                        vRoute.activate = param["vup" + i.ToString()] == "True";

                        DllInterface.sRoute aRoute = new DllInterface.sRoute();
                        aRoute.session = Convert.ToUInt32(param["asession" + i.ToString()]);
                        aRoute.type = DllInterface.eRouteType.ROUTE_AUDIO;
                        aRoute.key = param["akey" + i.ToString()];
                        aRoute.ip = param["aip" + i.ToString()];
                        aRoute.port = Convert.ToInt32(param["aport" + i.ToString()]);
                        aRoute.activate = param["aup" + i.ToString()] == "True";

                        string ckey = param["ckey" + i.ToString()];

                        if (ckey == userInfo.Key)
                        {
							// doing video
                            if (vRoute.activate && (!bVideoSharingState || (videoUpRoute.key != "" && vRoute.key != videoUpRoute.key)))
                            {
                                // The route is stored before encoding starts, so videoUpRoute is
                                // exactly what StartNetUpload receives.
                                videoUpRoute = vRoute;

                                StartVideoEncode(m_currentVideoDevice);
                                bVideoSharingState = true;
                                DllInterface.StartNetUpload(DllInterface.eStreamType.ROUTE_VIDEO, videoUpRoute);

                            }
                            else if (!vRoute.activate && bVideoSharingState)
                            {
                                videoUpRoute = vRoute;

                                StopVideoEncode();
                                StopVideoCapture();

                                bVideoSharingState = false;
                                DllInterface.StopNetUpload(DllInterface.eStreamType.ROUTE_VIDEO);
                            }

                            // doing audio
                            if (aRoute.activate && (!bAudioSharingState || (audioUpRoute.key != "" && aRoute.key != audioUpRoute.key)))
                            {
                                audioUpRoute = aRoute;

                                StartAudioEncode();
                                bAudioSharingState = true;
                                DllInterface.StartNetUpload(DllInterface.eStreamType.ROUTE_AUDIO, audioUpRoute);
                            }
                            else if(!aRoute.activate && bAudioSharingState)
                            {
                                audioUpRoute = aRoute;

                                StopAudioEncode();
                                bAudioSharingState = false;
                                DllInterface.StopNetUpload(DllInterface.eStreamType.ROUTE_AUDIO);
                            }


                            // currentMeeting is updated in place through copyWithoutParam rather
                            // than replaced with _meetingInfo.
                            currentMeeting.copyWithoutParam(_meetingInfo);
						
                            // Refreshes the remote view and toolbar after the sharing flags
                            // change; it runs once for each entry that matches this user.
                            mainWindowShowUpdate();
                        }
                        else
                        {
                            // remove local setting
                            downRouteMap.Remove(vRoute.session);
                            downRouteMap.Remove(aRoute.session);
                            // add
                            downRouteMap.Add(vRoute.session, vRoute);
                            downRouteMap.Add(aRoute.session, aRoute);

                        }
                    }

                    // Runs even when no other participant is listed. An empty map makes DoDownload
                    // stop every current download and release its video panel.
                    DoDownload(downRouteMap, ref currentDownLoadMap);

                }
                catch(Exception)
                {
                }

            }
        }

        /// <summary>
        /// Downloads are reconciled only when the parse returns state 0. Any other state, including
        /// -1 for empty content, leaves currentDownLoadMap and the running downloads untouched.
        /// </summary>
        public void ProcessGetDownRoute(string _meetingId, string _content)
        {
            Dictionary<uint, DllInterface.sRoute> downRouteMap = new Dictionary<uint, DllInterface.sRoute>();

            string _type = "";
            string _errorMessage = "";
            int state = analyseDownRoute(_meetingId, _content, ref downRouteMap, ref _type, ref _errorMessage);
            if (state == 0)
            {
                DoDownload(downRouteMap, ref currentDownLoadMap);
            }

            
        }

        /// <summary>
        /// Parses directly into the videoUpRoute and audioUpRoute fields, so after a successful
        /// parse they already hold the new routes and the checks below compare them only with the
        /// sharing flags. The data route goes into a local variable and is not used further.
        /// </summary>
        public void ProcessGetupRoute(string _meetingId, string _content)
        {
            DllInterface.sRoute vRoute = new DllInterface.sRoute();
            MeetingInfo _meetingInfo = new MeetingInfo();
            string _errorMessage = "";

            int state = analyseUpRoutes(
                _meetingId,
                _content,
                ref _meetingInfo,
                ref videoUpRoute,
                ref videoSessionMonitor,
                ref vRoute,
                ref dataSessionMonitor,
                ref audioUpRoute,
                ref audioSessionMonitor,
                ref _errorMessage);
            if (state == 0)
            {

                // A stopped meeting, or one the server says this user has not joined, triggers a
                // full teardown before the upload checks run.
                if (_meetingInfo.status == "stop"
                    || _meetingInfo.bJoined != true)
                {
                    if (m_mainForm != null)
                    {
                        doClosingWork();
                        m_mainForm.Thread_MeetingStoped();
                    }
                }

                // Unlike ProcessRoute, a key change while already sharing does not restart the
                // upload here; only the activate flag is compared with the sharing flag.
                if (videoUpRoute.activate && !bVideoSharingState)
                {
                    StartVideoEncode(m_currentVideoDevice);
                    bVideoSharingState = true;
                    DllInterface.StartNetUpload(DllInterface.eStreamType.ROUTE_VIDEO, videoUpRoute);
                }
                else if (!videoUpRoute.activate && bVideoSharingState)
                {
                    StopVideoEncode();
                    StopVideoCapture();

                    bVideoSharingState = false;

                    DllInterface.StopNetUpload(DllInterface.eStreamType.ROUTE_VIDEO);
                }

                if (audioUpRoute.activate && !bAudioSharingState)
                {
                    StartAudioEncode();
                    bAudioSharingState = true;
                    DllInterface.StartNetUpload(DllInterface.eStreamType.ROUTE_AUDIO, audioUpRoute);

                }
                else if (!audioUpRoute.activate && bAudioSharingState)
                {
                    // Audio stop mirrors video: encoder and capture stop through StopAudioEncode,
                    // the flag is cleared, and then the network upload stops.
                    StopAudioEncode();
                    bAudioSharingState = false;
                    DllInterface.StopNetUpload(DllInterface.eStreamType.ROUTE_AUDIO);


                }

                // Meeting fields are copied only on state 0, so a failed parse leaves
                // currentMeeting unchanged.
                currentMeeting.copyWithoutParam(_meetingInfo);


                mainWindowShowUpdate();
            }
            
        }

        /// <summary>
        /// Replaces CurrentMeeting.userList with whatever analyseUsersOfMeeting built, which is an
        /// empty list when the reply is empty. It then asks the form to refresh and always returns
        /// 1.
        /// </summary>
        public int ProcessGetUsersOfMeeting(string _meetingId, string _content)
        {
            // 在线列表中的值是按照gbk格式传过来的，界面显示的时候按照Unicode码的方式显示

            string _errorMessage = "";
            analyseUsersOfMeeting(_meetingId, _content, ref CurrentMeeting.userList, ref _errorMessage);

            // 刷新userList

            if (m_mainForm != null)
            {
                m_mainForm.Thread_RefreshUserLIst();
            }

            return 1;
        }

        public int ProcessRequestShare(string _meetingId, string _content)
        {
            int state = -1;
            string _errorMessage = "";

            Dictionary<string, string> param = new Dictionary<string, string>();
            if (_content != null && _content != "")
            {
                http.SPLIT(_content, ref param);

                try
                {

                    if (param["state"] == "0")
                    {
                        
                    }

                    state = Convert.ToInt32(param["state"]);

                    if (param.ContainsKey("message"))
                    {
                        _errorMessage = param["message"];
                    }

                }
                catch
                {
                  
                }
            }

            return 0;
        }

        #region  后台操作命令应答分析

        // 同步文本
        private int analyseUpRoutes(string _meetingId, string _res,
            ref MeetingInfo _meetingInfo, 
            ref DllInterface.sRoute _videoRoute, 
            ref SessionMointor _videoMonitor, 
            ref DllInterface.sRoute _dataRoute, 
            ref SessionMointor _dataMonitor,
            ref DllInterface.sRoute _audioRoute,
            ref SessionMointor _audioMonitor,
             ref string _errorMessage)
        {
            // Returns the server's state, -1 when the reply is null or empty, or -3 when a field
            // is missing or malformed. Because the routes and monitors are passed by reference,
            // fields written before a failure stay written; for example, a reply that lacks aport
            // still leaves a new video route in videoUpRoute.
            int state = -1;
            Dictionary<string, string> param = new Dictionary<string, string>();
            if (_res != null && _res != "")
            {
                http.SPLIT(_res, ref param);

                try
                {

                    if (param["state"] == "0")
                    {
                        _meetingInfo.id = Convert.ToInt32(param["meetingid"]);
                        _meetingInfo.name = param["name"];
                        _meetingInfo.time = param["at"];
                        _meetingInfo.status = param["status"];
                        _meetingInfo.type = param["type"];
                        _meetingInfo.videoparam = param["videoparam"];
                        _meetingInfo.audioparam = param["audioparam"];
                        _meetingInfo.dataparam = param["dataparam"];
                        _meetingInfo.voiceative = Convert.ToInt32(param["voiceactive"]);
                        _meetingInfo.password = param["password"];
                        // joinin is read only here and in JoinMeetingByPwd. ProcessGetupRoute
                        // tears down the meeting when it is not True.
                        _meetingInfo.bJoined = param["joinin"] == "True";
                        _meetingInfo.creator = param["creator"];

                        _videoRoute.session = Convert.ToUInt32(param["vsession"]);
                        _videoRoute.type = DllInterface.eRouteType.ROUTE_VIDEO;
                        _videoRoute.key = param["vkey"];
                        _videoRoute.ip = param["vip"];
                        _videoRoute.port = Convert.ToInt32(param["vport"]);
                        _videoRoute.activate = param["vup"] == "True";
                        // Marking the monitors as local distinguishes this client's own sessions
                        // from downloaded ones.
                        _videoMonitor.islocal = true;

                        _audioRoute.session = Convert.ToUInt32(param["asession"]);
                        _audioRoute.type = DllInterface.eRouteType.ROUTE_AUDIO;
                        _audioRoute.key = param["akey"];
                        _audioRoute.ip = param["aip"];
                        _audioRoute.port = Convert.ToInt32(param["aport"]);
                        _audioRoute.activate = param["aup"] == "True";
                        _audioMonitor.islocal = true;

                        _dataMonitor.islocal = true;

                        // msgnum is optional. msgmax becomes currentMessageId, which NGetUpRoute
                        // sends back, and msg0 through msg(n-1) are posted to the form in order.
                        if (param.ContainsKey("msgnum"))
                        {
                            int msgNum = Convert.ToInt32(param["msgnum"]);
                            currentMessageId = Convert.ToInt32(param["msgmax"]);
                            for (int i = 0; i < msgNum; i++)
                            {
                                if (m_mainForm != null)
                                {
                                    m_mainForm.Thread_MessageToShow(param["msg" + i.ToString()]);
                                }
                            }
                        }
                    }

                    // The returned state comes from the reply even when it is not 0, so callers
                    // can tell server errors apart from the -1 and -3 local failures.
                    state = Convert.ToInt32(param["state"]);
                    if (param.ContainsKey("message"))
                    {
                        _errorMessage = param["message"];
                    }

                }
                catch
                {
                    state = -3;
                }
            }

            return state;
        }

        
        // 返回所有下载的线路信息
        private int analyseDownRoute(
            string _meetingId,
            string _res, 
            ref Dictionary<uint, DllInterface.sRoute> _outeMap,
            ref string _type,
            ref string _errorMessage)
        {
            // Fills the caller's map with video routes and then audio routes. Add throws on a
            // repeated session, and the catch then leaves state at -1 with the map partly filled,
            // so ProcessGetDownRoute downloads nothing.
            int state = -1;
            Dictionary<string, string> param = new Dictionary<string, string>();
            if (_res != null && _res != "")
            {

                try
                {
                    http.SPLIT(_res, ref param);

                    if (param["state"] == "0")
                    {
                        // A stopped status only notifies the form here; unlike the other route
                        // handlers, it does not run doClosingWork.
                        if (param["status"] == "stop")
                        {
                            if (m_mainForm != null)
                            {
                                m_mainForm.Thread_MeetingStoped();
                            }
                        }

                        int num = Convert.ToInt32(param["videonum"]);

                        for (int i = 0; i < num; i++)
                        {
                            DllInterface.sRoute route = new DllInterface.sRoute();

                            route.session = Convert.ToUInt32(param["vsession" + i.ToString()]);
                            route.type = DllInterface.eRouteType.ROUTE_VIDEO;
                            route.ip = param["vip" + i.ToString()];
                            route.key = param["vkey" + i.ToString()];
                            route.port = Convert.ToInt32(param["vport" + i.ToString()]);
                            // vshow holds the display model. Any value other than noshow means the
                            // route is active, and the values mainshow and fullshow are read again
                            // in DoDownload.
                            route.model = param["vshow" + i.ToString()];

                            route.activate = param["vshow" + i.ToString()] != "noshow";

                            _outeMap.Add(route.session, route);
                        }

                        int audionum = Convert.ToInt32(param["audionum"]);

                        for (int i = 0; i < audionum; i++)
                        {
                            DllInterface.sRoute route = new DllInterface.sRoute();

                            route.session = Convert.ToUInt32(param["asession" + i.ToString()]);
                            route.type = DllInterface.eRouteType.ROUTE_AUDIO;
                            route.ip = param["aip" + i.ToString()];
                            route.key = param["akey" + i.ToString()];
                            route.port = Convert.ToInt32(param["aport" + i.ToString()]);
                            // Audio routes use an ashow flag that counts only when it is exactly
                            // True, unlike the video model string.
                            route.activate = param["ashow" + i.ToString()] == "True";

                            _outeMap.Add(route.session, route);
                        }

                        state = 0;
                        _type = param["type"];
                    }
                  
                    state = Convert.ToInt32(param["state"]);
                    if (param.ContainsKey("message"))
                    {
                        _errorMessage = param["message"];
                    }
                }
                catch
                {
                    
                }
            }

            return state;
        }

        // 同步在线用户的信息
        // 需要判断当前用户是否已经加入会议, 没有加入会议的无法获取列表。
        private int analyseUsersOfMeeting(
            string _meetingId,
            string _res,
            ref List<UserInfo> _listUsers,
             ref string _errorMessage)
        {
            // Builds into a temporary list and assigns it to the caller's reference at the end
            // whatever happened. A failed parse therefore leaves the caller with the entries read
            // before the failure, or with an empty list.
            int state = -1;
            Dictionary<string, string> param = new Dictionary<string, string>();
            List<UserInfo> _tempList = new List<UserInfo>();
            if (_res != null && _res != "")
            {
                http.SPLIT(_res, ref param);

                try
                {
                    if (param["state"] == "0")
                    {
                       
                        int num = Convert.ToInt32(param["num"]);

                        for (int i = 0; i < num; i++)
                        {
                            // This local variable shadows the userInfo field; each entry describes
                            // a meeting member, not this client.
                            UserInfo userInfo = new UserInfo();

                            userInfo.ID = Convert.ToUInt32(param["id" + i.ToString()]);
                            userInfo.Nick = param["nick" + i.ToString()];
                            userInfo.Online = param["online" + i.ToString()] == "True";
                            userInfo.Key = param["key" + i.ToString()];
                            userInfo.Name = param["name" + i.ToString()];
                            userInfo.JoinedMeeting = param["joinin" + i.ToString()] == "True";

                            _tempList.Add(userInfo);
                        }
                    }

                    state = Convert.ToInt32(param["state"]);
                    if (param.ContainsKey("message"))
                    {
                        _errorMessage = param["message"];
                    }
                    
                }
                catch
                {
                }
            }

            // The assignment replaces the caller's list object instead of filling it, so other
            // references to the old list keep the old contents.
            _listUsers = _tempList;

            return state;
        }

        #endregion

        #region  后台操作命令
        /// <summary>
        /// Sends name, password and type=client to /login. On state 0 it fills userInfo, saves key,
        /// ID and Nick to om.ini, registers the key with the native library and records
        /// node_server. It then starts serverCenter and retries the signalling login; if that
        /// fails, state becomes -999 with a signalling error message.
        /// </summary>
        public Int32 Login(String _user, string _pwd, ref string _errorMessage)
        {
            Int32 state = -1;
            Dictionary<string, string> node = new Dictionary<string, string>();
            Dictionary<string, string> param = new Dictionary<string, string>();

            node.Add("name", _user);
            node.Add("pwd", _pwd);
            node.Add("type", "client");

            // http.GET returns null on a communication failure, which keeps state at -1 and sets
            // the connection error text.
            string res = http.GET(m_strBSrv + "/login", node, PingHelper.Instance().REFER_TIMEOUT);

            if (res != null)
            {
                http.SPLIT(res, ref param);

                try
                {

                    // Fields are assigned one by one, so a reply that fails partway leaves
                    // userInfo partly updated while state stays -1 and the format error message is
                    // set.
                    if (param["state"] == "0")
                    {
                        userInfo.Key = param["key"];
                        userInfo.ID = Convert.ToUInt32(param["id"]);
                        userInfo.Nick = param["nick"];
                        userInfo.Name = _user;
                        userInfo.Online = true;
                        userInfo.Company.CompanyID = Convert.ToInt32(param["companyid"]);
                        userInfo.Company.CompanyName = param["companyname"];
                        userInfo.Company.UserNum = Convert.ToInt32(param["usernum"]);
                        userInfo.Company.Quota = Convert.ToInt32(param["quota"]);

                        // The session key and identity are kept in om.ini next to the configured
                        // web address.
                        OperateIniFile.WriteIniData("CONFIG", "key", userInfo.Key, "./om.ini");
                        OperateIniFile.WriteIniData("CONFIG", "ID", userInfo.ID.ToString(), "./om.ini");
                        OperateIniFile.WriteIniData("CONFIG", "Nick", userInfo.Nick, "./om.ini");
                        SetKey(userInfo.Key);

                        serverCenterURL = param["node_server"];
                    }

                    state = Convert.ToInt32(param["state"]);
                    if (param.ContainsKey("message"))
                    {
                        _errorMessage = param["message"];
                    }
                }
                catch
                {
                    _errorMessage = "协议格式错误！";
                }
            }
            else
            {
                _errorMessage = "与服务器通信错误！";
            }

            // The signalling login runs only after an HTTP success, because it needs the key and
            // node_server just parsed.
            if (state == 0)
            {
                serverCenter.Start(serverCenterURL, userInfo);
                if (NKeepAliveLogin() == false)
                {
                    state = -999;
                    _errorMessage = "与信令服务通信错误！";
                }
            }

            return state;
        }

        /// <summary>
        /// Sends the registration fields to /register. Only state and message are read from the
        /// reply, and a null reply leaves state at -1 without setting a message.
        /// </summary>
        public Int32 Register(String _user, string _pwd, string _nick, string _inviteCode, ref string _errorMessage)
        {
            Int32 state = -1;
            Dictionary<string, string> node = new Dictionary<string, string>();
            Dictionary<string, string> param = new Dictionary<string, string>();

            node.Add("name", _user);
            node.Add("pwd", _pwd);
            node.Add("nick", _nick);
            node.Add("invitecode", _inviteCode);
            node.Add("type", "client");
     

            string res = http.GET(m_strBSrv + "/register", node, PingHelper.Instance().REFER_TIMEOUT);

            if (res != null)
            {
                http.SPLIT(res, ref param);

                try
                {
                    state = Convert.ToInt32(param["state"]);
                    if (param.ContainsKey("message"))
                    {
                        _errorMessage = param["message"];
                    }
                }
                catch
                {
                    _errorMessage = "与服务器通信错误！";
                }
            }

            return state;
        }

        /// <summary>
        /// Reports this client's addresses, port, session ids and current meeting to the current
        /// messageCenter. It tries up to 30 times with 100 ms pauses, so a center that keeps
        /// refusing holds the caller for about 3 seconds plus the time of the Login calls.
        /// </summary>
        public bool NKeepAliveLogin()
        {
            IPHelper2 ipHelper = new IPHelper2(false);

            Dictionary<string, string> node = new Dictionary<string, string>();
            Dictionary<string, string> param = new Dictionary<string, string>();

            node.Add("key", userInfo.Key);
            node.Add("ip", ipHelper.IP);
            node.Add("port", m_nBindPoint.ToString());
            node.Add("mask", ipHelper.SUBNET);
            node.Add("gateway", ipHelper.GATEWAY);
            node.Add("videosession", userInfo.VideSessionID.ToString());
            node.Add("audiosession", userInfo.AudioSessionID.ToString());
            node.Add("datasession", userInfo.DataSessionID.ToString());
            node.Add("type", "client");
            node.Add("meetingid", CurrentMeeting.id.ToString());
            // The keep-alive login always starts from message id 0, unlike NGetUpRoute, which
            // sends currentMessageId.
            node.Add("messageid","0" );



            int i =0;
            // i++ < 30 lets i take the values 0 to 29 before the increment, giving exactly 30
            // attempts and a sleep after each failure.
            while(i++ < 30){
                if (messageCenter.Login(node))
                {
                    return true;
                }
                System.Threading.Thread.Sleep(100);
            }

            return false;
        }

        // 依赖机制
        public int NGetUpRoute(string _meetingId)
        {
            // Asks over signalling for this user's upload routes; the command name matches the
            // getuproutesimple case in CommandNote. It always returns 0.
            Dictionary<string, string> node = new Dictionary<string, string>();

            node.Add("key", userInfo.Key);
            node.Add("meetingid", _meetingId);
            // Sends the last message id seen, taken from msgmax in the previous up-route reply.
            node.Add("messageid", currentMessageId.ToString());

            messageCenter.SendCommand(_meetingId, false, "getuproutesimple", node); 

            return 0;
        }

        /// <summary>
        /// Appends to the caller's list instead of clearing it, so entries parsed before a failure
        /// stay in it and repeated calls accumulate.
        /// </summary>
        public Int32 GetMeetingList(ref List<MeetingInfo> _meetings, ref string _errorMessage)
        {
            Int32 state = -1;
            
            IPHelper2 ipHelper = new IPHelper2(false);

            Dictionary<string, string> node = new Dictionary<string, string>();
            Dictionary<string, string> param = new Dictionary<string, string>();

            node.Add("key", userInfo.Key);
            node.Add("ip", ipHelper.IP);
            node.Add("port", m_nBindPoint.ToString());
            node.Add("mask", ipHelper.SUBNET);
            node.Add("gateway", ipHelper.GATEWAY);
            node.Add("videosession", userInfo.VideSessionID.ToString());
            node.Add("audiosession", userInfo.AudioSessionID.ToString());
            node.Add("datasession", userInfo.DataSessionID.ToString());
            node.Add("type", "client");


            string res = http.GET(m_strBSrv + "/update", node, PingHelper.Instance().REFER_TIMEOUT);

            if (res != null)
            {
                try
                {
                    http.SPLIT(res, ref param);

                    if (param["state"] == "0")
                    {
                        int num = Convert.ToInt32(param["meetingnum"]);
                        for (int i = 0; i < num; i++)
                        {
                            MeetingInfo meetingInfo = new MeetingInfo();
                            meetingInfo.id = Convert.ToInt32(param["meetingid" + i.ToString()]);
                            meetingInfo.name = param["name" + i.ToString()];
                            meetingInfo.time = param["at" + i.ToString()];
                            meetingInfo.status = param["status" + i.ToString()];
                            meetingInfo.type = param["type" + i.ToString()];
                            meetingInfo.videoparam = param["videoparam" + i.ToString()];
                            meetingInfo.audioparam = param["audioparam" + i.ToString()];
                            meetingInfo.dataparam = param["dataparam" + i.ToString()];
                            meetingInfo.voiceative = Convert.ToInt32(param["voiceactive" + i.ToString()]);
                            meetingInfo.password = param["password" + i.ToString()];

                            _meetings.Add(meetingInfo);
                        }
                    }

                    state = Convert.ToInt32(param["state"]);
                    if (param.ContainsKey("message"))
                    {
                        _errorMessage = param["message"];
                    }
                }
                catch
                {

                }
            }

            return state;
        }

        /// <summary>
        /// States 0 and 2 both fill _meetingInfo and make it currentMeeting; the reply's joinin
        /// field is not read here, unlike JoinMeetingByPwd.
        /// </summary>
        public Int32 JoinMeeting(string _meetingId, ref MeetingInfo _meetingInfo, ref string _errorMessage)
        {
            Int32 state = -1;


            Dictionary<string, string> node = new Dictionary<string, string>();
            Dictionary<string, string> param = new Dictionary<string, string>();

            node.Add("key", userInfo.Key);
            node.Add("meetingid", _meetingId);

            string res = http.GET(m_strBSrv + "/joinmeeting", node, PingHelper.Instance().REFER_TIMEOUT);

            if (res != null)
            {
                try
                {
                    http.SPLIT(res, ref param);

                    if (param["state"] == "0" || param["state"] == "2")
                    {
                        _meetingInfo.id = Convert.ToInt32(param["meetingid"]);
                        _meetingInfo.name = param["name"];
                        _meetingInfo.time = param["at"];
                        _meetingInfo.status = param["status"];
                        _meetingInfo.type = param["type"];
                        _meetingInfo.videoparam = param["videoparam"];
                        _meetingInfo.audioparam = param["audioparam"];
                        _meetingInfo.dataparam = param["dataparam"];
                        _meetingInfo.voiceative = Convert.ToInt32(param["voiceactive"]);
                        _meetingInfo.password = param["password"];
                        _meetingInfo.creator = param["creator"];

                        // From here on, NKeepAliveLogin, the speak requests and the mode changes
                        // all use this meeting's id.
                        currentMeeting = _meetingInfo;
                    }


                    state = Convert.ToInt32(param["state"]);
                    if (param.ContainsKey("message"))
                    {
                        _errorMessage = param["message"];
                    }
                }
                catch
                {

                }
            }

            return state;
        
        }

        /// <summary>
        /// Joins by meeting password instead of id. Only state 0 counts as success, and bJoined is
        /// also set from the reply.
        /// </summary>
        public Int32 JoinMeetingByPwd(string _pwd, ref MeetingInfo _meetingInfo, ref string _errorMessage)
        {
            Int32 state = -1;


            Dictionary<string, string> node = new Dictionary<string, string>();
            Dictionary<string, string> param = new Dictionary<string, string>();

            node.Add("key", userInfo.Key);
            node.Add("password", _pwd);

            string res = http.GET(m_strBSrv + "/joinmeetingbypwd", node, PingHelper.Instance().REFER_TIMEOUT);

            if (res != null)
            {
                try
                {
                    http.SPLIT(res, ref param);

                    if (param["state"] == "0")
                    {
                        _meetingInfo.id = Convert.ToInt32(param["meetingid"]);
                        _meetingInfo.name = param["name"];
                        _meetingInfo.time = param["at"];
                        _meetingInfo.status = param["status"];
                        _meetingInfo.type = param["type"];
                        _meetingInfo.videoparam = param["videoparam"];
                        _meetingInfo.audioparam = param["audioparam"];
                        _meetingInfo.dataparam = param["dataparam"];
                        _meetingInfo.voiceative = Convert.ToInt32(param["voiceactive"]);
                        _meetingInfo.password = param["password"];
                        _meetingInfo.bJoined = param["joinin"] == "True";
                        _meetingInfo.creator = param["creator"];


                        currentMeeting = _meetingInfo;
                    }


                    state = Convert.ToInt32(param["state"]);
                    if (param.ContainsKey("message"))
                    {
                        _errorMessage = param["message"];
                    }
                }
                catch
                {

                }
            }

            return state;
        }

        /// <summary>
        /// Gathers native session statistics, concatenates each monitor's ToString into
        /// sessionmonitor, sends quitmeeting and then leaves the meeting on the current message
        /// center. The server reply is not awaited here.
        /// </summary>
        public Int32 NQuitMeeting(string _meetingId, ref string _errorMessage)
        {
            Int32 state = -1;


            Dictionary<string, string> node = new Dictionary<string, string>();
            Dictionary<string, string> param = new Dictionary<string, string>();

            node.Add("key", userInfo.Key);
            node.Add("meetingid", _meetingId);

            // 先获取当前所有监控的信息
            string monitorStr = "";

            Dictionary<int, SessionMointor> sessionMoinitorMap = new Dictionary<int, SessionMointor>();
            // Statistics are read before anything is stopped, so callers that tear down
            // afterwards, such as StopMeetingThread, still report live sessions.
            GetLocalSessionStatus(ref sessionMoinitorMap);

            foreach (KeyValuePair<int, SessionMointor> item in sessionMoinitorMap)
            {
                // Entries are joined with no separator, in the dictionary's enumeration order.
                monitorStr += item.Value.ToString();
            }

            node.Add("sessionmonitor", monitorStr);


            messageCenter.SendCommand(_meetingId, true, "quitmeeting", node); 
            messageCenter.LeaveMeeting(_meetingId);
            return state;
        }

        /// <summary>
        /// Requests (1) or releases (0) sharing in the current meeting and returns only whether the
        /// command was sent; the server's answer arrives later as requestshare.
        /// </summary>
        public bool NRequestShare(bool _bShare, ref string _errorMessage)
        {
            Dictionary<string, string> node = new Dictionary<string, string>();

            node.Add("key", userInfo.Key);
            node.Add("meetingid", currentMeeting.id.ToString());
            node.Add("share", _bShare ? "1" : "0");

            return messageCenter.SendCommand(currentMeeting.id.ToString(), true, "requestshare", node);
        }

        /// <summary>
        /// Uses three times the usual timeout, because the company user list can be large. Results
        /// are appended to the caller's list.
        /// </summary>
        public Int32 GetUsers(int _company, ref List<UserInfo> _userList, ref string _errorMessage)
        {
            Int32 state = -1;


            Dictionary<string, string> node = new Dictionary<string, string>();
            Dictionary<string, string> param = new Dictionary<string, string>();

            node.Add("key", userInfo.Key);
            node.Add("companyid", _company.ToString());

            string res = http.GET(m_strBSrv + "/getusers", node, PingHelper.Instance().REFER_TIMEOUT*3);

            if (res != null)
            {
                http.SPLIT(res, ref param);

                try
                {
                    if (param["state"] == "0")
                    {
                        int num = Convert.ToInt32(param["num"]);
                        for (int i = 0; i < num; i++)
                        {
                            UserInfo userInfo = new UserInfo();
                            userInfo.ID = Convert.ToUInt32(param["id" + i.ToString()]);
                            userInfo.Nick = param["nick" + i.ToString()];
                            userInfo.Online = param["online" + i.ToString()] == "True";
                            userInfo.Key = param["key" + i.ToString()];
                            userInfo.Name = param["name" + i.ToString()];
                            userInfo.JoinedMeeting = param["joinin" + i.ToString()] == "True";

                            _userList.Add(userInfo);
                        }
                    }


                    state = Convert.ToInt32(param["state"]);
                    if (param.ContainsKey("message"))
                    {
                        _errorMessage = param["message"];
                    }
                }
                catch
                {

                }
            }

            return state;

        }

        public Int32 Invite(string _meetingId, List<UserInfo> _userList, ref string _errorMessage)
        {
            Int32 state = -1;

            Dictionary<string, string> node = new Dictionary<string, string>();
            Dictionary<string, string> param = new Dictionary<string, string>();

            node.Add("meetingid", _meetingId);
            node.Add("key", userInfo.Key);

            // User names are joined with commas and no trailing separator; for example, a, b and c
            // give a,b,c, and an empty list sends an empty users value.
            string userlist = "";
            bool bFirst = true;
            foreach (UserInfo oneUser in _userList){
                if(bFirst){
                    bFirst = false;
                    userlist = oneUser.Name;
                } else {
                    userlist = userlist + "," + oneUser.Name;
                }
            }

            node.Add("users", userlist);

            string res = http.GET(m_strBSrv + "/invite", node, PingHelper.Instance().REFER_TIMEOUT);

            if (res != null)
            {
                http.SPLIT(res, ref param);

                try
                {
                    if (param["state"] == "0")
                    {
                 
                    }

                    state = Convert.ToInt32(param["state"]);
                    if (param.ContainsKey("message"))
                    {
                        _errorMessage = param["message"];
                    }
                }
                catch
                {

                }
            }

            return state;
        
        }

        /// <summary>
        /// Fills the caller's MeetingInfo on state 0 but does not make it currentMeeting; joining
        /// is left to the caller.
        /// </summary>
        public Int32 FastCreateMeeting(string _type, ref MeetingInfo _meetingInfo, ref string _errorMessage)
        {
            Int32 state = -1;

            Dictionary<string, string> node = new Dictionary<string, string>();
            Dictionary<string, string> param = new Dictionary<string, string>();

            node.Add("key", userInfo.Key);
            node.Add("type", _type);

            string res = http.GET(m_strBSrv + "/fastcreatemeeting", node, PingHelper.Instance().REFER_TIMEOUT);

            if (res != null)
            {
                http.SPLIT(res, ref param);

                try
                {
                    if (param["state"] == "0")
                    {
                        _meetingInfo.id = Convert.ToInt32(param["meetingid"]);
                        _meetingInfo.name = param["name"];
                        _meetingInfo.time = param["at"];
                        _meetingInfo.status = param["status"];
                        _meetingInfo.type = param["type"];
                        _meetingInfo.videoparam = param["videoparam"];
                        _meetingInfo.audioparam = param["audioparam"];
                        _meetingInfo.dataparam = param["dataparam"];
                        _meetingInfo.voiceative = Convert.ToInt32(param["voiceactive"]);
                        _meetingInfo.password = param["password"];
                    }

                    state = Convert.ToInt32(param["state"]);
                    if (param.ContainsKey("message"))
                    {
                        _errorMessage = param["message"];
                    }
                }
                catch
                {

                }
            }

            return state;
        }

        /// <summary>
        /// Asks the server to close the meeting; no local teardown happens here.
        /// </summary>
        public Int32 FastCloseMeeting(string _meetingId, ref string _errorMessage)
        {
            Int32 state = -1;

            Dictionary<string, string> node = new Dictionary<string, string>();
            Dictionary<string, string> param = new Dictionary<string, string>();

            node.Add("key", userInfo.Key);
            node.Add("meetingid", _meetingId);

            string res = http.GET(m_strBSrv + "/closemeeting", node, PingHelper.Instance().REFER_TIMEOUT);

            if (res != null)
            {
                http.SPLIT(res, ref param);

                try
                {
                    if (param["state"] == "0")
                    {

                    }

                    state = Convert.ToInt32(param["state"]);
                    if (param.ContainsKey("message"))
                    {
                        _errorMessage = param["message"];
                    }
                }
                catch
                {

                }
            }

            return state;
        }

        /// <summary>
        /// Fetches the selectable video, data and audio parameter sets plus the mvp, mdp and map
        /// values. Data sets reuse VideoParamSrv with d-prefixed keys, and all three lists are
        /// appended to, not cleared.
        /// </summary>
        public Int32 GetParamList(string _meetingId,
            ref List<VideoParamSrv> _listVideoParam,
            ref List<VideoParamSrv> _listDataParam,
            ref List<AudioParamSrv> _listAudioParam,
            ref uint _mvp, ref uint _mdp, ref uint _map,
            ref string _errorMessage)
        {
            Int32 state = -1;

            Dictionary<string, string> node = new Dictionary<string, string>();
            Dictionary<string, string> param = new Dictionary<string, string>();

            node.Add("key", userInfo.Key);
            node.Add("meetingid", _meetingId);

            string res = http.GET(m_strBSrv + "/getparamlist", node, PingHelper.Instance().REFER_TIMEOUT);

            if (res != null)
            {
                http.SPLIT(res, ref param);

                try
                {
                    if (param["state"] == "0")
                    {
                        // Each list has its own count key (vnum, dnum, anum); a missing count
                        // stops parsing with earlier lists already filled.
                        int vnum = Convert.ToInt32(param["vnum"]);

                        _mvp = Convert.ToUInt32(param["mvp"]);
                        _mdp = Convert.ToUInt32(param["mdp"]);
                        _map = Convert.ToUInt32(param["map"]);

                        for (int i = 0; i < vnum; i++)
                        {
                            VideoParamSrv paramSrv = new VideoParamSrv();
                            paramSrv.ID = Convert.ToUInt32(param["vid" + i.ToString()]);
                            paramSrv.Name = param["vname" + i.ToString()];
                            paramSrv.Resolution = param["vresolution" + i.ToString()];
                            paramSrv.Framerate = Convert.ToUInt32(param["vframerate" + i.ToString()]);
                            paramSrv.RCMode = Convert.ToUInt32(param["vrcmode" + i.ToString()]);
                            paramSrv.Bandwidth = Convert.ToUInt32(param["vbandwidth" + i.ToString()]);

                            _listVideoParam.Add(paramSrv);
                        }

                        int dnum = Convert.ToInt32(param["dnum"]);
                        for (int i = 0; i < dnum; i++)
                        {
                            VideoParamSrv paramSrv = new VideoParamSrv();
                            paramSrv.ID = Convert.ToUInt32(param["did" + i.ToString()]);
                            paramSrv.Name = param["dname" + i.ToString()];
                            paramSrv.Resolution = param["dresolution" + i.ToString()];
                            paramSrv.Framerate = Convert.ToUInt32(param["dframerate" + i.ToString()]);
                            paramSrv.RCMode = Convert.ToUInt32(param["drcmode" + i.ToString()]);
                            paramSrv.Bandwidth = Convert.ToUInt32(param["dbandwidth" + i.ToString()]);

                            _listDataParam.Add(paramSrv);
                        }


                        int anum = Convert.ToInt32(param["anum"]);

                        for (int i = 0; i < anum; i++)
                        {
                            AudioParamSrv paramSrv = new AudioParamSrv();
                            paramSrv.ID = Convert.ToUInt32(param["aid" + i.ToString()]);
                            paramSrv.Name = param["aname" + i.ToString()];
                            paramSrv.SampleRate = Convert.ToUInt32(param["asamplerate" + i.ToString()]);
                            paramSrv.Channel = Convert.ToUInt32(param["achannel" + i.ToString()]);
                            paramSrv.Bandwidth = Convert.ToUInt32(param["abandwidth" + i.ToString()]);

                            _listAudioParam.Add(paramSrv);
                        }
                    }

                    state = Convert.ToInt32(param["state"]);
                    if (param.ContainsKey("message"))
                    {
                        _errorMessage = param["message"];
                    }
                }
                catch
                {

                }
            }

            return state;
        }

        /// <summary>
        /// Sends only the ids of the chosen parameter sets plus voiceactive as True or False; the
        /// server applies them.
        /// </summary>
        public Int32 SetMeetingParam(string _meetingId, VideoParamSrv _videoParam, VideoParamSrv _dataParam, AudioParamSrv _audioParam, bool _voiceActive, ref string _errorMessage)
        {
            Int32 state = -1;

            Dictionary<string, string> node = new Dictionary<string, string>();
            Dictionary<string, string> param = new Dictionary<string, string>();

            node.Add("key", userInfo.Key);
            node.Add("meetingid", _meetingId);
            node.Add("vpid", _videoParam.ID.ToString());
            node.Add("dpid", _dataParam.ID.ToString());
            node.Add("apid", _audioParam.ID.ToString());
            node.Add("voiceactive", _voiceActive ? "True" : "False");

            string res = http.GET(m_strBSrv + "/setmeetingparam", node, PingHelper.Instance().REFER_TIMEOUT);

            if (res != null)
            {
                http.SPLIT(res, ref param);

                try
                {
                    if (param["state"] == "0")
                    {
                       
                    }

                    state = Convert.ToInt32(param["state"]);
                    if (param.ContainsKey("message"))
                    {
                        _errorMessage = param["message"];
                    }
                }
                catch
                {

                }
            }

            return state;
        }

        /// <summary>
        /// Always sends request=on with withvideo=default, with other set to on or off; it returns
        /// true whatever SendCommand reports.
        /// </summary>
        public bool NControlAllSpeak(bool _allSpeakOn)
        {
           
            Dictionary<string, string> node = new Dictionary<string, string>();
            Dictionary<string, string> param = new Dictionary<string, string>();

            node.Add("key", userInfo.Key);
            node.Add("meetingid", CurrentMeeting.id.ToString());
            node.Add("request", "on");
            node.Add("withvideo", "default");
            node.Add("other",  _allSpeakOn ? "on" : "off");

            messageCenter.SendCommand(currentMeeting.id.ToString(), true, "requestspeak", node);
  
            return true;  
        }

        public bool NRequestSpeak(
            bool _bOn, string _videoAction, string _otherAction, 
            ref string _errorMessage)
        {
           
            Dictionary<string, string> node = new Dictionary<string, string>();
            Dictionary<string, string> param = new Dictionary<string, string>();

            node.Add("key", userInfo.Key);
            node.Add("meetingid", CurrentMeeting.id.ToString());
            node.Add("withvideo", _videoAction);
            node.Add("other", _otherAction);
            // allstop forces request=on regardless of _bOn; every other action sends on or off
            // from _bOn. The method returns true whether or not the send succeeds.
            if (_otherAction == "allstop")
            {
                node.Add("request", "on");
            }
            else
            {
                node.Add("request", _bOn ? "on" : "off");
            }

            messageCenter.SendCommand(currentMeeting.id.ToString(), true, "requestspeak", node);

            return true;
   
        }

        /// <summary>
        /// Uses HTTP rather than signalling, so the caller gets the server state synchronously.
        /// </summary>
        public Int32 RequestComment(bool _bOn, ref string _errorMessage)
        {
            Int32 state = -1;

            Dictionary<string, string> node = new Dictionary<string, string>();
            Dictionary<string, string> param = new Dictionary<string, string>();

            node.Add("key", userInfo.Key);
            node.Add("meetingid", CurrentMeeting.id.ToString());
            node.Add("request", _bOn ? "on" : "off");

            string res = http.GET(m_strBSrv + "/requestcomment", node, PingHelper.Instance().REFER_TIMEOUT);

            if (res != null)
            {
                http.SPLIT(res, ref param);

                try
                {
                    if (param["state"] == "0")
                    {

                    }

                    state = Convert.ToInt32(param["state"]);
                    if (param.ContainsKey("message"))
                    {
                        _errorMessage = param["message"];
                    }
                }
                catch
                {

                }
            }

            return state;
        }

        /// <summary>
        /// Sends the display mode for the current meeting and returns the server state.
        /// </summary>
        public Int32 ChangeShowMode(string _mode, ref string _errorMessage)
        {
            Int32 state = -1;

            Dictionary<string, string> node = new Dictionary<string, string>();
            Dictionary<string, string> param = new Dictionary<string, string>();

            node.Add("key", userInfo.Key);
            node.Add("meetingid", CurrentMeeting.id.ToString());
            node.Add("mode", _mode);

            string res = http.GET(m_strBSrv + "/showmode", node, PingHelper.Instance().REFER_TIMEOUT);

            if (res != null)
            {
                http.SPLIT(res, ref param);

                try
                {
                    if (param["state"] == "0")
                    {

                    }

                    state = Convert.ToInt32(param["state"]);
                    if (param.ContainsKey("message"))
                    {
                        _errorMessage = param["message"];
                    }
                }
                catch
                {

                }
            }

            return state;
        }

        /// <summary>
        /// Sends the new meeting type for the current meeting and returns the server state.
        /// </summary>
        public Int32 ChangeMeetingType(string _changeto, ref string _errorMessage)
        {
            Int32 state = -1;

            Dictionary<string, string> node = new Dictionary<string, string>();
            Dictionary<string, string> param = new Dictionary<string, string>();

            node.Add("key", userInfo.Key);
            node.Add("meetingid", CurrentMeeting.id.ToString());
            node.Add("type", _changeto);

            string res = http.GET(m_strBSrv + "/changemeetingtype", node, PingHelper.Instance().REFER_TIMEOUT);

            if (res != null)
            {
                http.SPLIT(res, ref param);

                try
                {
                    if (param["state"] == "0")
                    {

                    }

                    state = Convert.ToInt32(param["state"]);
                    if (param.ContainsKey("message"))
                    {
                        _errorMessage = param["message"];
                    }
                }
                catch
                {

                }
            }

            return state;
        }

        public Int32 UserFeedback(string _feedback, string _contact, ref string _errorMessage)
        {
            Int32 state = -1;

            Dictionary<string, string> node = new Dictionary<string, string>();
            Dictionary<string, string> param = new Dictionary<string, string>();

            node.Add("userid", userInfo.ID.ToString());
            // A missing name or company is sent as the literal text null so that every field is
            // always present.
            node.Add("username", userInfo.Name==null ? "null" : userInfo.Name);
            node.Add("company", userInfo.Company.CompanyName== null ? "null" : userInfo.Company.CompanyName);
            node.Add("feedback", _feedback);
            node.Add("contact", _contact);

            string res = http.GET(m_strBSrv + "/userfeedback", node, PingHelper.Instance().REFER_TIMEOUT);

            if (res != null)
            {
                http.SPLIT(res, ref param);

                try
                {
                    if (param["state"] == "0")
                    {

                    }

                    state = Convert.ToInt32(param["state"]);
                    if (param.ContainsKey("message"))
                    {
                        _errorMessage = param["message"];
                    }
                }
                catch
                {

                }
            }

            return state;
        }

       

        /// <summary>
        /// The native library writes statistics for all sessions (-1) as key/value text into a
        /// 10240-character buffer, which is parsed like a server reply. One monitor is added per
        /// session; a repeated session id throws into the catch and stops there. It always returns
        /// 0.
        /// </summary>
        public Int32 GetLocalSessionStatus(ref Dictionary<int, SessionMointor> _outSessionMoinitorMap)
        {
            Dictionary<string, string> node = new Dictionary<string, string>();
            Dictionary<string, string> param = new Dictionary<string, string>();


            StringBuilder sb = new StringBuilder(1024 * 10);

            DllInterface.GetSessionMointorInfo(-1, sb);

            string res = sb.ToString();


            if (res != null)
            {
                http.SPLIT(res, ref param);

                try
                {
                    
                    int num = Convert.ToInt32(param["num"]);

                    for (int i = 0; i < num; i++)
                    {
                        SessionMointor s = new SessionMointor();

                        s.sessionId = Convert.ToInt32(param["session" + i.ToString()]);
                        s.isalive = param["alive" + i.ToString()] == "True";
                        // type is local for this client's own sessions and anything else for
                        // downloaded ones.
                        s.islocal = param["type" + i.ToString()] == "local";
                        s.current_recv = Convert.ToInt32(param["current_recv" + i.ToString()]);
                        s.current_lost = Convert.ToInt32(param["current_lost" + i.ToString()]);
                        s.current_band = Convert.ToInt32(param["current_band" + i.ToString()]);
                        s.everage_recv = Convert.ToInt32(param["everage_recv" + i.ToString()]);
                        s.everage_lost = Convert.ToInt32(param["everage_lost" + i.ToString()]);
                        s.everage_band = Convert.ToInt32(param["everage_band" + i.ToString()]);
                        s.total_recv = Convert.ToInt32(param["total_recv" + i.ToString()]);
                        s.total_lost = Convert.ToInt32(param["total_lost" + i.ToString()]);
                        s.total_band = Convert.ToInt32(param["total_band" + i.ToString()]);
                        s.play_delayms = Convert.ToInt32(param["play_delayms" + i.ToString()]);
                        s.play_bufferms = Convert.ToInt32(param["play_bufferms" + i.ToString()]);
                        s.play_buffered = Convert.ToInt32(param["play_buffered" + i.ToString()]);
                        // The native key play_freezed fills play_pic_freeze.
                        s.play_pic_freeze = Convert.ToInt32(param["play_freezed" + i.ToString()]);

                        _outSessionMoinitorMap.Add(s.sessionId, s);    
                    }

                }
                catch
                {

                }
            }

            return 0;
        }

        #endregion

        /// <summary>
        /// Starts the RTMP push and, only if that succeeds, audio capture and encode.
        /// StartAudioEncode stops and restarts capture itself, so capture ends up running once.
        /// </summary>
        public bool StartBoardcast(string _rtmpServer)
        {
            if (DllInterface.StartRTMP(_rtmpServer))
            {
                StartAudioCapture();
                StartAudioEncode();

                return true;
            }
            else
            {
                return false;
            }
        }

        public void StopBoardcast()
        {
            // Stops audio, then video; the video encoder stops before capture, and the RTMP push
            // is stopped last.
            StopAudioCapture();
            StopAudioEncode();
            StopVideoEncode();
            StopVideoCapture();

            DllInterface.StopRTMP();
        }

        /// <summary>
        /// Joins the meeting on the current message center, stores the id, starts audio playback
        /// and starts pinging the business server host. _meetingId must be a number, because
        /// Convert.ToInt32 throws otherwise, after the join has already been sent.
        /// </summary>
        public void StartMeetingThread(string _meetingId)
        {
            messageCenter.JoinMeeting(_meetingId);

            currentMeeting.id = Convert.ToInt32(_meetingId);


            StartAudioPlay();

            // toggle ping on local machine
            Match match = Regex.Match(m_strBSrv, @"[a-zA-Z0-9][-a-zA-Z0-9]{0,62}(\.[a-zA-Z0-9][-a-zA-Z0-9]{0,62})+");
            if (match.Success)
            {
                // The ping thread receives the host and 1000 as its interval argument;
                // StopMeetingThread stops it.
                PingHelper.Instance().StartPingThread(match.Value, 1000);
            }
        }

        /// <summary>
        /// Leaves the meeting, sends quitmeeting with session statistics through NQuitMeeting,
        /// tears down all media, stops pinging, then clears the sharing flags and refreshes the
        /// form. The flags are cleared here because doClosingWork does not touch them.
        /// </summary>
        public void StopMeetingThread()
        {
            if (messageCenter != null)
            {
                messageCenter.LeaveMeeting(currentMeeting.id.ToString());
            }

            // 退出
            string _errorMessage = "";
            int state = NQuitMeeting(currentMeeting.id.ToString(), ref _errorMessage);

            // Teardown runs after NQuitMeeting, so the statistics it sends are read before
            // StopNetAll.
            doClosingWork();

            PingHelper.Instance().StopPingThread();
			
			bVideoSharingState = false;
			bAudioSharingState = false;
			mainWindowShowUpdate();
        }

        /// <summary>
        /// Stops capture, encode and playback, stops all native networking, ends every download
        /// through an empty route map, then resets the meeting, the video and audio monitors, the
        /// counters and the up routes. The sharing flags are not cleared here.
        /// </summary>
        private void doClosingWork()
        {
            StopVideoCapture();
            StopAudioCapture();
            StopVideoEncode();
            StopAudioEncode();

            StopAudioPlay();

            DllInterface.StopNetAll();


            // An empty map makes DoDownload release every current download, including its decoder
            // and video panel, and set the download counters to 0 before they are set to 0 again
            // below.
            Dictionary<uint, DllInterface.sRoute> downRouteMap = new Dictionary<uint, DllInterface.sRoute>();
            DoDownload(downRouteMap, ref currentDownLoadMap);

            currentMeeting.Reset();

            videoSessionMonitor.Reset();
            audioSessionMonitor.Reset();

            downLoadVideoNum = 0;
            downLoadAudioNum = 0;
            currentMessageId = 0;

            videoUpRoute.Reset();
            audioUpRoute.Reset();
        }

        /// <summary>
        /// Changes the video upload only when the route differs from the stored one, and updates
        /// _oldRoute only when the native call succeeds, so a failed call is retried on the next
        /// call. It always returns true.
        /// </summary>
        private bool DoVideoUpload(DllInterface.sRoute _newRoute, ref DllInterface.sRoute _oldRoute)
        {
            // 处理上传视频
            if (_newRoute.IsSame(_oldRoute) == false)
            {
                // 需要调整线路
                if (_newRoute.activate == true)
                {
                    if (DllInterface.StartNetUpload(DllInterface.eStreamType.ROUTE_VIDEO, _newRoute))
                    {
                        _oldRoute = _newRoute;
                    }
                }
                else
                {
                    if (DllInterface.StopNetUpload(DllInterface.eStreamType.ROUTE_VIDEO))
                    {
                        _oldRoute = _newRoute;
                    }
                }
            }


            return true;
        }

        /// <summary>
        /// Same rule as DoVideoUpload for the audio stream: the stored route changes only after a
        /// successful native start or stop.
        /// </summary>
        private bool DoAudioUpload(DllInterface.sRoute _newRoute, ref DllInterface.sRoute _oldRoute)
        {
        
            if (_newRoute.IsSame(_oldRoute) == false)
            {
                // 需要调整线路
                if (_newRoute.activate == true)
                {

                    if (DllInterface.StartNetUpload(DllInterface.eStreamType.ROUTE_AUDIO, _newRoute))
                    {
                        _oldRoute = _newRoute;
                    }
                }
                else
                {
                    if (DllInterface.StopNetUpload(DllInterface.eStreamType.ROUTE_AUDIO))
                    {
                        _oldRoute = _newRoute;
                    }
                }
            }


            return true;
        }

        /// <summary>
        /// Reconciles downloads with the latest route set in two passes. First it starts new routes
        /// and restarts changed ones, counting each type. Then it stops every current route that is
        /// missing or inactive. The counters and form refresh happen between the passes, so the
        /// view reflects the new set before old panels are released.
        /// </summary>
        private bool DoDownload(Dictionary<uint, DllInterface.sRoute> _newRoutes, ref Dictionary<uint, DllInterface.sRoute> _currentDownRoutes)
        {
            // 为了支持用户的切换，对于当前的线路信息进行特殊的处理
            // mainshow表示顶部裸头需要显示的用户
            // fullshow表示全屏显示的用户
            int videoMainShow = 0;
            int videoFullShow = 0;

            // download new
            int downloadVideoNum = 0;
            int downloadDataNum = 0;
            int downloadAudioNum = 0;

            foreach (KeyValuePair<uint, DllInterface.sRoute> r in _newRoutes)
            {
                // Inactive routes and this client's own sessions are skipped. They are neither
                // started nor counted, and the second pass stops them if they are currently
                // downloading.
                if (r.Value.activate == false
                    || r.Key == userInfo.VideSessionID
                    || r.Key == userInfo.AudioSessionID
                    || r.Key == userInfo.DataSessionID)
                {
                    continue;
                }

                if (_currentDownRoutes.ContainsKey(r.Key))
                {
                    // 线路已经存在， 判断是否需要更新
                    if (r.Value.IsSame(_currentDownRoutes[r.Key]) == false)
                    {
                        // A changed route is stopped and restarted. The map entry is replaced only
                        // when the restart succeeds; no new decoder or panel is created, because
                        // the session key is the same.
                        DllInterface.StopNetDownload(r.Key);

                        if (DllInterface.StartNetDownload(r.Value))
                        {
                            _currentDownRoutes[r.Key] = r.Value;
                        }

                    }
                }
                else
                {
                    // A new route gets a video panel from the form and a decoder bound to it, or
                    // an audio decoder with the meeting's AudioParam. m_mainForm must be set for
                    // video routes.
                    if (DllInterface.StartNetDownload(r.Value))
                    {
                        _currentDownRoutes[r.Key] = r.Value;

                        if (r.Value.type == DllInterface.eRouteType.ROUTE_VIDEO)
                        {
                            IntPtr windowHandle = m_mainForm.GetVideoPanel((int)r.Key, r.Value.name_gbk);

                            DllInterface.StartVideoDecode((int)r.Key, windowHandle);
                        }
                        else if (r.Value.type == DllInterface.eRouteType.ROUTE_AUDIO)
                        {
                            DllInterface.sAudioParam param = CurrentMeeting.AudioParam;
                            DllInterface.ControlAudioDevice((int)r.Key, DllInterface.eAction.START_DECODE, param);
                        }
                    }
                }

                // 统计最新同步线路的视频线路和音频线路数
                if (r.Value.type == DllInterface.eRouteType.ROUTE_VIDEO)
                {
                    // Counted after the skip filter, whether or not the start call above
                    // succeeded; for example, two active video routes and one audio route give 2
                    // and 1.
                    downloadVideoNum++;
                }
                else if (r.Value.type == DllInterface.eRouteType.ROUTE_AUDIO)
                {
                    downloadAudioNum++;
                }

                if (r.Value.model == "mainshow")
                {
                    videoMainShow = (int)r.Key;
                }
                else if (r.Value.model == "fullshow")
                {
                    videoFullShow = (int)r.Key;
                }
            }


            // 记录最新的下载线路必须
            downLoadVideoNum = downloadVideoNum;
            downLoadDataNum = downloadDataNum;
            downLoadAudioNum = downloadAudioNum;

            // 更新主窗口显示的相关信息，动态调整显示的元素
            mainWindowShowUpdate();

            // Stop old
            List<DllInterface.sRoute> releaseList = new List<DllInterface.sRoute>();

            // Routes to release are collected first, because removing entries while enumerating
            // the same dictionary would throw.
            foreach (KeyValuePair<uint, DllInterface.sRoute> r in _currentDownRoutes)
            {
                if (_newRoutes.ContainsKey(r.Key) == false
                  || _newRoutes[r.Key].activate == false)
                {
                    releaseList.Add(r.Value);
                }
            }

            foreach (DllInterface.sRoute r in releaseList)
            {
                // The entry is removed only when the native stop succeeds. Data routes are removed
                // too but have no decoder or panel to release.
                if (DllInterface.StopNetDownload(r.session))
                {
                    _currentDownRoutes.Remove(r.session);

                    if (r.type == DllInterface.eRouteType.ROUTE_VIDEO)
                    {
                        DllInterface.StopVideoDecode((int)r.session);

                        m_mainForm.Thread_ReleaseVideoPanel((int)r.session);
                    }
                    else if (r.type == DllInterface.eRouteType.ROUTE_DATA)
                    {
                        continue;
                    }
                    else if (r.type == DllInterface.eRouteType.ROUTE_AUDIO)
                    {
                        DllInterface.ControlAudioDevice((int)r.session, DllInterface.eAction.STOP_DECODE);
                    }
                }
            }


            return true;
        }

        /// <summary>
        /// Connects directly to a projector-style endpoint. It prepares an identity if offline,
        /// restarts clientCenter at the URL, makes it the current message center and logs in. On
        /// success the password is used as the meeting id; on failure the client switches back to
        /// serverCenter and returns false.
        /// </summary>
        public bool StartFace2Face(string _url, string _password)
        {
            ParepareProjectorUserInfo();
            
            // Stopping first resets any earlier client connection before Start reconnects it with
            // the current userInfo.
            clientCenter.Stop();
            clientCenter.Start(_url, userInfo);
            messageCenter = clientCenter;

            if (NKeepAliveLogin() == true)
            {
                StartMeetingThread(_password);
                return true;
            }
            else
            {
                clientCenter.Stop();
                messageCenter = serverCenter;
                return false;
            }
        }

        /// <summary>
        /// Leaves and tears down the meeting while clientCenter is still current, so the quit
        /// command goes to it, then stops it and switches back to serverCenter.
        /// </summary>
        public void StopFace2Face()
        {
            StopMeetingThread();

            clientCenter.Stop();
            messageCenter = serverCenter;
        }

        /// <summary>
        /// Gives an offline client a random GUID key and an ID taken from Environment.TickCount,
        /// and registers the key with the native library. The unchecked cast keeps a negative tick
        /// count as a large uint; for example, -5 becomes 4294967291. The ID, as text, also becomes
        /// the name and nick.
        /// </summary>
        private void ParepareProjectorUserInfo()
        {
            // set key
            if (userInfo.Online == false)
            {
                userInfo.Key = Guid.NewGuid().ToString();
                userInfo.ID = unchecked((uint)Environment.TickCount);
                userInfo.Name = userInfo.ID.ToString();
                userInfo.Nick = userInfo.Name;

                DllInterface.SetAuthInfo(userInfo.Key);
            }
        }

    }
}
