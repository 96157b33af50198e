/*
 * Main only sets the Windows Forms visual-style and text-rendering defaults, then returns without
 * showing any form.
 */
using System;
using System.Windows.Forms;

namespace TRXmodule
{
    static class Program
    {
        /// <summary>
        /// 해당 애플리케이션의 주 진입점입니다.
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
        }
    }
}
