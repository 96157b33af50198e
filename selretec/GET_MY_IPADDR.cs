/*
 * Asks DNS for the addresses of the local host name and returns one IPv4 address as text, or an
 * empty string when none is listed.
 */
using System;
using System.Net;
using System.Net.Sockets;

namespace selretec
{
    public class GET_MY_IPADDR
    {
        public static String Get_My_IP_Address
        {
            get
            {
                IPHostEntry host;
                string IP = String.Empty;

                host = Dns.GetHostEntry(Dns.GetHostName());

                // The loop never breaks, so when several IPv4 entries exist the last one in the
                // list wins.
                for (int i = 0; i < host.AddressList.Length; i++)
                {
                    if (host.AddressList[i].AddressFamily == AddressFamily.InterNetwork)
                    {
                        IP = host.AddressList[i].ToString();
                    }
                }

                return IP;
            }
        }
    }
}
