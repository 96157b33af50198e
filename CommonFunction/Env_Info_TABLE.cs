using System;

namespace CommonFunction
{
    /// <summary>
    /// System settings row (Env_Info): 22 columns, each named after the registry value that
    /// INIT_ENV_INFO copies it to. The row's key is in SELRETEC.
    /// </summary>
    public class Env_Info_TABLE
    {
        public string ColumnNAMES = "SELRETEC,CDMA,CDMAPORT,CDMACO,IPADDR,PORT,AREA,AREANAME,LEAKAGE,RXLEVEL,NEWMAP,OFFSET," +
                                    "VHFPORT,VHFSysID,VHFTXRetryCnt,VHFTERM,VHFType,VHFTXData,VHFTXTime,VHFTXTotalCntB,VHFTXTotalCntA,VHF";

        public string[] ColumnNameArr = new string[22];

        public string TableName = "Env_Info";

        public Env_Info_TABLE()
        {
            char[] splitter = { ',' };
            ColumnNameArr = ColumnNAMES.Trim().Split(splitter);
        }
    }
}
