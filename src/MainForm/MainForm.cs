/*
 * Runs the main window of a screen-projection client. Click handlers check input and call the
 * MeetingLogic and ProjectorLogic singletons to log in, register, or start or join a session, then
 * move mainNavFrame to another page by index: 0 is home, 1 the active session page, 2 login and 3
 * register. Login and registration run on BackgroundWorkers; success comes back through
 * bLoginStatus and bRegisterStatus, and the message through e.Result. Each way of entering a
 * session sets eCurrentMode before selecting page 1, and btnScreeningExit_Click reads that mode to
 * decide what to stop. The video label slots are handed out by GetVideoPanel, freed by
 * Thread_ReleaseVideoPanel and arranged by Thread_LBVideoPanel_Update around the m_LBFlag offset.
 */
using DevExpress.XtraEditors;
using Sunshine;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Security.Cryptography;
using System.Text;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace MainForm
{
    public partial class MainForm : DevExpress.XtraBars.Ribbon.RibbonForm
    {
        /// <summary>
        /// Set by backGroundLogin_DoWork on the worker thread and read by
        /// backGroundLogin_RunWorkerCompleted on the UI thread. It only holds the result of the
        /// most recent login attempt.
        /// </summary>
        bool bLoginStatus = false;
        /// <summary>
        /// Set by backGroudRegister_DoWork and read by backGroudRegister_RunWorkerCompleted. It
        /// holds the result of the last registration attempt only.
        /// </summary>
        bool bRegisterStatus = false;

        /// <summary>
        /// Set just before a handler selects page 1. mainNavFrame_SelectedPageIndexChanged resets
        /// it to NULL whenever any other page is selected, so btnScreeningExit_Click sees the mode
        /// of the current session.
        /// </summary>
        Mode eCurrentMode = Mode.NULL;

        /// <summary>
        /// Filled in MainForm_Load. Each slot pairs a Label with its window handle, and
        /// GetVideoPanel hands that handle out so a participant's video can be drawn into the
        /// label.
        /// </summary>
        LBPanel[] m_LbVideoPanel = new LBPanel[MAX_VIDEOPANEL];
        /// <summary>
        /// Ring offset into m_LbVideoPanel. The active slot found first from here fills the remote
        /// page. It stays -1 until MainForm_Load has filled the array, and
        /// Thread_LBVideoPanel_Update returns at once while it is negative.
        /// </summary>
        int m_LBFlag = -1;

        //当前时长
        int timeOfJoined = 0;
        int m_lastVideoDevice = 0;
        /// <summary>
        /// ProcessKeyPreview only takes over key presses while this is true; MainForm_KeyUp clears
        /// it when Escape is pressed.
        /// </summary>
        bool bFullScreen = false;
        
        
        //构造函数
        public MainForm()
        {
            InitializeComponent();
        }

    
        private void btnFaceScreening_Click(object sender, EventArgs e)
        {
            this.mainNavFrame.SelectedPageIndex = 4;
        }

        private void btnRemoteScreening_Click(object sender, EventArgs e)
        {
            // Remote screening needs a logged-in user. Without one a message box is shown and the
            // page does not change.
            if (Sunshine.MeetingLogic.Instance().userInfo.Online == false)
            {
                XtraMessageBox.Show("请先登录");
                return;
            }
            this.mainNavFrame.SelectedPageIndex = 5;
        }



        private void btnBoardcastingIntroReturn_Click(object sender, EventArgs e)
        {
            this.mainNavFrame.SelectedPageIndex = 0;
        }

        private void loginLinkLabel_Click(object sender, EventArgs e)
        {
            // Reads the saved credentials from om.ini in the working directory. The empty defaults
            // leave the fields blank on first use.
            string usr = OperateIniFile.ReadIniData("CONFIG", "user", "", "./om.ini");
            string pwd = OperateIniFile.ReadIniData("CONFIG", "pwd", "", "./om.ini");
            // 密码以当前用户的数据保护密文保存；空值或无法解密的旧值不填入
            try { pwd = Encoding.UTF8.GetString(ProtectedData.Unprotect(Convert.FromBase64String(pwd), null, DataProtectionScope.CurrentUser)); }
            catch (Exception) { pwd = ""; }
            // auto is "1" only if the last login submitted from btnLoginSubmit_Click had the
            // checkbox ticked. In that case the login starts at once, before the page switch
            // below, so the login page is showing while the worker runs.
            string auto = OperateIniFile.ReadIniData("CONFIG", "auto","0","./om.ini");
            this.teLoginUser.Text = usr;
            this.teLoginPwd.Text = pwd;
            if (auto == "1")
            {
                this.ceLoginAutoLogin.Checked = true;
                // The EventArgs is passed as null; btnLoginSubmit_Click does not read it.
                btnLoginSubmit_Click(sender, null);
            }
            this.mainNavFrame.SelectedPageIndex = 2;
        }

        private void btnBoardcasting_Click(object sender, EventArgs e)
        {
            this.mainNavFrame.SelectedPageIndex = 7;
        }

        private void btnScreening_Click(object sender, EventArgs e)
        {
            this.mainNavFrame.SelectedPageIndex = 6;
        }

        private void btnLoginSubmit_Click(object sender, EventArgs e)
        {
            string pattern = @"^\s*([A-Za-z0-9_-]+(\.\w+)*@(\w+\.)+\w{2,5})\s*$";
            Regex reg = new Regex(pattern);
            if (!reg.IsMatch(this.teLoginUser.Text))
            {
                this.lbLoginErrorMsg.Text = "请输入正确的邮箱地址！";
                return;
            }
            else
            {
                this.lbLoginErrorMsg.Text = "";
                // The user, password and auto flag are written before the login is tried, so a
                // login that fails still replaces the saved values.
                OperateIniFile.WriteIniData("CONFIG", "user", this.teLoginUser.Text, "./om.ini");
                // The password is encrypted with DPAPI for the current Windows user and
                // Base64-encoded so it fits in the INI text; loginLinkLabel_Click reverses both
                // steps.
                OperateIniFile.WriteIniData("CONFIG", "pwd", Convert.ToBase64String(ProtectedData.Protect(Encoding.UTF8.GetBytes(this.teLoginPwd.Text), null, DataProtectionScope.CurrentUser)), "./om.ini");
                OperateIniFile.WriteIniData("CONFIG", "auto", ceLoginAutoLogin.Checked?"1":"0", "./om.ini");
                // Both buttons stay disabled until backGroundLogin_RunWorkerCompleted turns them
                // back on. While disabled, the button cannot start RunWorkerAsync again, which
                // would throw if the worker were still busy.
                this.btnLoginSubmit.Enabled = false;
                this.btnLoginCancel.Enabled = false;
                this.backGroundLogin.RunWorkerAsync();
            }
           



        }

        private void btnLoginCancel_Click(object sender, EventArgs e)
        {
            mainNavFrame.SelectedPageIndex = 0;
        }

        private void backGroundLogin_DoWork(object sender, DoWorkEventArgs e)
        {
            string strMsg = "";
            // Login returns 0 for success and anything else for failure. In both cases strMsg is
            // filled by reference and handed on as e.Result.
            if (MeetingLogic.Instance().Login(teLoginUser.Text, teLoginPwd.Text, ref strMsg) == 0)
            {
                bLoginStatus = true;
            }
            else
            {
                bLoginStatus = false;
            }
            e.Result = strMsg;
        }

        private void backGroundLogin_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // On failure the returned message is shown under the form. On success the nick from
            // MeetingLogic's userInfo replaces the login link text and the home page is selected.
            // In both cases the two buttons are enabled again.
            if (bLoginStatus == false)
            {
                this.lbLoginErrorMsg.Text = "登录信息: " + e.Result.ToString();
            }
            else
            {
                this.loginLinkLabel.Text = Sunshine.MeetingLogic.Instance().userInfo.Nick;
                this.mainNavFrame.SelectedPageIndex = 0;
            }
            this.btnLoginSubmit.Enabled = true;
            this.btnLoginCancel.Enabled = true;
        }

        private void linkLabelJumpToRegister_Click(object sender, EventArgs e)
        {
            this.mainNavFrame.SelectedPageIndex = 3;
        }

        private void btnRegisterSubmit_Click(object sender, EventArgs e)
        {
            string pattern = @"^\s*([A-Za-z0-9_-]+(\.\w+)*@(\w+\.)+\w{2,5})\s*$";
            Regex reg = new Regex(pattern);
            if (!reg.IsMatch(this.teRegisterUser.Text))
            {
                this.lbRegisterErrorMsg.Text = "请输入正确的邮箱地址！";
            }
            else
            {
                this.lbRegisterErrorMsg.Text = "";
                // The checks run in order and stop at the first failure, so only one message shows
                // at a time. A name or password made only of spaces counts as empty here.
                if (this.teRegisterNick.Text.Trim() == "")
                {
                    this.lbRegisterErrorMsg.Text = "请输入昵称！";
                    return;
                }

                if (this.teRegisterPwd.Text.Trim() == "")
                {
                    this.lbRegisterErrorMsg.Text = "请设置登录密码！";
                    return;
                }

                // The two password boxes are compared exactly as typed, without trimming.
                if (this.teRegisterPwd.Text != this.teRegisterPwd1.Text)
                {
                    this.lbRegisterErrorMsg.Text = "两次输入的密码不一致！";
                    return;
                }

                if (this.teRegisterOrginzeCode.Text.Trim() == "")
                {
                    this.lbRegisterErrorMsg.Text = "请输入组织机构注册代码！";
                    return;
                }
                // Only Submit is disabled, so Cancel can still leave the page while registration
                // runs. backGroudRegister_RunWorkerCompleted enables Submit again.
                this.btnRegisterSubmit.Enabled = false;
                this.backGroudRegister.RunWorkerAsync();
            }
        }

        private void btnRegisterCancel_Click(object sender, EventArgs e)
        {
            this.mainNavFrame.SelectedPageIndex = 2;
        }

        private void backGroudRegister_DoWork(object sender, DoWorkEventArgs e)
        {
            string msg = "";
            // All four fields are trimmed before they are sent. A return of 0 counts as success.
            int iRet = MeetingLogic.Instance().Register(this.teRegisterUser.Text.Trim(), this.teRegisterPwd.Text.Trim(), this.teRegisterNick.Text.Trim(), this.teRegisterOrginzeCode.Text.Trim(), ref msg);
            if (iRet == 0)
            {
                bRegisterStatus = true;
            }
            else
            {
                bRegisterStatus = false;
            }
            e.Result = msg;
        }

        private void backGroudRegister_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // The returned message is shown on both success and failure. Only on success does the
            // view move to the login page (index 2).
            this.lbRegisterErrorMsg.Text = e.Result.ToString();
            this.btnRegisterSubmit.Enabled = true;
            if (bRegisterStatus == true)
            {
                //注册成功
                this.mainNavFrame.SelectedPageIndex = 2;
            }
        }

        private void btnWirelessIntroReturn_Click(object sender, EventArgs e)
        {
            this.mainNavFrame.SelectedPageIndex = 0;
        }

        private void linkProjectorStandby_Click(object sender, EventArgs e)
        {
            // CreatePassword returns "" when it fails. Otherwise the password is stored, shown and
            // used to start a face-to-face session against SERVER_URL. Only if that succeeds does
            // the window go full screen and enter page 1 in PROJECTOR mode.
            string pwd = ProjectorLogic.Instance().CreatePassword();
            if(pwd == "")
            {
                lbProjectorErrMsg.Text = "未能创建成功！";
            }
            else
            {
                ProjectorLogic.Instance().SetPassword(pwd);
                this.teProjectorPwd.Text = pwd;
                bool status = MeetingLogic.Instance().StartFace2Face(ProjectorLogic.Instance().SERVER_URL, pwd);
                if (status)
                {
                    this.lbScreeningPwd.Text = pwd;
                    this.barBtnFullScreen_ItemClick(null, null);
                    this.eCurrentMode = Mode.PROJECTOR;
                    this.mainNavFrame.SelectedPageIndex = 1;
                }
                else
                {
                    lbProjectorErrMsg.Text = "未能加入！";
                }
            }
        
        }

        private void btnProjectorJoin_Click(object sender, EventArgs e)
        {
            string pwd = this.teProjectorPwd.Text.Trim();
            if (pwd == "")
            {
                lbProjectorErrMsg.Text = "请输入投影密码！";
            }
            else
            {
                // SetPassword returns false for a password it rejects, and in that case no session
                // is started. A password it accepts goes to StartFace2Face exactly as trimmed
                // above.
                if (ProjectorLogic.Instance().SetPassword(pwd) == false)
                {
                    lbProjectorErrMsg.Text = "密码格式，发生错误请重试！";
                }
                else
                {
                    bool status = MeetingLogic.Instance().StartFace2Face(ProjectorLogic.Instance().SERVER_URL, pwd);
                    if (status)
                    {
                        this.eCurrentMode = Mode.FACE;
                        this.lbScreeningPwd.Text = pwd;
                        this.mainNavFrame.SelectedPageIndex = 1;
                    }
                    else
                    {
                        lbProjectorErrMsg.Text = "未能加入！";
                    }
                }
            }
        }





        private void linkBoardCastCreate_Click(object sender, EventArgs e)
        {
            XtraMessageBox.Show("此服务属于收费功能，请点击关于联系管理员！");
        }

        private void btnBoardcastCreate_Click(object sender, EventArgs e)
        {
            string addr = this.teBoardcastServerAddr.Text.Trim();
            if (addr == "" || !addr.StartsWith("rtmp://"))
            {
                this.lbBoardcastErrMsg.Text = "请输入rtmp格式的直播服务器地址";
                return;
            }
            bool status = MeetingLogic.Instance().StartBoardcast(addr);
            if (status)
            {
                // During a broadcast the session page shows a live label in place of a password.
                this.lbScreeningPwd.Text = "【直播中】";
                eCurrentMode = Mode.BOARDCAST;
                this.mainNavFrame.SelectedPageIndex = 1;
            }
            else
            {
                this.lbBoardcastErrMsg.Text = "无法连接直播服务器，请确认地址是否正确!";
            }
            
        }

        private void btnRmoteIntroReturn_Click(object sender, EventArgs e)
        {
            this.mainNavFrame.SelectedPageIndex = 0;
        }

        private void btnRemoteIntroJoin_Click(object sender, EventArgs e)
        {
            if (this.teRemoteIntroPwd.Text.Trim() == "")
            {
                this.lbRemoteIntroErrorMsg.Text = "请输入投影密码!";
            }
            else
            {
                MeetingInfo Info = new MeetingInfo();
                string strMsg = "";
                // JoinMeetingByPwd fills Info and returns 0 on success. The meeting thread is then
                // started with Info.id, and the password shown on the session page comes from Info
                // as well.
                int iRet = MeetingLogic.Instance().JoinMeetingByPwd(this.teRemoteIntroPwd.Text, ref Info, ref strMsg);
                if (iRet != 0)
                {
                    this.lbRemoteIntroErrorMsg.Text = strMsg;
                }
                else
                {
                    MeetingLogic.Instance().StartMeetingThread(Info.id.ToString());
                    this.lbScreeningPwd.Text = Info.password;
                    eCurrentMode = Mode.REMOTE;

                    this.mainNavFrame.SelectedPageIndex = 1;
                }
            }
        }

        private void linkLabelRemoteIntroCreate_Click(object sender, EventArgs e)
        {
            MeetingInfo Info = new MeetingInfo();
            string strMsg = "";
            // Creates a "data" meeting without joining it. The share code is shown and placed in
            // the password box so the user can press join. eCurrentMode becomes REMOTE now, but
            // the next page change away from page 1 resets it.
            if (MeetingLogic.Instance().FastCreateMeeting("data",ref Info, ref strMsg) == 0)
            {
                string strMsg1 = "共享码 【" + Info.password.ToString() + "】请将此数字告之其他人，邀请他们输入数字加入远程共享组！\r\n（关闭此提示后，共享码在控制栏上继续显示）";
                this.lbRemoteIntroErrorMsg.Text = strMsg1;
                this.teRemoteIntroPwd.Text = Info.password.ToString();
                eCurrentMode = Mode.REMOTE;
            }
            else
            {
                this.lbRemoteIntroErrorMsg.Text = "快速创建会议失败！";
            }
        }

        private void btnRemoteIntroCreate_Click(object sender, EventArgs e)
        {
            MeetingInfo Info = new MeetingInfo();
            string strMsg = "";
            if (MeetingLogic.Instance().FastCreateMeeting("data",ref Info, ref strMsg) == 0)
            {
                
                // Joins the meeting it just created, by id. The same Info is passed by reference,
                // so the values shown afterwards come from JoinMeeting. The message box blocks
                // until it is closed, and only then does the meeting thread start.
                if (MeetingLogic.Instance().JoinMeeting(Info.id.ToString(), ref Info, ref strMsg) == 0)
                {
                    string strMsg1 = "共享码 【" + Info.password.ToString() +  "】请将此数字告之其他人，邀请他们输入数字加入远程共享组！\r\n（关闭此提示后，共享码在控制栏上继续显示）";
                    XtraMessageBox.Show(strMsg1);
                    Sunshine.MeetingLogic.Instance().StartMeetingThread(Info.id.ToString());
                    this.lbScreeningPwd.Text = Info.password;
                    eCurrentMode = Mode.REMOTE;

                    this.mainNavFrame.SelectedPageIndex = 1;
                }
                else
                {
                    XtraMessageBox.Show("加入会议失败！");
                }
            }
            else
            {
                XtraMessageBox.Show("快速创建会议失败！");
            }
        }
        

        private void btnFaceIntroReturn_Click(object sender, EventArgs e)
        {
            // Selecting page 0 first makes mainNavFrame_SelectedPageIndexChanged reset the mode
            // and stop the timers; only after that is the face-to-face session stopped.
            this.mainNavFrame.SelectedPageIndex = 0;
            MeetingLogic.Instance().StopFace2Face();
        }

        private void btnFaceIntroJoin_Click(object sender, EventArgs e)
        {
            string pwd = this.teFaceIntroPwd.Text.Trim();
            if (pwd == "")
            {
                lbFaceIntroErrorMsg.Text = "请输入投影密码！";
            }
            else
            {
                if (ProjectorLogic.Instance().SetPassword(pwd) == false)
                {
                    this.lbFaceIntroErrorMsg.Text = "密码格式，发生错误请重试！";
                }
                else
                {
                    bool status = MeetingLogic.Instance().StartFace2Face(ProjectorLogic.Instance().SERVER_URL, pwd);
                    if (status)
                    {
                        this.lbScreeningPwd.Text = pwd;
                        this.eCurrentMode = Mode.FACE;
                        this.mainNavFrame.SelectedPageIndex = 1;
                    }
                    else
                    {
                        lbFaceIntroErrorMsg.Text = "未能加入！";
                    }
                }
            }
        }

        private void linkFaceCreate_Click(object sender, EventArgs e)
        {
            // This only fills the password box. Nothing starts until btnFaceIntroJoin_Click runs
            // SetPassword and StartFace2Face with it.
            string pwd = ProjectorLogic.Instance().CreatePassword();
            if (pwd == "")
            {
                lbFaceIntroErrorMsg.Text = "未能创建成功！";
            }
            else
            {
                this.teFaceIntroPwd.Text = pwd;
            }
        }
       
        
        private void MainForm_Load(object sender, EventArgs e)
        {
            // Each of the four slots starts free (status false), with id 0 and no name. Reading
            // Handle creates a label's window if it has none yet, so the stored handle is valid
            // before any video is attached.
            LBPanel lb0 = new LBPanel();
            lb0.id = 0;
            lb0.lb = lbVideoPanel0;
            lb0.lbHandle = lbVideoPanel0.Handle;
            lb0.name = "";
            lb0.status = false;

            LBPanel lb1 = new LBPanel();
            lb1.id = 0;
            lb1.lb = lbVideoPanel1;
            lb1.lbHandle = lbVideoPanel1.Handle;
            lb1.name = "";
            lb1.status = false;

            LBPanel lb2 = new LBPanel();
            lb2.id = 0;
            lb2.lb = lbVideoPanel2;
            lb2.lbHandle = lbVideoPanel2.Handle;
            lb2.name = "";
            lb2.status = false;

            LBPanel lb3 = new LBPanel();
            lb3.id = 0;
            lb3.lb = lbVideoPanel3;
            lb3.lbHandle = lbVideoPanel3.Handle;
            lb3.name = "";
            lb3.status = false;

            m_LbVideoPanel[0] = lb0;
            m_LbVideoPanel[1] = lb1;
            m_LbVideoPanel[2] = lb2;
            m_LbVideoPanel[3] = lb3;

            // Set only after all four slots are filled. This turns on Thread_LBVideoPanel_Update,
            // which would otherwise read a null slot.
            this.m_LBFlag = 0;

            
            //远程显示窗体与本地摄像头窗体的句柄
            Sunshine.DllInterface.SetViewHandler(this.navPageRemote.Handle, this.panelLocalView.Handle);
            
            prepareBarCheckItems();
            // Lays out the home page and the layout paddings for the starting window size.
            MainForm_SizeChanged(this, null);
        }

        /// <summary>
        /// While page 1 is showing, a close command is turned into leaving the session: the method
        /// returns before base.WndProc, so the window stays open. From any other page the projector
        /// server is stopped and the close goes ahead. Every WM_KEYDOWN that reaches the form
        /// itself goes to the full-screen handler.
        /// </summary>
        protected override void WndProc(ref Message m)
        {
            int WM_SYSCOMMAND =      0x112;
            int SC_DRAGMOVE =        0xF012;
            int SC_CLOSE =           0xF060;
            int SC_MAXIMIZE =        0xF030;//最大化命令
            int SC_MINIMIZE =        0xF020;
            if (m.Msg == WM_SYSCOMMAND)
            {
                //拖动窗体响应
                if ((int)m.WParam == SC_DRAGMOVE)
                { 
                }
                //关闭窗体响应
                else if ((int)m.WParam == SC_CLOSE)
                {
                    if (this.mainNavFrame.SelectedPageIndex == 1)
                    {
                        this.btnScreeningExit_Click(null, null);
                        return;
                    }
                    ProjectorLogic.Instance().StopServer();
                }
                //窗口最大化响应
                else if ((int)m.WParam == SC_MAXIMIZE)
                {

                }  
            }

            //按键按下响应
            if(m.Msg ==0x100)
            {
                this.barBtnFullScreen_ItemClick(null, null);
            }




            //一定要保留 
            base.WndProc(ref m);
        }

        //全屏时按在子控件上的键，同样交给按键按下响应
        protected override bool ProcessKeyPreview(ref Message m)
        {
            // Child controls pass their key messages here first. In full screen a key-down is sent
            // to the full-screen handler and true marks it as handled, so the child never sees it.
            if (m.Msg == 0x100 && bFullScreen)
            {
                this.barBtnFullScreen_ItemClick(null, null);
                return true;
            }
            return base.ProcessKeyPreview(ref m);
        }



        /// <summary>
        /// Entering page 1 starts both timers, resets the elapsed count and shows the session
        /// buttons; the ribbon, status bar and side panel appear in every mode except PROJECTOR.
        /// Any other page hides the ribbon and status bar, stops the timers, clears eCurrentMode
        /// and puts the user's nick in the title.
        /// </summary>
        private void mainNavFrame_SelectedPageIndexChanged(object sender, EventArgs e)
        {
            int index = this.mainNavFrame.SelectedPageIndex;
            if(index == 1)
            {
                this.tmOfJoinTime.Start();
                this.tmOfRefresh.Start();
                timeOfJoined = 0;
                this.winUIBtnControl_ShowButtons();
                if (eCurrentMode == Mode.PROJECTOR)
                {
                    
                }
                else
                {
                    this.ribbonPage1.Visible = true;
                    this.ribbonStatusBar.Visible = true;
                    this.sidePanel2.Visible = true;
                }
                
                
            }
            else
            {
                this.ribbonPage1.Visible = false;
                this.ribbonStatusBar.Visible = false;
                this.tmOfJoinTime.Stop();
                this.tmOfRefresh.Stop();
                eCurrentMode = Mode.NULL;
                this.Text = "欢迎 " + Sunshine.MeetingLogic.Instance().userInfo.Nick + " 使用壁虎投影！";
            }
        }


        //进入远程桌面时，全屏
        private void navVideFrame_SelectedPageChanged(object sender, DevExpress.XtraBars.Navigation.SelectedPageChangedEventArgs e)
        {
            if(navVideFrame.SelectedPage == navPageAxOffice)
            {
                this.WindowState = FormWindowState.Maximized;
            }

        }

        /// <summary>
        /// Goes through the slots in ring order, starting at m_LBFlag. The first active slot fills
        /// navPageRemote, each later one becomes a fifth-size thumbnail stacked down the right
        /// edge, and inactive slots are hidden. When called off the UI thread it re-invokes itself
        /// there and waits.
        /// </summary>
        private void Thread_LBVideoPanel_Update()
        {
            if (m_LBFlag < 0)
                return;
            if (this.InvokeRequired)
            {
                MethodInvoker invoker = new MethodInvoker(Thread_LBVideoPanel_Update);
                this.Invoke(invoker);
            }
            else
            {
                int ourWidth = this.navPageRemote.Width;
                int ourHeight = this.navPageRemote.Height;
                int count = 0;
                int shiftUnit = 5;
                for (int index = 0; index < MAX_VIDEOPANEL; ++index)
                {
                    int id = (m_LBFlag + index) % MAX_VIDEOPANEL;
                    LBPanel PanelObj = m_LbVideoPanel[id];
                    if (PanelObj.status == false)
                    {
                        PanelObj.lb.Visible = false;
                        continue;
                    }
                    PanelObj.lb.Visible = true;
                    count++;
                    if (count == 1)
                    {
                        PanelObj.lb.Location = new Point(0, 0);
                        PanelObj.lb.Size = new Size(ourWidth, ourHeight);
                    }
                    else
                    {
                        // With a 1000×500 page, the second active slot goes to (800,0) at 200×100
                        // and the third to (800,100). count-2 puts the first thumbnail at the top.
                        PanelObj.lb.Location = new Point(ourWidth - ourWidth / shiftUnit, ourHeight / shiftUnit * (count - 2));
                        PanelObj.lb.Size = new Size(ourWidth / shiftUnit, ourHeight / shiftUnit);
                        PanelObj.lb.BringToFront();
                    }
                }

            }
        }

        private void navPageRemote_SizeChanged(object sender, EventArgs e)
        {
            this.Thread_LBVideoPanel_Update();
        }

        private void lbVideoPanel_DoubleClick(object sender, EventArgs e)
        {
            Label obj = (Label)sender;
            // The label's Tag is read as its slot index. Making that slot the ring start gives it
            // the full-size spot.
            int flag = Convert.ToInt32(obj.Tag);
            this.m_LBFlag = flag;
            this.Thread_LBVideoPanel_Update();
        }

        /// <summary>
        /// Returns a label handle for participant _id and can be called from any thread. The ring
        /// scan remembers the last free slot and the last slot whose id matches. A matching slot
        /// wins, even one released earlier; otherwise a free slot is claimed. The chosen slot
        /// becomes m_LBFlag, so it takes the large view. If every slot is busy and none matches,
        /// IntPtr.Zero is returned. Slots start with id 0, so an _id of 0 matches a slot from the
        /// start.
        /// </summary>
        public IntPtr GetVideoPanel(int _id, string _name)
        {
            if (this.InvokeRequired)
            {
                GetVideoPanelInvoker invoker =  GetVideoPanel;
                return (IntPtr)this.Invoke(invoker, _id, _name);
            }
            else
            {
                LBPanel freeObj = null;
                LBPanel alreadyObj = null;
                int freeId = 0, existId = 0;
                for (int index = 0; index < MAX_VIDEOPANEL; ++index)
                {
                    int id = (m_LBFlag + index) % MAX_VIDEOPANEL;
                    LBPanel PanelObj = m_LbVideoPanel[id];
                    if (PanelObj.status == false)
                    {
                        freeObj = PanelObj;
                        freeId = id;
                    }
                    if (PanelObj.id == _id)
                    {
                        alreadyObj = PanelObj;
                        existId = id;
                    }
                }
                if (alreadyObj != null)
                {
                    alreadyObj.name = _name;
                    alreadyObj.status = true;
                    alreadyObj.lb.Text = _name;
                    m_LBFlag = existId;
                    Thread_LBVideoPanel_Update();

                    return alreadyObj.lbHandle;
                }
                else if (freeObj != null)
                {
                    freeObj.status = true;
                    freeObj.id = _id;
                    freeObj.name = _name;
                    freeObj.lb.Text = _name;
                    m_LBFlag = freeId;
                    Thread_LBVideoPanel_Update();

                    return freeObj.lbHandle;
                }
                else
                    return IntPtr.Zero;
            }
        }




        /// <summary>
        /// Marks every slot holding _id as free but keeps its id and name, so a later GetVideoPanel
        /// call for the same id gets the same label back. The layout is then redrawn. When called
        /// off the UI thread, the caller waits until this is done.
        /// </summary>
        public void Thread_ReleaseVideoPanel(int _id)
        {
            if (this.InvokeRequired)
            {
                ReleaseVideoPanelInvoker invoker = this.Thread_ReleaseVideoPanel;
                this.Invoke(invoker, _id);
            }
            else
            {
                for (int index = 0; index < MAX_VIDEOPANEL; ++index)
                {
                       LBPanel PanelObj = m_LbVideoPanel[index];
                    if (PanelObj.id == _id)
                    {
                        PanelObj.status = false;
                    }
                }
                Thread_LBVideoPanel_Update();
            }
        }

       
        /// <summary>
        /// Places the four home buttons with their centres at 1/5, 2/5, 3/5 and 4/5 of the form
        /// width, at half its height, with each caption 10 pixels below. With w=1000 and 100-wide
        /// buttons the x positions are 150, 350, 550 and 750. Login and register keep a right
        /// padding of w/3; the other layouts use w/10.
        /// </summary>
        private void MainForm_SizeChanged(object sender, EventArgs e)
        {
            int w = this.Size.Width;
            int h = this.Size.Height;
            this.lbMainTitle.Location = new Point(w / 2 - this.lbMainTitle.Width / 2, h / 6);
            this.lbMainTips.Location = new Point(w / 2 - this.lbMainTips.Width / 2, this.lbMainTitle.Location.Y + this.lbMainTitle.Height + 10);
            int left = w / 5;
            int top = h / 2;
            this.btnScreening.Location = new Point(left - this.btnScreening.Size.Width / 2, top);
            this.btnFaceScreening.Location = new Point(left * 2 - this.btnFaceScreening.Size.Width/2, top);
            this.btnRemoteScreening.Location = new Point(left * 3 - this.btnRemoteScreening.Size.Width / 2, top);
            this.btnBoardcasting.Location = new Point(left * 4 - this.btnBoardcasting.Size.Width / 2, top);
            this.lbMainScreening.Location = new Point(left - this.lbMainScreening.Size.Width / 2, top + this.btnScreening.Size.Height + 10);
            this.lbMainFaceScreening.Location = new Point(left *2 - this.lbMainFaceScreening.Size.Width / 2, top + this.btnFaceScreening.Size.Height + 10);
            this.lbMainRemoteScreening.Location = new Point(left * 3 - this.lbMainRemoteScreening.Size.Width / 2, top + this.btnRemoteScreening.Size.Height + 10);
            this.lbMainBoardcasting.Location = new Point(left * 4 - this.lbMainBoardcasting.Size.Width / 2, top + this.btnBoardcasting.Size.Height + 10);
            this.layoutCtrlGroupLogin.Padding = new DevExpress.XtraLayout.Utils.Padding(w / 10, w / 3, h / 6, -1);
            this.layoutCtrlRegister.Padding = new DevExpress.XtraLayout.Utils.Padding(w / 10, w / 3, h / 6, -1);
            this.layoutCtrlScreening.Padding = new DevExpress.XtraLayout.Utils.Padding(w / 10, w / 10, h / 6, -1);
            this.layoutCtrlFace.Padding = new DevExpress.XtraLayout.Utils.Padding(w / 10, w / 10, h / 6, -1);
            this.layoutCtrlRemote.Padding = new DevExpress.XtraLayout.Utils.Padding(w / 10, w / 10, h / 6, -1);
            this.layoutCtrlBoardcast.Padding = new DevExpress.XtraLayout.Utils.Padding(w / 10, w / 10, h / 6, -1);
        }

        private void MainForm_KeyUp(object sender, KeyEventArgs e)
        {
            // KeyPreview is switched off on any key release. Escape also leaves full screen: it
            // restores the sizable border, the normal window state, the title, the ribbon page and
            // the side panel.
            this.KeyPreview = false;
            if(e.KeyCode== Keys.Escape)
            {
                bFullScreen = false;
                this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Sizable;
                this.WindowState = FormWindowState.Normal;
                this.Text = "欢迎使用壁虎投影";
                this.ribbonPage1.Visible = true;
                this.sidePanel2.Visible = true;
            }
        }

        private void tmOfJoinTime_Tick(object sender, EventArgs e)
        {
            // Each tick adds one to the counter, shown as hours:minutes:seconds. For example, 3725
            // shows as 01:02:05.
            timeOfJoined++;
            int hour = timeOfJoined / 3600;
            int min = (timeOfJoined % 3600) / 60;
            int sec = timeOfJoined % 60;
            string strSecond = string.Format("{0:D2}", hour) + ":" + string.Format("{0:D2}", min) + ":" + string.Format("{0:D2}", sec);
            this.btnScreeningExit.Text = strSecond + " 点击退出投影";
        }

        private void tmOfRefresh_Tick(object sender, EventArgs e)
        {
            RefreshNetStatusShow();
            Thread_RefreshUserLIst();
        }

        private void btnScreeningExit_Click(object sender, EventArgs e)
        {
            // May be called from another thread; Invoke runs the handler on the UI thread and
            // waits.
            if (this.InvokeRequired)
            {
                btn_Click_Invoker invoker = this.btnScreeningExit_Click;
                this.Invoke(invoker, sender, e);
            }else
            {
                if (eCurrentMode == Mode.BOARDCAST)
                {
                    MeetingLogic.Instance().StopBoardcast();
                }else if(eCurrentMode == Mode.PROJECTOR || eCurrentMode == Mode.FACE)
                {
                    MeetingLogic.Instance().StopFace2Face();
                }else
                {
                    // Any mode other than BOARDCAST, PROJECTOR or FACE is handled as a remote
                    // meeting, NULL included. If the current user created the meeting, Yes closes
                    // it for everyone, No only leaves it, and Cancel keeps the session open. In
                    // both Yes and No the meeting thread is stopped.
                    if(MeetingLogic.Instance().CurrentMeeting.creator == MeetingLogic.Instance().userInfo.Name)
                    {
                        DialogResult result = XtraMessageBox.Show("检测到您是发起者，是否结束本次远程屏幕投影会议？", "", MessageBoxButtons.YesNoCancel);
                        if (result == DialogResult.Yes)
                        {
                            //结束会议
                            string strMsg = "";
                            MeetingLogic.Instance().FastCloseMeeting(MeetingLogic.Instance().CurrentMeeting.id.ToString(), ref strMsg);
                        }
                        else if (result == DialogResult.Cancel)
                        {
                            return;
                        }
                    }
                    MeetingLogic.Instance().StopMeetingThread();
                }
                // Going back to page 0 also clears eCurrentMode and stops the timers through
                // mainNavFrame_SelectedPageIndexChanged.
                this.mainNavFrame.SelectedPageIndex = 0;
            }
        }



    }

}
