/*
 * Describes the CB_Info, CBLINE_Info and RXStatus_Info tables in the same form as the other table
 * classes: a position enum, a column list, its split array, and a table name or FROM expression.
 * An enum value used as an index into ColumnNameArr gives the matching column, so each enum's
 * order must track its own list. CB_TABLE covers the full row, STATUS_CB a status subset of the
 * same table, the display classes the grid columns, and CBLINE_TABLE the CBLINE_Info rows.
 */
using System;

namespace CommonFunction
{
    public class CB_TABLE
    {
        /// <summary>
        /// END is 42, the number of names the constructor builds. PT, Road and Date select
        /// InstallPT, InstallRoad and InstallDate.
        /// </summary>
        public enum ColumnIndex
        {
            RegDate,
            CBName,
            CB_ID,
            GroupCode,
            ManageGroup,
            CompanyCode,
            PT,
            Road,
            NewAddr,
            Date,
            ArrangePT,
            Longitude,
            Latitude,
            CDMA,
            CDMACO,
            CDMAModem,
            CDMABoard,
            GyeLyangID,
            JeonLYeog,
            JeonWonType,
            MainCP,
            MCC,
            YeYagTime,
            STATUS,
            Register,
            MAP_PT,
            SuSinLevel,
            InputVolt,
            OnOff,
            DoorSW,
            MAG_A,
            MAG_B,
            RelayStatus,
            ImageFile,
            areaAddr,
            HanJeonNumber,
            ImageFile2,
            ImageFile3,
            NB_USIM_NUM,
            NB_Company,
            Lux_id,
            QR_ID,

            END
        }
        public string ColumnNAMES = "";

        /// <summary>
        /// The segments hold 6+7+4+4+5+16 = 42 names. Each segment but F ends with a comma, so the
        /// joins fall between names.
        /// </summary>
        private string ColumnNAMES_A =
                "RegDate,CBName,CB_ID,GroupCode,ManageGroup,CompanyCode,";
        private string ColumnNAMES_B =
                "InstallPT,InstallRoad,NewAddr,InstallDate,ArrangePT,Longitude,Latitude,";
        private string ColumnNAMES_C =
                "CDMA,CDMACO,CDMAModem,CDMABoard,";
        private string ColumnNAMES_D =
                "GyeLyangID,JeonLYeog,JeonWonType,MainCP,";
        private string ColumnNAMES_E =
                "MCC,YeYagTime,STATUS,Register,MAP_PT,";
        private string ColumnNAMES_F =
                "SuSinLevel,InputVolt,OnOff,DoorSW,MAG_A,MAG_B,RelayStatus,ImageFile, areaAddr, HanJeonNumber,ImageFile2,ImageFile3, NB_USIM_NUM, NB_Company, Lux_id, QR_ID";



        public string[] ColumnNameArr = new string[43];

        public string TableName = "CB_Info";

        public CB_TABLE()
        {
            char[] splitter = { ',' };

            ColumnNAMES = ColumnNAMES_A +
                          ColumnNAMES_B +
                          ColumnNAMES_C +
                          ColumnNAMES_D +
                          ColumnNAMES_E +
                          ColumnNAMES_F;

            ColumnNameArr = ColumnNAMES.Trim().Split(splitter);
        }

    }

    public class CB_TABLE_DISPLAY
    {
        public enum ColumnIndex
        {
            idx,
            CB_ID,
            CBName,
            GroupCode,
            ManageGroup,
            CDMA,
            MCC,
            Members,
            MembersDJ,
            Road,

            END
        }
        /// <summary>
        /// idx holds CB_Info.GroupCode, and Members and MembersDJ hold CB_Info.CB_ID; these keep
        /// ten result columns aligned with the enum. Road maps to InstallRoad.
        /// </summary>
        public string ColumnNAMES = "CB_Info.GroupCode,CB_Info.CB_ID,CBName,CB_Info.GroupCode,ManageGroup,CDMA,MCC,CB_Info.CB_ID,CB_Info.CB_ID,InstallRoad";

        public string[] ColumnNameArr = new string[11];

        public string TableName = "CB_Info";

        public CB_TABLE_DISPLAY()
        {
            char[] splitter = { ',' };
            ColumnNameArr = ColumnNAMES.Trim().Split(splitter);
        }

    }

    public class CB_RX_TABLE_DISPLAY
    {
        public enum ColumnIndex
        {
            idx,
            CB_ID,
            CBName,
            GroupCode,
            ManageGroup,
            CDMA,
            MCC,
            Members,
            MembersDJ,
            NewAddr,
            areaAddr,
            InstallPT,
            Latitude,
            Longitude,
            GyeLyangID,
            HanjeonNumber,
            CDMABoard,
            RxSTime,
            Schedule_A1,
            Schedule_A2,
            Schedule_B1,
            Schedule_B2,
            

            END
        }
        /// <summary>
        /// The table prefixes tell which side of the join each column comes from. The spaces around
        /// commas survive the split, so elements such as " CB_ID" and "CB_Info.areaAddr " carry
        /// blanks. The 22 names match END = 22.
        /// </summary>
        public string ColumnNAMES = "CB_Info.GroupCode, CB_Info.CB_ID, CBName, CB_Info.GroupCode, CB_Info.ManageGroup, CB_Info.CDMA, CB_Info.MCC, CB_Info.CB_ID, CB_Info.CB_ID, CB_Info.NewAddr, CB_Info.areaAddr , CB_Info.InstallPT , CB_Info.Latitude, CB_Info.Longitude, CB_Info.GyeLyangID , CB_Info.HanjeonNumber, CB_Info.CDMABoard , RXStatus_Info.RxSTime , RXStatus_Info.Schedule_A1 , RXStatus_Info.Schedule_A2, RXStatus_Info.Schedule_B1, RXStatus_Info.Schedule_B2";

        public string[] ColumnNameArr = new string[23];

        /// <summary>
        /// This is a FROM-clause fragment rather than one table. With a left outer join every
        /// CB_Info row is kept, and RxSTime and Schedule_A1 to Schedule_B2 come back null where
        /// RXStatus_Info has no match.
        /// </summary>
        public string TableName = "CB_Info left outer join RXStatus_Info";

        public CB_RX_TABLE_DISPLAY()
        {
            char[] splitter = { ',' };
            ColumnNameArr = ColumnNAMES.Trim().Split(splitter);
        }
    }

    public class STATUS_CB
    {
        public enum ColumnIndex
        {
            CB_ID,
            STATUS,
            SuSinLevel,
            OnOff,
            DoorSW,
            MAG_A,
            MAG_B,
            RelayStatus,
            GroupCode,

            END
        }
        /// <summary>
        /// A narrower read of CB_Info with only the status fields. Its positions differ from
        /// CB_TABLE's: STATUS is 1 here but 23 there, so the two enums are not interchangeable.
        /// </summary>
        public string ColumnNAMES = "CB_ID,STATUS,SuSinLevel,OnOff,DoorSW,MAG_A,MAG_B,RelayStatus,GroupCode";

        public string[] ColumnNameArr = new string[10];

        public string TableName = "CB_Info";

        public STATUS_CB()
        {
            char[] splitter = { ',' };
            ColumnNameArr = ColumnNAMES.Trim().Split(splitter);
        }
    }

    public class CBLINE_TABLE
    {
        public enum ColumnIndex
        {
            CBLINE_IDX,
            CB_ID,
            CBLINE_ID,
            RXNuJeonVal,
            JeonLYeog,
            CBLINE_STATUS,
            POLE_COUNT,
            POLE_STATUS_CNT,
            MAG_TYPE,
            CP,
            JeonRyu,
            
            END
        }
        /// <summary>
        /// Eleven names matching END = 11; the array below is sized 12 and is replaced by the
        /// split.
        /// </summary>
        public string ColumnNAMES = "CBLINE_IDX,CB_ID,CBLINE_ID,RXNuJeonVal,JeonLYeog,CBLINE_STATUS,POLE_COUNT,POLE_STATUS_CNT,MAG_TYPE,CP,JeonRyu";

        public string[] ColumnNameArr = new string[12];

        public string TableName = "CBLINE_Info";

        public CBLINE_TABLE()
        {
            char[] splitter = { ',' };
            ColumnNameArr = ColumnNAMES.Trim().Split(splitter);
        }

    }
}
