// Stand-in for ILGClientProc.exe, the client of the central server that the main program's
// ProcessRun starts from the install folder ("ILGClientProc.exe SELRETEC <port>"). It talks to
// no server: it stays up until it is closed or killed, so ProcessRun sees it running and
// restarts it when it exits, and it ends by itself when the program that started it has ended
// (its parent process, read from /proc on this Linux host).
using System.IO;
using System.Threading;

namespace ILGClientProc
{
    static class Program
    {
        static void Main(string[] args)
        {
            int parent = ParentId();
            while (ParentId() == parent) Thread.Sleep(1000);
        }

        // "pid (name) state ppid ...": once the parent has ended, the process is handed to another.
        static int ParentId()
        {
            string stat = File.ReadAllText("/proc/self/stat");
            return int.Parse(stat.Substring(stat.LastIndexOf(')') + 2).Split(' ')[1]);
        }
    }
}
