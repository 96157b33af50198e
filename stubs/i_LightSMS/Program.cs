// Stand-in for i_LightSMS.exe, the SMS daemon that the main program starts from the install folder
// ("i_LightSMS.exe SELRETEC"). It receives the messages that CommonFunction.IPC_PROCESS.IPC_DataTX
// sends to the eSMSSVR service ("number,text", one UDP datagram each) and appends each one to
// i_LightSMS.log in the current directory. It sends no SMS. It runs until it is killed.
using System;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;

using CommonFunction;

namespace i_LightSMS
{
    static class Program
    {
        static void Main(string[] args)
        {
            int port = IPC_PROCESS.IPC_BASE_PORT + (int)IPC_PROCESS.IPC_SERVICE_TYPE.eSMSSVR;
            string log = Path.Combine(Directory.GetCurrentDirectory(), "i_LightSMS.log");
            using (UdpClient server = new UdpClient(new IPEndPoint(IPAddress.Loopback, port)))
            {
                Console.WriteLine("i_LightSMS listening on 127.0.0.1:{0}, log {1}", port, log);
                while (true)
                {
                    IPEndPoint from = null;
                    string message = Encoding.UTF8.GetString(server.Receive(ref from));
                    File.AppendAllText(log, String.Format("{0:yyyy-MM-dd HH:mm:ss} {1}{2}", DateTime.Now, message.TrimEnd('\r', '\n'), Environment.NewLine));
                }
            }
        }
    }
}
