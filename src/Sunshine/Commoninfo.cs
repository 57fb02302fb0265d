/*
 * Plain data holders for a meeting client. MeetingInfo describes one meeting and its user list: it
 * maps stored type and status codes to Chinese display text, and it parses its channel parameter
 * strings into DllInterface structs each time they are read. SessionMointor collects per-session
 * packet, bandwidth and playback counters and formats them as one line of text. UserInfo carries a
 * user's upload session ids, owns a Company instance and derives a display status. VideoParamSrv
 * and AudioParamSrv only hold settings in fields.
 */
using System.Collections.Generic;
using Newtonsoft.Json;
using System.Windows.Forms;
namespace Sunshine
{
    class MeetingInfo
    {
        /// <summary>
        /// TYPE_SHOW compares type against these values with exact string equality, so a stored
        /// type that differs in case or spelling shows as the unknown type.
        /// </summary>
        public static string TYPE_SEPARATE = "separate";              // 分离视频会议
        public static string TYPE_SEPARATE_AUDIO = "separateaudio";   // 分离音频会议
        public static string TYPE_SEPARATE_DATA = "separatedata";     // 分离数据会议
        public static string TYPE_MIX = "mix";                        // 合并视频会议
        public static string TYPE_MIX_AUDIO = "mixaudio";             // 合并音频会议
        public static string TYPE_MIX_DATA = "mixdata";               // 合并数据会议

        public int id;                                // 会议id
        public string name;                           // 会议名称
        public string time;                           // 会议时间
        /// <summary>
        /// Besides separate and mix, this may hold any of the six TYPE_ values above; TYPE_SHOW
        /// gives the unknown label for anything else, including null.
        /// </summary>
        public string type;                           // 会议类型：separate -分离会议 mix -合并会议
        /// <summary>
        /// STATUS_SHOW recognises only these three strings; any other value, including null, shows
        /// as unknown status.
        /// </summary>
        public string status;                         // 会议状态 waiting 未开始 start进行中 stop已结速
        public bool bJoined;                          // 是否已加入
        public string videoparam;                     // 视频通道参数
        public string audioparam;                     // 音频通道参数
        public string dataparam;                      // 数据通道参数
        // 已加入会议属性
        public int voiceative;                        // 声音最大端用户
        // 未加入会议属性
        public string password;                       // 房间密码
        public string creator;                        // 会议主持人
        public List<UserInfo> userList;               // 会议用户列表

        /// <summary>
        /// The list is created here so callers can add users without a null check; Reset still
        /// checks for null because the field is public and can be reassigned.
        /// </summary>
        public MeetingInfo()
        {
            userList = new List<UserInfo>();
        }

        /// <summary>
        /// Each read builds a new value: DefaultValue fills defaults, then FromStr overlays
        /// whatever videoparam holds. Editing the returned value never changes videoparam, so to
        /// change settings, assign the string.
        /// </summary>
        public DllInterface.sVideoParam VideoParam
        {
            get
            {
                DllInterface.sVideoParam param = new DllInterface.sVideoParam();
                param.DefaultValue();
                param.FromStr(videoparam);
                return param;
            }
        }

        /// <summary>
        /// The data channel string is parsed with the video parameter type, so data-channel
        /// settings use the same layout as video.
        /// </summary>
        public DllInterface.sVideoParam DataParam
        {
            get
            {
                DllInterface.sVideoParam param = new DllInterface.sVideoParam();
                param.DefaultValue();
                param.FromStr(dataparam);
                return param;
            }
        }

        /// <summary>
        /// Same pattern as VideoParam: defaults first, then the audioparam string on top.
        /// </summary>
        public DllInterface.sAudioParam AudioParam
        {
            get
            {
                DllInterface.sAudioParam param = new DllInterface.sAudioParam();
                param.DefaultValue();
                param.FromStr(audioparam);
                return param;
            }
        }

        public string TYPE_SHOW
        {
            get
            {
                if (type == TYPE_SEPARATE )
                {
                    return "视频会议";
                }
                else if ( type == TYPE_SEPARATE_AUDIO )
                {
                    return "音频会议";
                }
                else if ( type == TYPE_SEPARATE_DATA )
                {
                    return "数据会议";
                }
                else if ( type == TYPE_MIX )
                {
                    return "合成";
                }
                else if ( type == TYPE_MIX_AUDIO )
                {
                    return "合成音频";
                }
                else if ( type == TYPE_MIX_DATA )
                {
                    return "合成数据";
                }
                else
                {
                    return "未知类型";
                }
            }
        }

        public string STATUS_SHOW
        {
            get
            {
                if (status == "waiting")
                {
                    return "未开始";
                }
                else if (status == "start")
                {
                    return "会议中";
                }
                else if (status == "stop")
                {
                    return "已结束";
                }
                else
                {
                    return "未知状态";
                }
            }
        }

        /// <summary>
        /// Text fields become empty strings rather than null, and password and creator are left as
        /// they were. The existing user list is emptied in place, so any other holder of that list
        /// also sees it empty.
        /// </summary>
        public void Reset()
        {
            id = 0;
            name = time = type = status = dataparam = audioparam = videoparam = "";
            bJoined = false;
            voiceative = 0;
            if ( userList != null )
                userList.Clear();
        }
        /// <summary>
        /// Copies identity and state but not the three channel parameter strings or userList, so a
        /// meeting refreshed this way keeps its current parameters and members.
        /// </summary>
        public void copyWithoutParam( MeetingInfo _t )
        {
            id = _t.id;
            name = _t.name;
            password = _t.password;
            status = _t.status;
            time = _t.time;
            type = _t.type;
            voiceative = _t.voiceative;
            status = _t.status;
            bJoined = _t.bJoined;
            creator = _t.creator;
        }
    }
    public class SessionMointor
    {
        public int sessionId;                             // 会话id
        public bool islocal;                              // 是否属于本地
        public bool isalive;                              // 是否有效
        public int current_recv;                          // 当前1s 收包
        public int current_lost;                          // 当前1s 丢包
        public int current_band;                          // 当前吞吐
        public int everage_recv;                          // 平均recv
        public int everage_lost;                          // 平均丢包
        public int everage_band;                          // 平均吞吐
        public int total_recv;                            // 总包数
        public int total_lost;                            // 总丢包
        public int total_band;                            // 总吞吐
        public int play_delayms;                          // 播放延迟ms
        public int play_bufferms;                         // 帧缓存ms
        public int play_buffered;                         // 帧缓存数
        public int play_pic_freeze;                       // 图像卡顿次数

        /// <summary>
        /// Zeroes every counter and flag so the object can be reused for another session.
        /// </summary>
        public void Reset()
        {
            sessionId = 0;
            islocal = isalive = false;
            current_recv = current_lost = current_band = 0;
            everage_recv = everage_lost = everage_band = 0;
            total_recv = total_lost = total_band = 0;
            play_delayms = play_bufferms = play_buffered = play_pic_freeze = 0;
        }

        /// <summary>
        /// Each group prints lost/received/bandwidth. Bandwidth is multiplied by 8 and divided by
        /// 1024 with integer division: total_band 3000 gives 24000 / 1024 = 23 Kb.
        /// </summary>
        public override string ToString()
        {
            // The local/remote text already carries dashes, so session 5 local prints as
            // 【5】--本地--.
            string ret = string.Format("【{0:d}】-{1:s}-", sessionId, islocal ? "-本地-" : "-远程-");
            string total = string.Format(" total-{0:d}/{1:d}/{2:d} Kb", total_lost, total_recv, total_band * 8 / 1024);
            string avg = string.Format(" everage-{0:d}/{1:d}/{2:d} Kb", everage_lost, everage_recv, everage_band * 8 / 1024);
            string play = string.Format(" delay:{0:d} ms/buffer: {1:d} ms/buffer:{2:d}frame/freeze:{3:d} times",
                                        play_delayms, play_bufferms, play_buffered, play_pic_freeze);
            return ret + total + avg + play;
        }
    }

    public class Company
    {
        public int CompanyID;                             // 机构id
        public string CompanyName;                        // 机构名称
        public int UserNum;                               // 机构用户数
        public int Quota;                                 // 机构用户配额

        /// <summary>
        /// Returning only the name makes a Company show as its name wherever it is converted to
        /// text.
        /// </summary>
        public override string ToString()
        {
            return CompanyName;
        }
    }

    public class UserInfo
    {
        public string Key;                                // 登录会话key
        public uint ID;                                   // 用户id
        public string Name;                               // 登录名
        public string Nick;                               // 昵称
        public bool Online;                               // 是否在线
        public bool JoinedMeeting;                        // 是否已加入会议
        public uint VideSessionID;                        // 视频上传会话
        public uint AudioSessionID;                       // 音频上传会话
        public uint DataSessionID;                        // 数据上传会话
        /// <summary>
        /// Created on construction, so the Company getter never returns null. There is no setter,
        /// so callers fill in this instance's fields.
        /// </summary>
        private Company company = new Company();

        public Company Company
        {
            get { return company; }
        }

        // 用户列表模板按字段名绑定 Head、Nick、Company、Status
        public System.Drawing.Image Head { get; set; }

        /// <summary>
        /// Joining a meeting takes precedence: a user with JoinedMeeting true shows 会议中 even when
        /// Online is false.
        /// </summary>
        public string Status
        {
            get { return JoinedMeeting ? "会议中" : (Online ? "在线" : "离线"); }
        }
    }

    /// <summary>
    /// Plain field holder for a named video setting; nothing here parses or checks Resolution or
    /// the numeric values.
    /// </summary>
    class VideoParamSrv
    {
        public uint ID;
        public string Name;
        public string Resolution;
        public uint Framerate;
        public uint RCMode;
        public uint Bandwidth;
    }

    /// <summary>
    /// Plain field holder for a named audio setting; values are stored as given, with no range
    /// checks.
    /// </summary>
    class AudioParamSrv
    {
        public uint ID;
        public string Name;
        public uint SampleRate;
        public uint Channel;
        public uint Bandwidth;
    }
}
