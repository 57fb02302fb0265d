/*
 * Declares cdecl P/Invoke entry points into the native client library, plus the structs, enums and
 * delegates whose layouts are marshaled to and from it. Callers start the network with StartNet,
 * register callbacks, then drive video and audio devices and net routes by device id or session.
 * Device lists come back as one fixed byte buffer in sDeviceInfo, which sDeviceItem.convertFrom
 * splits into named entries whose ids are slot indexes. The parameter structs have methods that
 * fill defaults or parse pipe-separated strings before they are passed by value to the native
 * calls.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using System.Text;
using System.Windows.Forms;

namespace Sunshine
{
    /// <summary>
    /// 与dll库中函数相对应的接口
    /// </summary>
    
    class DllInterface
    {
        /// <summary>
        /// Every import below resolves against this one file name, so the loader must find the
        /// library at the first call; otherwise that call throws DllNotFoundException.
        /// </summary>
        const string DLL_NAME = "Client_Dll.dll";

        /// <summary>
        /// These reserved ids are negative, so they never collide with the 0-based ids that
        /// convertFrom assigns to enumerated devices.
        /// </summary>
        public const int DEVICE_NULL = -9999; //空闲
        public const int DESKTOP = -2;        //桌面共享
        public const int DESKTOP_ZONE = -3;   //教师端屏幕广播
        public const int HANDLE_ZONE = -4;    //板书区域

        /// <summary>
        /// 启动会议客户端
        /// </summary>
        [DllImport(DLL_NAME, CallingConvention = CallingConvention.Cdecl)]
        public static extern int StartNet(int nPort);
        /// <summary>
        /// 重定向日志到本地路径下的所有log文件
        /// </summary>
        [DllImport(DLL_NAME, CallingConvention = CallingConvention.Cdecl)]
        public static extern void OpenLog();
        /// <summary>
        /// 关闭日志记录
        /// </summary>
        [DllImport(DLL_NAME, CallingConvention = CallingConvention.Cdecl)]
        public static extern void CloseLog();

        /// <summary>
        /// 设置SDKKEY
        /// </summary>
        [DllImport(DLL_NAME, CallingConvention = CallingConvention.Cdecl)]
        public static extern int SetAuthInfo(String strKey);

        /// <summary>
        /// 设置视频视图句柄
        /// </summary>
        [DllImport(DLL_NAME, CallingConvention = CallingConvention.Cdecl)]
        public static extern int SetViewHandler(IntPtr videoHandler,IntPtr dataHandler);
        /// <summary>
        /// 启动视频容器窗口自动弹出与隐藏
        /// </summary>
        [DllImport(DLL_NAME, EntryPoint = "VideoContainerAutoHide", CallingConvention = CallingConvention.Cdecl)]
        public static extern int EnableVideoAutoHide(bool _bEnable);
        /// <summary>
        /// 启动数据容器窗口自动弹出与隐藏
        /// </summary>
        [DllImport(DLL_NAME, EntryPoint = "DataContainerAutoHide", CallingConvention = CallingConvention.Cdecl)]
        public static extern int EnableDataAutoHide(bool _bEnable);
      
        /// <summary>
        /// 得到系统视频设备数量
        /// </summary>
        [DllImport(DLL_NAME, CallingConvention = CallingConvention.Cdecl)]
        public static extern int GetVideoDeviceList(ref DllInterface.sDeviceInfo deviceInfo); 
        /// <summary>
        /// 得到系统音频设备数量
        /// </summary>
        [DllImport(DLL_NAME, CallingConvention = CallingConvention.Cdecl)]
        public static extern int GetAudioDeviceList(ref DllInterface.sDeviceInfo deviceInfo);
        /// <summary>
        /// 设置视频相关参数
        /// </summary>
        /// <param name="_param">设置图像的属性</param>
        [DllImport(DLL_NAME, CallingConvention = CallingConvention.Cdecl)]
        public static extern bool ControlVideoDevice(int _nDeviceId, eAction _nAction, sVideoParam _param);
        /// <summary>
        /// 开始本地的视频采集
        /// </summary>
        [DllImport(DLL_NAME, CallingConvention = CallingConvention.Cdecl)]
        public static extern bool StartVideoCapture(int _nDeviceId, sCapVideoParam _param);
        /// <summary>
        /// 关闭本地的视频的采集
        /// </summary>
        [DllImport(DLL_NAME, CallingConvention = CallingConvention.Cdecl)]
        public static extern bool StopVideoCapture(int _nDeviceId);
        /// <summary>
        /// 开放视频编码器
        /// </summary>
        [DllImport(DLL_NAME, CallingConvention = CallingConvention.Cdecl)]
        public static extern bool StartVideoEncode(int _nDeviceId, sVideoParam _param);
        /// <summary>
        /// 关闭视频编码器
        /// </summary>
        [DllImport(DLL_NAME, CallingConvention = CallingConvention.Cdecl)]
        public static extern bool StopVideoEncode(int _nDeviceId);
        /// <summary>
        /// 开始本地视频解码
        /// </summary>
        [DllImport(DLL_NAME, CallingConvention = CallingConvention.Cdecl)]
        public static extern bool StartVideoDecode(int _nDeviceId, IntPtr windowHandler);
        /// <summary>
        /// 关闭本地视频解码
        /// </summary>
        [DllImport(DLL_NAME, CallingConvention = CallingConvention.Cdecl)]
        public static extern bool StopVideoDecode(int _nDeviceId);
        
        /// <summary>
        /// 设置音频相关参数
        /// </summary>
        [DllImport(DLL_NAME, CallingConvention = CallingConvention.Cdecl)]
        public static extern bool ControlAudioDevice(int _nDeviceId, eAction _nAction, sAudioParam _param = default(sAudioParam));

        /// <summary>
        /// 开始一路流上传
        /// </summary>
        /// <param name="_type">类型</param>
        /// <param name="_param">参数</param>
        [DllImport(DLL_NAME, CallingConvention = CallingConvention.Cdecl)]
        public static extern bool StartNetUpload(eStreamType _type, sRoute _param);
        /// <summary>
        /// 停止一路流上传
        /// </summary>
        /// <param name="_type">类型</param>
        [DllImport(DLL_NAME, CallingConvention = CallingConvention.Cdecl)]
        public static extern bool StopNetUpload(eStreamType _type);
        /// <summary>
        /// 开始一路流下载
        /// </summary>
        /// <param name="_param">参数</param>
        [DllImport(DLL_NAME, CallingConvention = CallingConvention.Cdecl)]
        public static extern bool StartNetDownload(sRoute _param);
        /// <summary>
        /// 停止一路流下载
        /// </summary>
        /// <param name="_sessionId">会话号</param>
        [DllImport(DLL_NAME, CallingConvention = CallingConvention.Cdecl)]
        public static extern bool StopNetDownload(
            UInt32 _sessionId);        
        /// <summary>
        /// 停止所有的流，包括上载和下载
        /// </summary>
        [DllImport(DLL_NAME, CallingConvention = CallingConvention.Cdecl)]
        public static extern bool StopNetAll();

        /// <summary>
        /// 设置音频大小改变函数
        /// </summary>
        [DllImport(DLL_NAME, CallingConvention = CallingConvention.Cdecl)]
        public static extern int SetVoiceActiveCallBack(tVoiceActiveCallback func);
        /// <summary>
        /// The native side keeps the function pointer made from this delegate, so the caller must
        /// hold a reference to the delegate for as long as callbacks may arrive, or the garbage
        /// collector can reclaim it.
        /// </summary>
        [DllImport(DLL_NAME, CallingConvention = CallingConvention.Cdecl)]
        public static extern int SetHttpSrvCallback(tBussinessHttpCallback func);
        /// <summary>
        /// The native side writes into the StringBuilder's buffer, so the caller must give it
        /// enough capacity before the call.
        /// </summary>
        [DllImport(DLL_NAME, CallingConvention = CallingConvention.Cdecl)]
        public static extern int GetSessionMointorInfo(int _sessionId,StringBuilder strRetMessage);

        /// <summary>
        /// With no CharSet set, the server string is marshaled as an ANSI string.
        /// </summary>
        [DllImport(DLL_NAME, CallingConvention = CallingConvention.Cdecl)]
        public static extern bool StartRTMP(string strRTMPServer);
        [DllImport(DLL_NAME, CallingConvention = CallingConvention.Cdecl)]
        public static extern bool StopRTMP();
        /// <summary>
        /// Registers a tDecodeReslutionCallback; as with the other callback setters, the delegate
        /// must stay referenced while the native side may call it.
        /// </summary>
        [DllImport(DLL_NAME, CallingConvention = CallingConvention.Cdecl)]
        public static extern int SetDecodeReslutionCallBack(tDecodeReslutionCallback func);
        /// <summary>
        /// Managed view of one device entry, made by convertFrom; ToString returns the name so the
        /// item can be shown directly in list controls.
        /// </summary>
        public struct sDeviceItem
        {
            private int deviceId;
            private string deviceName;

            public int DeviceId
            {
                get { return deviceId; }
                set { deviceId = value; }
            }
            public string DeviceName
            {
                get { return deviceName; }
                set { deviceName = value; }
            }

            public override string ToString()
            {
                return deviceName;
            }

            /// <summary>
            /// Splits the flat device buffer into fixed 255-byte slots, one per device, for
            /// nDeviceNum entries; for example device 2 is read from bytes 510 to 764. The
            /// 2550-byte buffer holds ten slots, so nDeviceNum must not exceed 10.
            /// </summary>
            public static List<sDeviceItem> convertFrom(sDeviceInfo _deviceInfo)
            {
                List<sDeviceItem> itemList = new List<sDeviceItem>();
                for (int i = 0; i < _deviceInfo.nDeviceNum; i++)
                {
                    // Decodes the slot with the system default code page, matching a byte-oriented
                    // native buffer rather than UTF-16.
                    string name = Encoding.Default.GetString(_deviceInfo.csDeviceList, 255 * i, 255);
                    // Cuts the name at its first NUL and trims spaces; each slot must contain a
                    // NUL, since IndexOf returning -1 would make Remove throw
                    // ArgumentOutOfRangeException.
                    string realName = name.Remove(name.IndexOf('\0')).Trim();

                    sDeviceItem item = new sDeviceItem();
                    // The id is the slot position, which is the index the native device functions
                    // expect.
                    item.DeviceId = i;
                    item.DeviceName = realName;
                    itemList.Add(item);
                }

                return itemList;
            }
        }
        
        /// <summary>
        /// 类型定义部分
        /// </summary>
        public struct sVideoParam
        {
            /// <summary>
            /// Field order is the sequential layout the native struct uses, so fields must not be
            /// reordered or inserted.
            /// </summary>
            public UInt32 nBitrateKb;    //码率大小
            public UInt32 nFrameRate;    //帧率
            public UInt32 nPicWidth;     //宽度
            public UInt32 nPicHeight;    //高度
            public UInt32 nComplexity;   //复杂度
            public UInt32 nIDRInterval;  //I帧间隔
            /// <summary>
            /// A bool field in a marshaled struct becomes a 4-byte Win32 BOOL by default.
            /// </summary>
            public bool  bScreen;       //是否是屏幕共享
            public UInt32 nCodingMode;   //CBR/VBR/QUALITY_FIRST

            /// <summary>
            /// Fills every field, so a freshly declared struct carries usable settings before
            /// FromStr overrides some of them.
            /// </summary>
            public void DefaultValue()
            {
                nPicWidth = 1440;
                nPicHeight = 900;
                nFrameRate = 10;
                nBitrateKb = 500;
                nComplexity = 2;
                nIDRInterval = 8;
                bScreen = false;
                nCodingMode = 1;
            }
            /// <summary>
            /// 格式化视频参数
            /// "240*180|15|50|1|1|1"
            /// </summary>
            /// <param name="_fomatStr"></param>
            public void FromStr(string _fomatStr)
            {
                // Parses "W*H|fps|kbps|mode|complexity|idr". For example "240*180|15|50|1|1|1"
                // gives 240x180, 15 fps, 50 kb, mode 1, complexity 1 and an IDR interval of 1*15 =
                // 15. Any exception is swallowed, so fields assigned before the failing part keep
                // their new values and later ones keep their old values; a string with only five
                // fields leaves nIDRInterval unchanged, and a null string changes nothing.
                try
                {
                    String[] strArr1 = _fomatStr.Split('|');
                    String[] strArr2 = strArr1[0].Split('*');

                    nPicWidth = Convert.ToUInt32(strArr2[0]);
                    nPicHeight = Convert.ToUInt32(strArr2[1]);
                    nFrameRate = Convert.ToUInt32(strArr1[1]);
                    nBitrateKb = Convert.ToUInt32(strArr1[2]);
                    nCodingMode = Convert.ToUInt32(strArr1[3]);
                    nComplexity = Convert.ToUInt32(strArr1[4]);
                    // The sixth field is multiplied by the already parsed frame rate, so 2 at 15
                    // fps stores 30.
                    nIDRInterval = Convert.ToUInt32(strArr1[5]) * nFrameRate;
                }
                catch (Exception)
                {
                }
            }
        }
        
        /// <summary>
        /// Capture settings passed by value to StartVideoCapture; the field order must match the
        /// native layout.
        /// </summary>
        public struct sCapVideoParam
        {
            public UInt32 nFrameRate;    //采集的频率
            public UInt32 nPicWidth;     //宽度
            public UInt32 nPicHeight;    //高度
            public System.IntPtr nHwind; // 窗口句柄
            /// <summary>
            /// Marshaled as an inline 256-character array; longer paths are truncated by the
            /// marshaler.
            /// </summary>
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 256)]
            public string strYUVFilePath;// 视频源yuv文件路径

            public int x;                //屏幕坐标
            public int y;                //屏幕坐标
            public int w;                //截屏宽度
            public int h;                //截屏高度

            public Boolean cursor;       //是否包含窗口光标
            public float fDPIRatio;      //缩放比例 例： 125%即1.25 默认是 1

            /// <summary>
            /// Sets the window handle to zero, the region fields to -1, no cursor, a DPI ratio of 1
            /// and an empty path, so the string field is not null when the struct is marshaled.
            /// </summary>
            public void DefautValue()
            {
                nPicWidth = 640;
                nPicHeight = 480;
                nFrameRate = 10;
                nHwind = IntPtr.Zero;
                x = -1;
                y = -1;
                w = -1;
                h = -1;
                cursor = false;
                fDPIRatio = 1;
                strYUVFilePath = "";
            }
        }

        /// <summary>
        /// Audio settings passed by value; ControlAudioDevice defaults this argument to
        /// default(sAudioParam), which has every field zero.
        /// </summary>
        public struct sAudioParam
        {
            public UInt32 nSampleRate;//采样频率
            public UInt32 nChannel;//通道数
            public UInt32 nSampleMs;//每一次采样的毫秒数
            public UInt32 nBitPerSample;
            public UInt32 nBitRateKb;
            public UInt32 nComplexity;//复杂度
            public UInt32 nQulity;

            /// <summary>
            /// nSampleMs and nBitPerSample are set only here; FromStr does not touch them.
            /// </summary>
            public void DefaultValue()
            {
                nSampleRate = 8000;
                nChannel = 1;
                nSampleMs = 20;
                nBitRateKb = 20;
                nComplexity = 8;
                nQulity = 8;
                nBitPerSample = 16;
            }

            /// <summary>
            /// 格式化音频参数
            /// "8000|1|20"
            /// </summary>
            /// <param name="_formatStr"></param>
            public void FromStr(string _formatStr)
            {
                // Reads three fields: "8000|1|20" sets a sample rate of 8000, 1 channel and a
                // bitrate of 20 kb. As in sVideoParam.FromStr, exceptions are swallowed and
                // earlier assignments persist.
                try
                {
                    string[] strArr = _formatStr.Split('|');
                    nSampleRate = Convert.ToUInt32(strArr[0]);
                    nChannel = Convert.ToUInt32(strArr[1]);
                    nBitRateKb = Convert.ToUInt32(strArr[2]);
                }
                catch (Exception)
                {
                }
            }
        }
        /// <summary>
        /// Members take implicit values 0 to 11 in declaration order, which are the integers the
        /// native side receives, so the order must not change.
        /// </summary>
        public enum eAction
        {
            START_CAP,//开始采集(视频采集 | 音频采集)
            START_ENCODE,//开始编码(视频编码 | 音频编码)
            STOP_CAP,//停止采集
            STOP_ENCODE,//停止编码
            START_DECODE,//开始解码(视频解码 | 音频解码)
            STOP_DECODE,//停止解码
            START_LOCALVIEW,//开始预览
            STOP_LOCALVIEW,//关闭预览
            MAIN_SHOW,//作为主显示
            FULL_SHOW,//最大化显示
            SHOW,//正常显示
            HIDE,//隐藏
        }

        /// <summary>
        /// Describes one net route; sized strings are inline fixed arrays, so the struct has a
        /// fixed size for the native calls.
        /// </summary>
        public struct sRoute
        {
            public UInt32 session;
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 256)]
            public string key;
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 64)]
            public string ip;
            public int port;
            public eRouteType type;
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 64)]
            public string model;
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 256)]
            public string name_gbk;
            public Boolean activate;
            public Boolean connected;

            /// <summary>
            /// Compares only session, key, ip, port and activate; type, model, name_gbk and
            /// connected are ignored, so two routes that differ only in connection state count as
            /// the same.
            /// </summary>
            public Boolean IsSame(sRoute _dest)
            {
                if (session == _dest.session
                    && _dest.key == key
                    && _dest.ip == ip
                    && _dest.port == port
                    && _dest.activate == activate)
                {
                    return true;
                }
                return false;
            }

            /// <summary>
            /// Clears every field except type, which keeps its previous value.
            /// </summary>
            public void Reset()
            {
                session = 0;
                key = "";
                ip = "";
                port = 0;
                model = "";
                name_gbk = "";
                activate = false;
                connected = false;
            }
        }

        /// <summary>
        /// Used inside sRoute; it has the same members and values as eStreamType, which is the type
        /// the upload calls take.
        /// </summary>
        public enum eRouteType
        {
            ROUTE_VIDEO = 0,
            ROUTE_AUDIO = 1,
            ROUTE_DATA = 2,
            ROUTE_SCREEN = 3,
        }

        public enum eStreamType
        {
            ROUTE_VIDEO = 0,
            ROUTE_AUDIO = 1,
            ROUTE_DATA = 2,
            ROUTE_SCREEN = 3,
        }

        public enum eRouteStatus
        {
            NONE = 0,
            SHOW = 1,
            MAIN = 2,
            FULL = 3,
        }

        /// <summary>
        /// Filled by the native call through the ref argument; see convertFrom for the slot layout
        /// of csDeviceList.
        /// </summary>
        public struct sDeviceInfo
        {
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 2550)]
            public byte[] csDeviceList;
            public UInt32 nDeviceNum;
        }

        /// <summary>
        /// Output buffer of up to 10240 bytes that an HTTP callback handler fills through its ref
        /// argument.
        /// </summary>
        public struct sRetMessage
        {
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 10240)]
            public byte[] message;
            public UInt32 length;
        }
        /// <summary>
        /// Delegate types for the native callbacks; _param is an opaque pointer handed back
        /// unchanged.
        /// </summary>
        public  delegate void tVoiceActiveCallback(int _Id, bool _voiceOn, IntPtr _param);
        /// <summary>
        /// The handler writes its reply into _outMessage, which the native side reads after the
        /// call returns.
        /// </summary>
        public delegate void tBussinessHttpCallback(string _cmd, string _content, ref sRetMessage _outMessage, IntPtr _param);
        public delegate void tDecodeReslutionCallback(int _type, int _width, int _height);
    }
}
