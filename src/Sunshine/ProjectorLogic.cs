using System;
using System.Diagnostics;
using System.Net.Sockets;
using System.Text.RegularExpressions;
using System.Threading;

namespace Sunshine
{
    /// <summary>
    /// 面对面投影与无线投影：本机启动信令服务，投影密码是投影端IPv4地址的后两段（各三位数字）
    /// om.ini [PROJECTOR]: ip (投影端地址，空则取本机地址), port (信令服务端口), server (启动信令服务的命令，端口号附在最后)
    /// </summary>
    class ProjectorLogic
    {
        private static ProjectorLogic instance = new ProjectorLogic();
        private Process serverProcess = null;
        private string serverUrl = "";

        private ProjectorLogic()
        {
        }

        public static ProjectorLogic Instance()
        {
            return instance;
        }

        public string SERVER_URL
        {
            get { return serverUrl; }
        }

        private string ProjectorIP
        {
            get
            {
                string ip = OperateIniFile.ReadIniData("PROJECTOR", "ip", "", "./om.ini");
                return ip != "" ? ip : new IPHelper2(false).IP;
            }
        }

        private int Port
        {
            get { return Convert.ToInt32(OperateIniFile.ReadIniData("PROJECTOR", "port", "8091", "./om.ini")); }
        }

        /// <summary>
        /// Starts the signaling server and returns the password, or "" when the server cannot start.
        /// </summary>
        public string CreatePassword()
        {
            string[] octets = ProjectorIP.Split('.');
            if (octets.Length != 4 || !StartServer())
            {
                return "";
            }
            return Convert.ToInt32(octets[2]).ToString("D3") + Convert.ToInt32(octets[3]).ToString("D3");
        }

        /// <summary>
        /// Checks the password form (six digits, each half at most 255) and sets SERVER_URL.
        /// </summary>
        public bool SetPassword(string _pwd)
        {
            if (!Regex.IsMatch(_pwd, @"^\d{6}$"))
            {
                return false;
            }
            int third = Convert.ToInt32(_pwd.Substring(0, 3));
            int fourth = Convert.ToInt32(_pwd.Substring(3, 3));
            string[] octets = ProjectorIP.Split('.');
            if (third > 255 || fourth > 255 || octets.Length != 4)
            {
                return false;
            }
            serverUrl = "http://" + octets[0] + "." + octets[1] + "." + third + "." + fourth + ":" + Port;
            return true;
        }

        public void StopServer()
        {
            if (serverProcess != null && !serverProcess.HasExited)
            {
                serverProcess.Kill();
                serverProcess.WaitForExit();
            }
            serverProcess = null;
        }

        private bool StartServer()
        {
            if (serverProcess != null && !serverProcess.HasExited)
            {
                return true;
            }
            string command = OperateIniFile.ReadIniData("PROJECTOR", "server", "", "./om.ini").Trim();
            if (command == "")
            {
                return false;
            }
            string ip = ProjectorIP;
            int port = Port;
            int split = command.IndexOf(' ');
            ProcessStartInfo info = new ProcessStartInfo();
            info.FileName = split < 0 ? command : command.Substring(0, split);
            info.Arguments = (split < 0 ? "" : command.Substring(split + 1) + " ") + port;
            info.UseShellExecute = false;
            try
            {
                serverProcess = Process.Start(info);
            }
            catch (Exception)
            {
                return false;
            }

            // 等待服务端口可连接
            for (int i = 0; i < 100 && !serverProcess.HasExited; i++)
            {
                try
                {
                    using (TcpClient client = new TcpClient(ip, port))
                    {
                        return true;
                    }
                }
                catch (SocketException)
                {
                    Thread.Sleep(100);
                }
            }
            StopServer();
            return false;
        }
    }
}
