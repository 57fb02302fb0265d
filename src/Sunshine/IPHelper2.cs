using System.Net.NetworkInformation;
using System.Net.Sockets;

namespace Sunshine
{
    /// <summary>
    /// 本机地址：第一个已启用的IPv4网卡的地址、子网掩码和网关
    /// </summary>
    class IPHelper2
    {
        public string IP = "";
        public string SUBNET = "";
        public string GATEWAY = "";

        /// <summary>
        /// _bLoopback: whether the loopback interface is preferred. The other kind is taken only
        /// when no interface of the preferred kind has an IPv4 address.
        /// </summary>
        public IPHelper2(bool _bLoopback)
        {
            foreach (NetworkInterface ni in NetworkInterface.GetAllNetworkInterfaces())
            {
                bool loopback = ni.NetworkInterfaceType == NetworkInterfaceType.Loopback;
                // Mono reports the loopback interface's status as Unknown.
                if (ni.OperationalStatus != OperationalStatus.Up && !loopback)
                {
                    continue;
                }
                IPInterfaceProperties props = ni.GetIPProperties();
                foreach (UnicastIPAddressInformation addr in props.UnicastAddresses)
                {
                    if (addr.Address.AddressFamily != AddressFamily.InterNetwork)
                    {
                        continue;
                    }
                    if (IP == "" || loopback == _bLoopback)
                    {
                        IP = addr.Address.ToString();
                        SUBNET = addr.IPv4Mask == null ? "" : addr.IPv4Mask.ToString();
                        GATEWAY = "";
                        foreach (GatewayIPAddressInformation gw in props.GatewayAddresses)
                        {
                            if (gw.Address.AddressFamily == AddressFamily.InterNetwork)
                            {
                                GATEWAY = gw.Address.ToString();
                                break;
                            }
                        }
                    }
                    if (loopback == _bLoopback)
                    {
                        return;
                    }
                    break;
                }
            }
        }
    }
}
