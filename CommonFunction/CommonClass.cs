using System;
using System.Windows.Forms;

using selretec;

namespace CommonFunction
{
    /// <summary>
    /// Helpers every screen shares. Creating one loads the registry values into
    /// RegistryClass.REG_BUFF, which the other parts then read.
    /// </summary>
    public class CommonClass
    {
        /// <summary>
        /// Command files for the units are written here, under the install folder.
        /// </summary>
        public string REQ_PATH = "\\REQ";

        public CommonClass()
        {
            new RegistryClass();
        }

        /// <summary>
        /// SqlClient connection string from the SQLSERVER, SQLPORT, SQLDB, SQLUSER and SQLPWD values.
        /// </summary>
        public string DBInformation()
        {
            return String.Format("Data Source={0},{1};Initial Catalog={2};User ID={3};Password={4};",
                RegistryClass.GGetRegistryKey((int)RegistryClass.Ilancemode.SQLSERVER),
                RegistryClass.GGetRegistryKey((int)RegistryClass.Ilancemode.SQLPORT),
                RegistryClass.GGetRegistryKey((int)RegistryClass.Ilancemode.SQLDB),
                RegistryClass.GGetRegistryKey((int)RegistryClass.Ilancemode.SQLUSER),
                RegistryClass.GGetRegistryKey((int)RegistryClass.Ilancemode.SQLPWD));
        }

        public string GetInstallDirectory()
        {
            return RegistryClass.GGetRegistryKey((int)RegistryClass.Ilancemode.InstallDir);
        }

        /// <summary>
        /// The text's integer value, 0 when it is no number. Event indexes exceed 32767, so the
        /// whole int range is kept.
        /// </summary>
        public int Convert_ToInt32(string text)
        {
            int value;
            return int.TryParse(text, out value) ? value : 0;
        }

        /// <summary>
        /// The date a DateTimePicker's Text shows, read in the current culture.
        /// </summary>
        public DateTime Convert_ToDateTime(string text)
        {
            return DateTime.Parse(text);
        }

        /// <summary>
        /// Days since the week began (Sunday is 0), today.
        /// </summary>
        public int TW_DayOfWeekToInt()
        {
            return (int)DateTime.Now.DayOfWeek;
        }

        public static void DBMessageBox_Show(string text, string caption)
        {
            CAutoClosingMessageBox.Show(text, caption, MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

        public static void MessageBox_Show(string text)
        {
            CAutoClosingMessageBox.Show(text, "");
        }
    }
}
