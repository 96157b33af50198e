/*
 * Describes the BSL_Info table to the code that builds and reads its queries. Each class pairs an
 * enum of column positions with a comma-separated column list, the array the constructor splits
 * from that list, and a table name. Indexing ColumnNameArr with an enum value gives the column at
 * that position, and END equals the column count. STATUS_RELAY and BSL_TABLE_DISPLAY are narrower
 * selections from the same table.
 */
using System;

namespace CommonFunction
{
    public class BSL_TABLE
    {
        /// <summary>
        /// Position N must match the Nth name in ColumnNAMES. The enum names need not match the
        /// column text: PT (6) selects InstallPT and Date (9) selects InstallDate.
        /// </summary>
        public enum ColumnIndex
        {
            RegDate,
            Relay_ID,
            RelayName,
            GroupCode,
            ManageGroup,
            CompanyCode,
            PT,
            Road,
            NewAddr,
            Date,
            CO,
            Part,
            Tel,
            ArrangePT,
            Longitude,
            Latitude,
            CDMA,
            CDMACO,
            CDMAModem,
            CDMAUSIM,
            CDMABoard,
            YeYagTime,
            SuSinLevel,
            InputVolt,
            OnOff,
            OPmode,
            ImageFile,
            STATUS,
            Register,
            MAP_PT,
            ImageFile2,
            ImageFile3,
            areaAddr,
            QR_ID,
            END
        }

        public string ColumnNAMES = "";

        /// <summary>
        /// Every segment but F ends with a comma, so the concatenation yields one name per enum
        /// member: 6+10+5+1+5+7 = 34, matching END = 34. Dropping a comma merges two names, and a
        /// comma after F would add an empty element.
        /// </summary>
        private string ColumnNAMES_A =
                "RegDate,Relay_ID,RelayName,GroupCode,ManageGroup,CompanyCode,";
        private string ColumnNAMES_B =
                "InstallPT,InstallRoad,NewAddr,InstallDate,InstallCO,InstallPart,InstallTel,ArrangePT,Longitude,Latitude,";
        private string ColumnNAMES_C =
                "CDMA,CDMACO,CDMAModem,CDMAUSIM,CDMABoard,";
        private string ColumnNAMES_D =
                "YeYagTime,";
        private string ColumnNAMES_E =
                "SuSinLevel,InputVolt,OnOff,OPmode,ImageFile,";
        private string ColumnNAMES_F =
            "STATUS,Register,MAP_PT, ImageFile2, ImageFile3, areaAddr, QR_ID";    

        /// <summary>
        /// The array is sized END + 1, but the constructor replaces it with the Split result, which
        /// holds exactly 34 names.
        /// </summary>
        public string[] ColumnNameArr = new string[35];

        public string TableName = "BSL_Info";

        public BSL_TABLE()
        {

            char[] splitter = { ',' };

            ColumnNAMES = ColumnNAMES_A +
                          ColumnNAMES_B +
                          ColumnNAMES_C +
                          ColumnNAMES_D +
                          ColumnNAMES_E +
                          ColumnNAMES_F;

            // Trim strips only the ends of the whole string, so names written after ", " keep
            // their leading space, e.g. " ImageFile2".
            ColumnNameArr = ColumnNAMES.Trim().Split(splitter);
        }
    }

    public class STATUS_RELAY
    {
        public enum ColumnIndex
        {
            Relay_ID,
            STATUS,
            SuSinLevel,
            OnOff,
            GroupCode,

            END
        }
        public string ColumnNAMES = "Relay_ID,STATUS,SuSinLevel,OnOff,GroupCode";

        public string[] ColumnNameArr = new string[6];

        public string TableName = "BSL_Info";

        public STATUS_RELAY()
        {
            char[] splitter = { ',' };
            ColumnNameArr = ColumnNAMES.Trim().Split(splitter);
        }
    }

    public class BSL_TABLE_DISPLAY
    {
        public enum ColumnIndex
        {
            idx,
            Relay_ID,
            RelayName,
            GroupCode,
            ManageGroup,
            CDMA,
            SumSpole,
            SumLamp,
            NewAddr,
            PT,
            END
        }
        /// <summary>
        /// The idx, SumSpole and SumLamp slots select BSL_Info.GroupCode so the row keeps one
        /// column per enum member. Reading those slots returns the group code as stored.
        /// </summary>
        public string ColumnNAMES = "BSL_Info.GroupCode,Relay_ID,RelayName,BSL_Info.GroupCode,ManageGroup,CDMA,BSL_Info.GroupCode,BSL_Info.GroupCode, NewAddr, InstallPT";

        public string[] ColumnNameArr = new string[11];

        public string TableName = "BSL_Info";

        public BSL_TABLE_DISPLAY()
        {
            char[] splitter = { ',' };
            ColumnNameArr = ColumnNAMES.Trim().Split(splitter);
        }
    }
}
