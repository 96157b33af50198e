/*
 * Describes SPOLE_TABLE and IOT_SPOLE_TABLE in the same pattern as the other table classes: a
 * position enum, a comma-separated column list assembled in the constructor, its split array, and
 * a table name. Here ColumnNAMES starts out holding the first segment, and the constructor appends
 * the rest to it. The display, relay and status classes select subsets of the same tables. Each
 * enum's order must track only its own list, because positions shift between the classes.
 */
using System;

namespace CommonFunction
{
    public class SPOLE_TABLE
    {
        /// <summary>
        /// 27 members before END; PT and Date select InstallPT and InstallDate. The order matches
        /// IOT_SPOLE_TABLE's only up to ImageFile3 (23); after that, PoleCapacity is 24 here but 26
        /// there.
        /// </summary>
        public enum ColumnIndex
        {
            RegDate,
            SPOLE_ID,
            SPOLE_NO,
            SpoleName,
            Relay_ID,
            PT,
            Date,
            NewAddr,
            Longitude,
            Latitude,
            PoleType,
            LampCnt,
            ImageFile,
            OnOff,           
            STATUS,
            Register,
            MAP_PT,
            JunjuNumber,
            SpoleType,
            AreaAddr,
            HanJeonNumber,
            support,
            ImageFile2,
            ImageFile3,
            PoleCapacity,
            Pole_mechanism,
            QR_ID,
            END
        }
        /// <summary>
        /// Field initializers run before the constructor body, so this field holds the first five
        /// names when the constructor appends segments B to D. Each instance starts from its own
        /// initializer, so constructing another object does not append twice.
        /// </summary>
        public string ColumnNAMES = "RegDate,SPOLE_ID,SPOLE_NO,SpoleName,Relay_ID,";
        private string ColumnNAMES_B =
                "InstallPT,InstallDate, NewAddr,Longitude,Latitude,";
        private string ColumnNAMES_C =
                "PoleType,LampCnt,ImageFile,OnOff,";
        /// <summary>
        /// Spaces after the commas in this segment stay on the split names, e.g. " JunjuNumber".
        /// The segments total 5+5+4+13 = 27 names.
        /// </summary>
        private string ColumnNAMES_D =
                "STATUS,Register,MAP_PT, JunjuNumber, SpoleType, AreaAddr, HanJeonNumber, support, ImageFile2, ImageFile3, PoleCapacity, Pole_mechanism, QR_ID";


        public string[] ColumnNameArr = new string[28];

        public string TableName = "SPOLE_TABLE";

        public SPOLE_TABLE()
        {
            char[] splitter = { ',' };

            ColumnNAMES = ColumnNAMES +
                          ColumnNAMES_B +
                          ColumnNAMES_C +
                          ColumnNAMES_D;

            ColumnNameArr = ColumnNAMES.Trim().Split(splitter);
        }
    }

    public class IOT_SPOLE_TABLE
    {
        public enum ColumnIndex
        {
            RegDate,
            SPOLE_ID,
            SPOLE_NO,
            SpoleName,
            Relay_ID,
            PT,
            Date,
            NewAddr,
            Longitude,
            Latitude,
            PoleType,
            LampCnt,
            ImageFile,
            OnOff,
            STATUS,
            Register,
            MAP_PT,
            JunjuNumber,
            SpoleType,
            AreaAddr,
            HanJeonNumber,
            support,
            ImageFile2,
            ImageFile3,
            DeviceEUI,
            Lora_GroupNum,
            PoleCapacity,
            Pole_mechanism,
            OpengingGroupName,
            OpengingGroupNum,
            Control_GroupNum,
            Serial_Number,
            QR_ID,
            Opening,
            State,
            END
        }
        public string ColumnNAMES = "RegDate,SPOLE_ID,SPOLE_NO,SpoleName,Relay_ID,";
        private string ColumnNAMES_B =
                "InstallPT,InstallDate, NewAddr,Longitude,Latitude,";
        private string ColumnNAMES_C =
                "PoleType,LampCnt,ImageFile,OnOff,";
        /// <summary>
        /// DeviceEUI and Lora_GroupNum (24, 25) come before PoleCapacity, shifting the later names.
        /// The segments total 5+5+4+14+7 = 35, matching END = 35.
        /// </summary>
        private string ColumnNAMES_D =
                "STATUS,Register,MAP_PT, JunjuNumber, SpoleType, AreaAddr, HanJeonNumber, support, ImageFile2, ImageFile3, DeviceEUI, Lora_GroupNum, PoleCapacity, Pole_mechanism,";
        /// <summary>
        /// The last two names are written "opening" and "state" while the enum members are Opening
        /// and State; only position links them.
        /// </summary>
        private string ColumnNAMES_E =
                "OpengingGroupName, OpengingGroupNum, Control_GroupNum, Serial_Number, QR_ID, opening, state";


        public string[] ColumnNameArr = new string[36];

        public string TableName = "IOT_SPOLE_TABLE";

        public IOT_SPOLE_TABLE()
        {
            char[] splitter = { ',' };

            ColumnNAMES = ColumnNAMES + ColumnNAMES_B + ColumnNAMES_C + ColumnNAMES_D + ColumnNAMES_E;

            ColumnNameArr = ColumnNAMES.Trim().Split(splitter);
        }
    }

    public class SPOLE_TABLE_DISPLAY
    {
        public enum ColumnIndex
        {
            SPOLE_ID,
            SpoleName,
            Relay_ID,
            LAMP_Type,
            LampCnt,
            NewAddr,
            STATUS,
            HanJeonNumber,
            AreaAddr,
            PT,
            SpoleType,
            JunJuNumber,
            Latitude,
            Longitude,
            PoleType,
            Schedule_A1,
            Schedule_A2,
            OffsetTime_J,
            OffsetTime_S,
            GiSogTime,
            SPOLEstatus,
            END
        }
        /// <summary>
        /// PoleType is listed twice: at 3 it fills the LAMP_Type slot and at 14 the PoleType slot.
        /// InstallPT at 9 fills the PT slot, and the trailing comma lets ColumnNAMES_A join
        /// cleanly.
        /// </summary>
        public string ColumnNAMES = "SPOLE_ID,SpoleName,Relay_ID,PoleType,LampCnt,NewAddr,STATUS,HanJeonNumber,AreaAddr,InstallPT,SpoleType,JunJuNumber,Latitude,Longitude,PoleType,";

        /// <summary>
        /// Appended to give 21 names, matching END = 21; Schedule_A1 lands at 15 and SPOLEstatus at
        /// 20.
        /// </summary>
        public string ColumnNAMES_A =
                "Schedule_A1,Schedule_A2,OffsetTime_J,OffsetTime_S,GiSogTime,SPOLEstatus";

        public string[] ColumnNameArr = new string[22];

        public string TableName = "SPOLE_TABLE";

        public SPOLE_TABLE_DISPLAY()
        {
            char[] splitter = { ',' };

            ColumnNAMES = ColumnNAMES +
                          ColumnNAMES_A;

            ColumnNameArr = ColumnNAMES.Trim().Split(splitter);
        }
    }

    public class IOT_SPOLE_TABLE_DISPLAY
    {
        public enum ColumnIndex
        {
            SPOLE_ID,
            SpoleName,
            Relay_ID,
            LAMP_Type,
            LampCnt,
            NewAddr,
            STATUS,
            HanJeonNumber,
            AreaAddr,
            PT,
            SpoleType,
            JunJuNumber,
            Latitude,
            Longitude,
            PoleType,
            Schedule_A1,
            Schedule_A2,
            OffsetTime_J,
            OffsetTime_S,
            GiSogTime,
            SPOLEstatus,
            DeviceEUI,
            GroupNum,
            END
        }
        public string ColumnNAMES = "SPOLE_ID,SpoleName,Relay_ID,PoleType,LampCnt,NewAddr,STATUS,HanJeonNumber,AreaAddr,InstallPT,SpoleType,JunJuNumber,Latitude,Longitude,PoleType,";

        /// <summary>
        /// Extends the SPOLE_TABLE_DISPLAY list with DeviceEUI (21) and Lora_GroupNum in the
        /// GroupNum slot (22). The leading space stays on the split name, so it comes out as "
        /// Lora_GroupNum".
        /// </summary>
        public string ColumnNAMES_A =
                "Schedule_A1,Schedule_A2,OffsetTime_J,OffsetTime_S,GiSogTime,SPOLEstatus,DeviceEUI, Lora_GroupNum";

        public string[] ColumnNameArr = new string[24];

        public string TableName = "IOT_SPOLE_TABLE";

        public IOT_SPOLE_TABLE_DISPLAY()
        {
            char[] splitter = { ',' };

            ColumnNAMES = ColumnNAMES +
                          ColumnNAMES_A;

            ColumnNameArr = ColumnNAMES.Trim().Split(splitter);
        }
    }

    public class SPOLE_TABLE_RELAY
    {
        public enum ColumnIndex
        {
            SPOLE_ID,
            SpoleName,
            PoleType,
            LampCnt,
            END
        }
        /// <summary>
        /// Four names, matching END = 4. PoleType is 2 here but 10 in SPOLE_TABLE, so only this
        /// enum indexes this array.
        /// </summary>
        public string ColumnNAMES = "SPOLE_ID,SpoleName,PoleType,LampCnt";

        public string[] ColumnNameArr = new string[5];

        public string TableName = "SPOLE_TABLE";

        public SPOLE_TABLE_RELAY()
        {
            char[] splitter = { ',' };
            ColumnNameArr = ColumnNAMES.Trim().Split(splitter);
        }
    }

    public class STATUS_SPOLE
    {
        public enum ColumnIndex
        {
            SPOLE_ID,
            STATUS,
            SPOLEstatus,
            Relay_ID,
            END
        }
        /// <summary>
        /// STATUS (1) and SPOLEstatus (2) are separate columns, and Relay_ID is last at 3.
        /// </summary>
        public string ColumnNAMES = "SPOLE_ID,STATUS,SPOLEstatus,Relay_ID";

        public string[] ColumnNameArr = new string[5];

        public string TableName = "SPOLE_TABLE";

        public STATUS_SPOLE()
        {
            char[] splitter = { ',' };
            ColumnNameArr = ColumnNAMES.Trim().Split(splitter);
        }
    }
}
