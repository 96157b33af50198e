/*
 * Caches a fixed set of string settings from the HKLM Software\Wow6432Node\I_LANCE\I_LIGHT_TOTAL
 * key in a static buffer indexed by Ilancemode position. Constructing a RegistryClass fills the
 * buffer, and GGetRegistryKey only reads that cache, so an instance must be built before reads
 * return anything but null. GSaveRegistry and Real_GGetRegistryKey open the key themselves and
 * then construct a throwaway instance to reload the whole cache.
 */
using System;

using Microsoft.Win32;

namespace selretec
{
    /// <summary>
    /// Keys read by position in the registry buffer. eCL_TYPE is the RUNMODE slot.
    /// </summary>
    public enum eCL_KEY { eCL_TYPE = (int)RegistryClass.Ilancemode.RUNMODE }

    public class RegistryClass
    {
        /// <summary>
        /// Each member's position is its REG_BUFF slot and its name is the registry value it maps
        /// to, so renaming a member changes which value is read or written; END is the last slot.
        /// </summary>
        public enum Ilancemode {
            SELRETEC, InstallDir, Password, Working, CDMA, CDMAPORT, CDMACO, IPADDR, PORT,
            SQLDB, SQLSERVER, SQLUSER, SQLPWD, SQLCHK, SQLPORT, AREA, AREANAME, NEWMAP,
            OFFSET, OBJECTSIZE, LEAKAGE, RXLEVEL, TCPTEST, SMSTEST, VHFTEST, LOGTEST,
            ILDEBUG, LOGINTEST, TEMP, SERVER, AdminLogin, RUNMODE, VHFPORT, VHFSending,
            VHFSysID, VHFTXRetryCnt, VHFTXSendCountA, VHFTXSendCountB, VHFSend, VHFTERM,
            VHFType, VHFTXData, VHFTXTime, VHFTXTotalCntB, VHFTXTotalCntA, VHF, PRINT_F,
            PRINT_D, PRINT_W, PRINT_WT, BackUpTime, BackUpPeriod, BackUp, DEG, MAA, DEBUG,
            SMSSEND,PRING, SQLDBPORT,MAPIP,MAPPORT,FTPPORT, POLE_Type, LoginID, TypeNo, PostNo, DongMap, END
        };

        /// <summary>
        /// Static and shared by all instances; every constructor call overwrites every slot.
        /// </summary>
        public static String[] REG_BUFF = new String[(int)Ilancemode.END + 1];    //상태변수 저장장소
        Microsoft.Win32.RegistryKey ireg;

        //64 bit OS 인가?
        static bool bitFlag = false;

        ////////////////////////////////////////////////////////////////////////////////////////
        //  enum 인자 추가시 맨마지막에만 추가해주라.
        ////////////////////////////////////////////////////////////////////////////////////////

        public RegistryClass()
        {
            // Includes END, so a value literally named END fills the last slot.
            int Maxi = (int)Ilancemode.END + 1;

            //LocalMachine.CreateSubKey("Software")를 하지 않으면 레지 제대로 수행 못한다. OS 따라 불완전히 동작하는데 영향주니 꼭 추가해주자.
            ireg = Microsoft.Win32.Registry.LocalMachine.CreateSubKey("Software").CreateSubKey("Wow6432Node\\I_LANCE\\I_LIGHT_TOTAL");

            // Slot i loads the value named by the enum member at position i. Missing values load as "".
            for (int i = 0; i < Maxi; i++)
                REG_BUFF[i] = Convert.ToString(ireg.GetValue(((Ilancemode)i).ToString(), ""));

            // InstallDir is then replaced by the value named "Install Directory", since an enum
            // name cannot hold the space.
            REG_BUFF[(int)Ilancemode.InstallDir] = Convert.ToString(ireg.GetValue("Install Directory", ""));

            ireg.Close();

            bitFlag = false;
            // An empty install directory triggers a second full load and sets bitFlag; this pass
            // skips the "Install Directory" mapping, so InstallDir keeps the value named
            // InstallDir.
            if (REG_BUFF[(int)Ilancemode.InstallDir].Equals(""))
            {
                ireg = Microsoft.Win32.Registry.LocalMachine.CreateSubKey("Software").CreateSubKey("Wow6432Node\\I_LANCE\\I_LIGHT_TOTAL");

                for (int i = 0; i < Maxi; i++)
                    REG_BUFF[i] = Convert.ToString(ireg.GetValue(((Ilancemode)i).ToString(), ""));
                
                ireg.Close();
                bitFlag = true;
            }
        }

        /// <summary>
        /// Reads the cache only; keyword must lie in 0..END, e.g. (int)Ilancemode.RUNMODE is 31,
        /// the same as eCL_KEY.eCL_TYPE.
        /// </summary>
        public static string GGetRegistryKey(int keyword)
        {
            return REG_BUFF[keyword];
        }

        // Registry Key 변경
        public static void GSaveRegistry(int keyword, String keyval)
        {
            Microsoft.Win32.RegistryKey ireg;

            if (!bitFlag)
            {
                ireg = Microsoft.Win32.Registry.LocalMachine.CreateSubKey("Software").CreateSubKey("Wow6432Node\\I_LANCE\\I_LIGHT_TOTAL");
            }
            else
            {
                ireg = Microsoft.Win32.Registry.LocalMachine.CreateSubKey("Software").CreateSubKey("Wow6432Node\\I_LANCE\\I_LIGHT_TOTAL");
            }

            // Stored as a string under the enum name; a keyword outside the enum becomes its
            // digits, so 99 writes a value named "99".
            ireg.SetValue(((Ilancemode)keyword).ToString(), keyval);

            ireg.Close();

            // Rebuilding reloads REG_BUFF so later GGetRegistryKey calls see the new value.
            new RegistryClass();
        }

        // Registry Key 읽기
        public static string Real_GGetRegistryKey(int keyword)
        {
            String rekey;
            Microsoft.Win32.RegistryKey ireg;

            if (!bitFlag)
            {
                ireg = Microsoft.Win32.Registry.LocalMachine.CreateSubKey("Software").CreateSubKey("Wow6432Node\\I_LANCE\\I_LIGHT_TOTAL");
            }
            else
            {
                ireg = Microsoft.Win32.Registry.LocalMachine.CreateSubKey("Software").CreateSubKey("Wow6432Node\\I_LANCE\\I_LIGHT_TOTAL");
            }

            if (keyword == (int)Ilancemode.InstallDir)
                rekey = Convert.ToString(ireg.GetValue("Install Directory", ""));
            else
                rekey = Convert.ToString(ireg.GetValue(((Ilancemode)keyword).ToString(), ""));

            ireg.Close();

            // Each direct read also refreshes the whole cache.
            new RegistryClass();

            return rekey;
        }
    }
}
