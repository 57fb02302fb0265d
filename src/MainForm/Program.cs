using System;
using System.Windows.Forms;
using Sunshine;

namespace MainForm
{
    static class Program
    {
        [STAThread]
        static void Main()
        {
            Application.Run(Start());
        }

        /// <summary>
        /// 初始化业务逻辑，创建主窗口并启动网络
        /// </summary>
        public static MainForm Start()
        {
            MeetingLogic.Instance().Init();
            MainForm form = new MainForm();
            MeetingLogic.Instance()._MainForm = form;
            MeetingLogic.Instance().StartNet(0);
            return form;
        }
    }
}
