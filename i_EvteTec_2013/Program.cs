/*
 * Entry point that refuses to open a second copy, then runs the WinForms message loop on MainForm.
 */
using System;
using System.Windows.Forms;

namespace i_EvteTec_2013
{
    static class Program
    {
        /// <summary>
        /// 해당 응용 프로그램의 주 진입점입니다.
        /// </summary>
        [STAThread]
        static void Main()
        {
            System.Diagnostics.Process[] processes = System.Diagnostics.Process.GetProcesses();
            int count = 0;
            foreach(System.Diagnostics.Process process in processes)
            {
                // The running copy is itself in the list, so a count above one means another
                // instance already exists.
                if (process.ProcessName.Equals("i-EvteTec 2013")) count++;
            }
            if (count > 1)
            {
                MessageBox.Show("이미 실행중입니다.", "관제시스템");
                return;
            }

            Application.EnableVisualStyles();

            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new MainForm());
        }
    }
}
