// Stand-in for ILGClientProc.exe, the client of the central server that the main program's
// ProcessRun starts from the install folder ("ILGClientProc.exe SELRETEC <port>"). It talks to
// no server: it only stays up until it is closed or killed, so ProcessRun sees it running and
// restarts it when it exits.
using System.Threading;

namespace ILGClientProc
{
    static class Program
    {
        static void Main(string[] args)
        {
            Thread.Sleep(Timeout.Infinite);
        }
    }
}
