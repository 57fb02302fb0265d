using System;
using System.Net.NetworkInformation;
using System.Threading;

namespace Sunshine
{
    /// <summary>
    /// 网络状态：后台线程定时ping服务器，记录延迟与丢包率
    /// </summary>
    class PingHelper
    {
        private static PingHelper instance = new PingHelper();
        private const int WINDOW = 10;                   // 丢包率统计的最近次数

        private Thread pingThread = null;
        private volatile bool running = false;
        private int delay = 0;
        private int lostRate = 0;

        private PingHelper()
        {
        }

        public static PingHelper Instance()
        {
            return instance;
        }

        /// <summary>
        /// 业务请求超时(ms)
        /// </summary>
        public int REFER_TIMEOUT
        {
            get { return 5000; }
        }

        /// <summary>
        /// 最近一次应答的延迟(ms)
        /// </summary>
        public int DELAY
        {
            get { return delay; }
        }

        /// <summary>
        /// 最近 WINDOW 次的丢包率(%)
        /// </summary>
        public int LOSTRATE
        {
            get { return lostRate; }
        }

        public void StartPingThread(string _host, int _intervalMs)
        {
            StopPingThread();
            running = true;
            pingThread = new Thread(() => PingLoop(_host, _intervalMs));
            pingThread.IsBackground = true;
            pingThread.Start();
        }

        public void StopPingThread()
        {
            running = false;
            if (pingThread != null)
            {
                pingThread.Join();
                pingThread = null;
            }
        }

        private void PingLoop(string _host, int _intervalMs)
        {
            bool[] lost = new bool[WINDOW];
            int count = 0;
            using (Ping ping = new Ping())
            {
                while (running)
                {
                    bool ok = false;
                    try
                    {
                        PingReply reply = ping.Send(_host, _intervalMs);
                        ok = reply.Status == IPStatus.Success;
                        if (ok)
                        {
                            delay = (int)reply.RoundtripTime;
                        }
                    }
                    catch (Exception)
                    {
                    }
                    lost[count % WINDOW] = !ok;
                    count++;

                    int n = Math.Min(count, WINDOW), lostNum = 0;
                    for (int i = 0; i < n; i++)
                    {
                        lostNum += lost[i] ? 1 : 0;
                    }
                    lostRate = lostNum * 100 / n;

                    for (int waited = 0; running && waited < _intervalMs; waited += 50)
                    {
                        Thread.Sleep(50);
                    }
                }
            }
        }
    }
}
