/*
 * Starts helper executables from the install directory stored in the registry, relaunches them
 * through Exited events, and shuts them all down. Processor_Start uses registry flags to start
 * either the client process (TCP off) or the SMS process (TCP on), and only when no instance is
 * running and the executable exists. Restart handlers relaunch while KeepProcessFlag is true.
 * ProcessClose asks windows to close, then ClearProcess kills whatever remains.
 */
using System;
using System.Diagnostics;
using System.Windows.Forms;

using System.IO;

namespace i_EvteTec_2013
{
    class ProcessRun
    {
        /// <summary>
        /// Raised after the client has failed repeatedly and the user declines to retry; with no
        /// subscriber nothing happens.
        /// </summary>
        public delegate void ILEventProc();
        public static event ILEventProc OnILEventProc;

        private const int __REG_HOMEPATH = (int)selretec.RegistryClass.Ilancemode.InstallDir;
        private const int __REG_SERVERPORT = (int)selretec.RegistryClass.Ilancemode.SQLPORT;
        private const int __REG_SMSIGNOREFLAG = (int)selretec.RegistryClass.Ilancemode.TCPTEST;
        private const int __REG_SMSDAEMONIGNOREFLAG = (int)selretec.RegistryClass.Ilancemode.SMSTEST;
        private const int __REG_TCPUSEFLAG = (int)selretec.RegistryClass.Ilancemode.SERVER;

        /// <summary>
        /// Counts client restarts made by RestartCLI_Process; only the Retry path of that handler
        /// sets it back.
        /// </summary>
        private static int RunCount = 0;
        /// <summary>
        /// One Process object per helper, kept for the program's life so a handler can call Start
        /// again with the same StartInfo.
        /// </summary>
        private static Process BL_TCP_Process = new Process();
        private static Process BL_COM_Process = new Process();
        private static Process VHF_Process = new Process();
        private static Process LOG_Process = new Process();
        private static Process SVR_Process = new Process();
        private static Process CLI_Process = new Process();

        /// <summary>
        /// Gates every restart handler; ClearProcess sets it, so passing false there keeps exiting
        /// processes from being relaunched.
        /// </summary>
        private static bool KeepProcessFlag = true;

        public static void Processor_Start(bool mode)
        {
            Process[] p;
            bool TCPUseFlag = selretec.RegistryClass.GGetRegistryKey(__REG_TCPUSEFLAG) == "Y" ? true : false; //TCP를 사용하는가 하지 않는가?

            p = Process.GetProcessesByName("i_LightTCPServer");

            if(TCPUseFlag)
            {
                // 실행시키지 않는다...            
            }
            else
            {
                // With TCP off, the client is started only if none is running and the registry
                // flag is not "1".
                p = Process.GetProcessesByName("ILGClientProc"); ///이미 실행되어 있는 프로세스인지 검사한다.
                if (p.Length == 0)
                {
                    if (selretec.RegistryClass.GGetRegistryKey(__REG_SMSIGNOREFLAG) != "1")
                    {
                        // The file name below is relative, so the working directory must be the
                        // install directory before the existence check and Start.
                        System.IO.Directory.SetCurrentDirectory(selretec.RegistryClass.GGetRegistryKey(__REG_HOMEPATH));
                        string fNm = "ILGClientProc.exe";
                        CLI_Process.StartInfo.FileName = fNm;
                        // Arguments are the fixed word followed by the registry port, so a port
                        // value of 1433 gives "SELRETEC 1433".
                        CLI_Process.StartInfo.Arguments = "SELRETEC " + selretec.RegistryClass.GGetRegistryKey(__REG_SERVERPORT);
                        CLI_Process.EnableRaisingEvents = true;
                        CLI_Process.Exited += new EventHandler(RestartCLI_Process);
                        if (File.Exists(fNm))
                        {
                            CLI_Process.Start();
                        }
                    }
                }
            }

            p = Process.GetProcessesByName("i_LightSMS");
            // More than one SMS instance already running ends the method without starting
            // anything.
            if (p.GetLength(0) > 1) return;

            // The SMS process starts only when TCP use is on, none is running and its registry
            // flag is not "1"; it runs from the install directory like the client.
            if (p.Length == 0 & TCPUseFlag)
            {
                if (selretec.RegistryClass.GGetRegistryKey(__REG_SMSDAEMONIGNOREFLAG) != "1") 
                {
                    System.IO.Directory.SetCurrentDirectory(selretec.RegistryClass.GGetRegistryKey(__REG_HOMEPATH));
                    string fNm = "i_LightSMS.exe";
                    BL_COM_Process.StartInfo.FileName = fNm;
                    BL_COM_Process.StartInfo.Arguments = "SELRETEC";
                    BL_COM_Process.EnableRaisingEvents = true;
                    BL_COM_Process.Exited += new EventHandler(RestartBL_COM_Process);
                    if (File.Exists(fNm))
                    {
                        BL_COM_Process.Start();
                    }
                }
            }

        }

        private static void RestartLOG_Process(object sender, EventArgs e)
        {
            if (KeepProcessFlag) LOG_Process.Start();
        }

        private static void RestartVHF_Process(object sender, EventArgs e)
        {
            if (KeepProcessFlag) VHF_Process.Start();
        }

        private static void RestartBL_COM_Process(object sender, EventArgs e)
        {
            if (KeepProcessFlag) BL_COM_Process.Start();
        }

        private static void RestartSVR_Process(object sender, EventArgs e)
        {
            if (KeepProcessFlag) SVR_Process.Start();
        }

        private static void RestartCLI_Process(object sender, EventArgs e)
        {
            // After ClearProcess(false) the exit is ignored, so killed clients stay down.
            if (!KeepProcessFlag) return;

            // Exits one to five restart at once; the sixth shows the Retry/Cancel dialog. Retry
            // sets the count to 1, so four more automatic restarts (counts 2 to 5) follow before
            // the dialog shows again.
            RunCount = RunCount + 1;
            if (RunCount <= 5)
            {
                CLI_Process.Start();
            }
            else
            {
                if (MessageBox.Show("서버와 연결이 되지 않습니다  \n원격관리시스템 관리자에 문의하시기 바랍니다", "양방향관제시스템", MessageBoxButtons.RetryCancel, MessageBoxIcon.Error) == DialogResult.Retry)
                {
                    RunCount = 1;
                    CLI_Process.Start();
                }
                else
                {
                    // Cancel leaves the client stopped and hands control to whoever subscribed to
                    // OnILEventProc.
                    if (OnILEventProc != null) OnILEventProc();
                }
            }
        }

        private static void RestartBL_TCP_Process(object sender, EventArgs e)
        {
            if (KeepProcessFlag) BL_TCP_Process.Start();
        }

        /// <summary>
        /// Keeps the newest instance by start time and kills the rest. A true mode kills that one
        /// too. An empty list does nothing. An instance that exits meanwhile is passed over.
        /// </summary>
        private static void KillProcess(bool mode, string procname)
        {
            Process[] p;
            p = Process.GetProcessesByName(procname);
            Process p2 = null;
            foreach (Process TempProc in p)
            {
                if (p2 == null)
                {
                    p2 = TempProc;
                }
                try
                {
                    if (p2.StartTime < TempProc.StartTime)
                    {
                        p2 = TempProc;
                    }
                }
                catch (SystemException) { }
            }
            foreach (Process TempProc in p)
            {
                if (TempProc != p2)
                {
                    try { TempProc.Kill(); } catch (SystemException) { }
                }
            }
            if (mode && p2 != null) try { p2.Kill(); } catch (SystemException) { }
        }

        private static void ClearProcess(bool mode)
        {
            // Set before the kills so the Exited handlers they trigger see the new value and do
            // not restart when it is false.
            KeepProcessFlag = mode;
            KillProcess(true, "i_LightTCPServer");
            KillProcess(true, "i_LightSMS");
            KillProcess(true, "VHFTermProc");
            KillProcess(true, "LogInOutProc");
            KillProcess(true, "ILGClientProc");
            KillProcess(true, "ILServerProc");
        }

        public static void ProcessClose(bool mode)
        {
            Process[] p;

                //실행된 화일정보, CLOSE함수
                p = Process.GetProcessesByName("i_LightTCPServer");
                // CloseMainWindow only posts a close request and does not wait; ClearProcess then
                // kills all that remain, including processes sent no request.
                foreach(Process proc in p)
                {
                    proc.CloseMainWindow();
                }

            //실행된 화일정보, CLOSE함수
            p = Process.GetProcessesByName("i_LightSMS");
                foreach(Process proc in p)
                {
                    proc.CloseMainWindow();
                }

            p = Process.GetProcessesByName("VHFTermProc");
            foreach (Process proc in p)
            {
                proc.CloseMainWindow();
            }
            p = Process.GetProcessesByName("ILServerProc");
            foreach (Process proc in p)
            {
                proc.CloseMainWindow();
            }

            ClearProcess(mode);
        }
    }
}
