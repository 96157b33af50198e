using System;
using System.Net;
using System.Net.Sockets;
using System.Text;

namespace CommonFunction
{
    /// <summary>
    /// Hands data to the other local processes: one UDP datagram to 127.0.0.1, on the port of the
    /// service (IPC_BASE_PORT plus the service number).
    /// </summary>
    public class IPC_PROCESS
    {
        public enum IPC_SERVICE_TYPE { eSMSSVR }

        public const int IPC_BASE_PORT = 17700;

        public static bool IPC_DataTX(int service, string data, bool unicode)
        {
            byte[] buffer = (unicode ? Encoding.UTF8 : Encoding.Default).GetBytes(data);
            try
            {
                using (UdpClient client = new UdpClient())
                {
                    client.Send(buffer, buffer.Length, new IPEndPoint(IPAddress.Loopback, IPC_BASE_PORT + service));
                }
                return true;
            }
            catch (SocketException)
            {
                return false;
            }
        }
    }
}
