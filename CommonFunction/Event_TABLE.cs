/*
 * Describes EventList and the other tables named in each class's TableName, in the same pattern as
 * the other table classes: a position enum, a comma-separated column list, the array split from it
 * in the constructor, and a table name. Indexing the split array with an enum value yields the
 * column at that position, and END equals the column count. Event_TABLE carries two parallel lists
 * with identical positions, one with plain names and one with EventList-qualified names, so one
 * enum serves both. AS_TABLE offers two enums over a single list.
 */
using System;

namespace CommonFunction
{
    public class Event_TABLE
    {
        /// <summary>
        /// The 45 members before END run from Index (0) to ValRxVolt (44). ERR_1 to ERR_14 occupy
        /// 26 to 39, so ERR_n sits at 25 + n; ERR_5, for example, is 30.
        /// </summary>
        public enum ColumnIndex
        {
            Index,
            ServiceType,
            Event_Type,
            SubType,
            Event_Time,
            CB_ID,
            CBLINE_ID,
            POLE_ID,
            RELAY_ID,
            SPOLE_ID,
            LampID,
            JSDOnOff,
            PowerOnOff,
            ControlType,
            CBLINEStatus,
            RelayStatus,
            MAG_A,
            MAG_B,
            RxVolt,
            Door,
            GDStatus,
            RxLevel,
            NuJeon,
            SMS_Error,
            SMS_User,
            Event_Memo,
            ERR_1,
            ERR_2,
            ERR_3,
            ERR_4,
            ERR_5,
            ERR_6,
            ERR_7,
            ERR_8,
            ERR_9,
            ERR_10,
            ERR_11,
            ERR_12,
            ERR_13,
            ERR_14,

            ValRxLevel,
            ValNuJeon,
            ValMAG_A,
            ValMAG_B,
            ValRxVolt,
            

            END
        }

        

        public string ColumnNAMES = "";

        /// <summary>
        /// [Index] is bracket-quoted because INDEX is a reserved word in SQL. The segments hold
        /// 11+5+9+8+7+5 = 45 names, and each segment but F ends with a comma.
        /// </summary>
        private string ColumnNAMES_A =
                "[Index],ServiceType,Event_Type,SubType,Event_Time,CB_ID,CBLINE_ID,POLE_ID,RELAY_ID,SPOLE_ID,LampID,";
        private string ColumnNAMES_B =
                "JSDOnOff,PowerOnOff,ControlType,CBLINEStatus,RelayStatus,";
        private string ColumnNAMES_C =
                "MAG_A,MAG_B,RxVolt,Door,GDStatus,RxLevel,NuJeon,SMS_Error,SMS_User,";
        private string ColumnNAMES_D =
                "Event_Memo,ERR_1,ERR_2,ERR_3,ERR_4,ERR_5,ERR_6,ERR_7,";
        private string ColumnNAMES_E =
                "ERR_8,ERR_9,ERR_10,ERR_11,ERR_12,ERR_13,ERR_14,";
        private string ColumnNAMES_F =
                "ValRxLevel,ValNuJeon,ValMAG_A,ValMAG_B,ValRxVolt";





        /// <summary>
        /// Same 45 positions as ColumnNAMES, but CB_ID, RELAY_ID, SPOLE_ID, RelayStatus, MAG_A and
        /// MAG_B are prefixed with EventList. so they stay unambiguous in a query that joins
        /// another table with those names. A column added to one list must be added at the same
        /// position in the other, or the shared enum will index the wrong name in one of them.
        /// </summary>
        public string J_ColumnNAMES = "";

        private string J_ColumnNAMES_A =
                "[Index],ServiceType,Event_Type,SubType,Event_Time,EventList.CB_ID,CBLINE_ID,POLE_ID,EventList.RELAY_ID,EventList.SPOLE_ID,LampID,";
        private string J_ColumnNAMES_B =
                "JSDOnOff,PowerOnOff,ControlType,CBLINEStatus,EventList.RelayStatus,";
        private string J_ColumnNAMES_C =
                "EventList.MAG_A,EventList.MAG_B,RxVolt,Door,GDStatus,RxLevel,NuJeon,SMS_Error,SMS_User,";
        private string J_ColumnNAMES_D =
                "Event_Memo,ERR_1,ERR_2,ERR_3,ERR_4,ERR_5,ERR_6,ERR_7,";
        private string J_ColumnNAMES_E =
                "ERR_8,ERR_9,ERR_10,ERR_11,ERR_12,ERR_13,ERR_14,";
        private string J_ColumnNAMES_F =
                "ValRxLevel,ValNuJeon,ValMAG_A,ValMAG_B,ValRxVolt";



        /// <summary>
        /// Both arrays are sized END + 1 but are replaced in the constructor by 45-element split
        /// results.
        /// </summary>
        public string[] ColumnNameArr = new string[46];
        public string[] J_ColumnNameArr = new string[46];

        public string TableName = "EventList";

        public Event_TABLE()
        {

            char[] splitter = { ',' };

            ColumnNAMES = ColumnNAMES_A +
                          ColumnNAMES_B +
                          ColumnNAMES_C +
                          ColumnNAMES_D +
                          ColumnNAMES_E +
                          ColumnNAMES_F;
            // Built the same way as ColumnNAMES, so ColumnIndex.MAG_A (16) picks "MAG_A" from
            // ColumnNameArr and "EventList.MAG_A" from J_ColumnNameArr.
            J_ColumnNAMES = J_ColumnNAMES_A +
                          J_ColumnNAMES_B +
                          J_ColumnNAMES_C +
                          J_ColumnNAMES_D +
                          J_ColumnNAMES_E +
                          J_ColumnNAMES_F;

            ColumnNameArr = ColumnNAMES.Trim().Split(splitter);
            J_ColumnNameArr = J_ColumnNAMES.Trim().Split(splitter);
        }
    }

    public class TRXEvent_TABLE
    {
        public enum ColumnIndex
        {
            Index,
            Event_Time,
            Event_Type,
            From_ID,
            To_ID,
            CMD,

            END
        }
        /// <summary>
        /// [Index] is bracketed for the same reserved-word reason as in Event_TABLE. There are six
        /// names, matching END = 6.
        /// </summary>
        public string ColumnNAMES = "[Index],Event_Time,Event_Type,From_ID,To_ID,CMD";

        public string[] ColumnNameArr = new string[7];

        public string TableName = "TRXEvent";

        public TRXEvent_TABLE()
        {
            char[] splitter = { ',' };
            ColumnNameArr = ColumnNAMES.Trim().Split(splitter);
        }
    }

    public class CarRegInfo_TABLE
    {
        public enum ColumnIndex
        {
            RegDate,
            CarNO,
            CarType,
            CarPNO,
            CarMan,
            CarFuel,
            CarIInsDate,

            END
        }
        /// <summary>
        /// Seven names in enum order, so CarNO (1) selects "CarNO" and END is 7.
        /// </summary>
        public string ColumnNAMES = "RegDate,CarNO,CarType,CarPNO,CarMan,CarFuel,CarIInsDate";

        public string[] ColumnNameArr = new string[8];

        public string TableName = "CarRegInfo";

        public CarRegInfo_TABLE()
        {
            char[] splitter = { ',' };
            ColumnNameArr = ColumnNAMES.Trim().Split(splitter);
        }
    }

    public class CarMoveInfo_TABLE
    {
        public enum ColumnIndex
        {
            ID,
            Driver,
            OutTime,
            InTime,
            CarNO,

            END
        }
        /// <summary>
        /// CarNO is last here (4) but second in CarRegInfo_TABLE (1), so the enums of the two
        /// classes are not interchangeable.
        /// </summary>
        public string ColumnNAMES = "ID,Driver,OutTime,InTime,CarNO";

        public string[] ColumnNameArr = new string[6];

        public string TableName = "CarMoveInfo";

        public CarMoveInfo_TABLE()
        {
            char[] splitter = { ',' };
            ColumnNameArr = ColumnNAMES.Trim().Split(splitter);
        }
    }

    public class Civil_TABLE
    {
        public enum ColumnIndex
        {
            RegDate,
            Civil_ID,
            RxCaller,
            CivilName,
            CivilTel,
            Content,
            RstDate,
            Result,
            RstContentt,
            SMSMessage,
            SMSRst,
            SType,
            Addr,

            END
        }
        public string ColumnNAMES = "RegDate,Civil_ID,RxCaller,CivilName,CivilTel,Content,RstDate,Result,RstContentt,SMSMessage,SMSRst,SType,Addr";

        public string[] ColumnNameArr = new string[14];

        public string TableName = "CivilTable";

        public Civil_TABLE()
        {
            char[] splitter = { ',' };
            ColumnNameArr = ColumnNAMES.Trim().Split(splitter);
        }
    }

    public class Civil_TABLE_DISPLAY
    {
        public enum ColumnIndex
        {
            Civil_ID,
            RegDate,
            CivilName,
            CivilTel,
            Result,
            Content,

            END
        }
        /// <summary>
        /// A reordered subset of CivilTable's columns. Civil_ID leads here (0) while RegDate leads
        /// the full list, so Civil_TABLE's enum cannot index this array.
        /// </summary>
        public string ColumnNAMES = "Civil_ID,RegDate,CivilName,CivilTel,Result,Content";

        public string[] ColumnNameArr = new string[7];

        public string TableName = "CivilTable";

        public Civil_TABLE_DISPLAY()
        {
            char[] splitter = { ',' };
            ColumnNameArr = ColumnNAMES.Trim().Split(splitter);
        }
    }

    public class Stock_TABLE
    {
        public enum ColumnIndex
        {
            ID,
            RegDate,
            StockType,
            StockForm,
            Manager,
            TotalCount,

            END
        }
        public string ColumnNAMES = "ID,RegDate,StockType,StockForm,Manager,TotalCount";

        public string[] ColumnNameArr = new string[7];

        public string TableName = "StockTable";

        public Stock_TABLE()
        {
            char[] splitter = { ',' };
            ColumnNameArr = ColumnNAMES.Trim().Split(splitter);
        }
    }

    public class StockProc_TABLE
    {
        public enum ColumnIndex
        {
            ID,
            InOut,
            RegDate,
            COMCount,
            COMMemo,
            StockType,
            StockForm,

            END
        }
        /// <summary>
        /// StockUseTable rows carry StockType and StockForm at positions 5 and 6, while Stock_TABLE
        /// holds them at 2 and 3.
        /// </summary>
        public string ColumnNAMES = "ID,InOut,RegDate,COMCount,COMMemo,StockType,StockForm";

        public string[] ColumnNameArr = new string[8];

        public string TableName = "StockUseTable";

        public StockProc_TABLE()
        {
            char[] splitter = { ',' };
            ColumnNameArr = ColumnNAMES.Trim().Split(splitter);
        }
    }

    public class AS_TABLE
    {
        /// <summary>
        /// Both enums have 11 members before END, so a value of either picks the same column.
        /// AS_Result and Result_STR are both 8 and select "AS_Result"; Install_Name and
        /// Install_Part are both 4.
        /// </summary>
        public enum ColumnIndex
        {
            PID,
            ObjectID,
            XPOLE_ID,
            Install_CO,
            Install_Name,
            AS_Time,
            OrderName,
            AS_Content,
            AS_Result,
            AS_Result_Time,
            HP,
            END
        }
        /// <summary>
        /// The same positions under the names the A/S screens use.
        /// </summary>
        public enum CNindex
        {
            ASID,
            MainID,
            SubID,
            Install_CO,
            Install_Part,
            Order_Date,
            Order_Login,
            Order_MEMO,
            Result_STR,
            Result_Date,
            Install_Tel,
            END
        }
        public string ColumnNAMES = "PID,ObjectID,XPOLE_ID,Install_CO,Install_Name,AS_Time,OrderName,AS_Content,AS_Result,AS_Result_Time,HP";

        public string[] ColumnNameArr = new string[12];

        public string TableName = "AS_Info";

        public AS_TABLE()
        {
            char[] splitter = { ',' };
            ColumnNameArr = ColumnNAMES.Trim().Split(splitter);
        }
    }

    public class SMS_Message_TABLE
    {
        public enum ColumnIndex
        {
            Type,
            UserList,
            Message,
            Event01,
            Event02,
            Event03,
            Event04,
            Event05,
            Event06,
            Event07,
            Event08,
            Event09,
            Event10,
            Event11,
            Event12,
            idx,
            END
        }
        public string ColumnNAMES = "";

        /// <summary>
        /// The segments give 3+6+6+1 = 16 names, matching END = 16. Event01 to Event12 fill
        /// positions 3 to 14, so EventNN sits at NN + 2 (Event07 is 9), and idx is last at 15.
        /// </summary>
        private string ColumnNAMES_A =
                "Type,UserList,Message,";
        private string ColumnNAMES_B =
                "Event01,Event02,Event03,Event04,Event05,Event06,";
        private string ColumnNAMES_C =
                "Event07,Event08,Event09,Event10,Event11,Event12,";
        private string ColumnNAMES_D =
                "idx";

        public string[] ColumnNameArr = new string[17];

        public string TableName = "SMS_Message";

        public SMS_Message_TABLE()
        {
            char[] splitter = { ',' };

            ColumnNAMES = ColumnNAMES_A +
                          ColumnNAMES_B +
                          ColumnNAMES_C +
                          ColumnNAMES_D;

            ColumnNameArr = ColumnNAMES.Trim().Split(splitter);
        }
    }

    public class SMS_TX_TABLE
    {
        public enum ColumnIndex
        {
            Index,
            TXUser,
            SMS_Time,
            SMS_Type,
            SMS_Content,
            SMS_Users,

            END
        }
        /// <summary>
        /// The space after the last comma stays through the split, so the sixth element is "
        /// SMS_Users".
        /// </summary>
        public string ColumnNAMES = "[Index],TXUser,SMS_Time,SMS_Type,SMS_Content, SMS_Users";

        public string[] ColumnNameArr = new string[7];

        public string TableName = "SMSList";

        public SMS_TX_TABLE()
        {
            char[] splitter = { ',' };
            ColumnNameArr = ColumnNAMES.Trim().Split(splitter);
        }
    }

    public class DailyLamp_TABLE
    {
        /// <summary>
        /// SUNDATE is 0 and each area has a D slot then an S slot, so AreaN D is 2N − 1 and AreaN S
        /// is 2N. For example, Area3D is 5 and Area3S is 6, and Area9S is 18, leaving END at 19.
        /// </summary>
        public enum DAY_ColumnIndex
        {
            SUNDATE,
            Area1D,
            Area1S,
            Area2D,
            Area2S,
            Area3D,
            Area3S,
            Area4D,
            Area4S,
            Area5D,
            Area5S,
            Area6D,
            Area6S,
            Area7D,
            Area7S,
            Area8D,
            Area8S,
            Area9D,
            Area9S,
            END
        }

        public string ColumnNAMES = "SUNDATE,Area1D,Area1S,Area2D,Area2S,Area3D,Area3S,Area4D,Area4S,Area5D,Area5S,Area6D,Area6S,Area7D,Area7S,Area8D,Area8S,Area9D,Area9S";

        /// <summary>
        /// This class has no TableName, and its array is DAY_ColumnNameArr rather than
        /// ColumnNameArr. The array is replaced by the 19-element split.
        /// </summary>
        public string[] DAY_ColumnNameArr = new string[20];

        public DailyLamp_TABLE()
        {
            char[] splitter = { ',' };
            DAY_ColumnNameArr = ColumnNAMES.Trim().Split(splitter);
        }
    }

    public class Login_TABLE
    {
        public enum Login_ColumnIndex
        {
            ID,
            PWD,
            GRADE,
            NAME,
            END
        }

        /// <summary>
        /// The enum names differ from these column names, so only position links them: ID (0)
        /// selects Login_ID and NAME (3) selects Login_Name.
        /// </summary>
        public string ColumnNAMES = "Login_ID,Login_Pwd,Login_Grade,Login_Name";

        public string[] Login_ColumnNameArr = new string[5];

        public string TableName = "Login_Info";

        public Login_TABLE()
        {
            char[] splitter = { ',' };
            Login_ColumnNameArr = ColumnNAMES.Trim().Split(splitter);
        }
    }
}
