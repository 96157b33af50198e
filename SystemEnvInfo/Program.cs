/*
 * Starts the Windows Forms program: turns on visual styles and default text rendering, then shows
 * a Network form until it closes.
 */
using System;
using System.Windows.Forms;
using SystemEnvInfo;

namespace SystemEnvInfo
{
    static class Program
    {
        /// <summary>
        /// 해당 응용 프로그램의 주 진입점입니다.
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            // This must run before any window is created, or it throws.
            Application.SetCompatibleTextRenderingDefault(false);
            // Run blocks until this form closes, which ends the program.
            Application.Run(new Network("S"));
            
        }
    }
}
