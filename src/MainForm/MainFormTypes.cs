using System;
using System.Windows.Forms;

namespace MainForm
{
    /// <summary>
    /// 当前投影方式
    /// </summary>
    public enum Mode
    {
        NULL,
        PROJECTOR,      // 无线投影仪待机
        FACE,           // 面对面投影
        REMOTE,         // 远程投影
        BOARDCAST,      // 直播
    }

    /// <summary>
    /// 远程视频面板：id为解码会话号
    /// </summary>
    public class LBPanel
    {
        public int id;
        public Label lb;
        public IntPtr lbHandle;
        public string name;
        public bool status;
    }

    // 跨线程调用主窗口的委托
    public delegate IntPtr GetVideoPanelInvoker(int _id, string _name);
    public delegate void ReleaseVideoPanelInvoker(int _id);
    public delegate void btn_Click_Invoker(object sender, EventArgs e);
    public delegate void btnItem_Click_Invoker(object sender, DevExpress.XtraBars.ItemClickEventArgs e);
    public delegate void MessageShowInvoker(string _message);
    public delegate void ShowVideoBoxThreadInvoker(bool _bShow);
    public delegate void ChatMessageShowInvoker(string _from, string _message);
    public delegate void WinUIButtonCheckControlInvoker(string _type, bool _check);
    public delegate void RefreshUserListInvoker();
}
