/*
 * Parses fixed-width text frames into the public RxFormatArray struct and builds one outgoing
 * command frame. Every Read* and TxData_HEADER method resets the shared cursor RX_STX to 0 and
 * reads fields in order through ExtractString, which advances the cursor by each field's width.
 * The field layout therefore exists only in the order of those calls. A frame shorter than its
 * layout makes Substring throw, and the methods catch this and report it as false or as an empty
 * command. Fields that the current parse does not set keep whatever an earlier parse left in
 * RxFormatArray.
 */
using System;
using System.Text;
using System.Net.Sockets;

using CommonFunction;
using selretec;

namespace TRXmodule
{
    public class RxDataFormat
    {
        selreTecDB_Proc.selreTecDB Class_selreTecDB;
        CommonClass COMMONMODULE = new CommonClass();
        /// <summary>
        /// Read position in the string being parsed. Each parse starts by resetting it, so parses
        /// on one instance must not overlap.
        /// </summary>
        int RX_STX = 0;
        string mapT = RegistryClass.GGetRegistryKey((int)RegistryClass.Ilancemode.DongMap);


        /// <summary>
        /// Holds the fields of the last parsed frame as raw text slices. The array members stay
        /// null until a parse that fills them has run.
        /// </summary>
        public struct RXFORMAT
        {
            public string start;
            public string date;
            public string CO_CODE;
            public string CB_ID;
            public string CDMA;
            public string CMD;
            public string Area;
            public string JDOffset;
            public string SDOffset;
            public string Schedule_A1;
            public string Schedule_A2;
            public string GDMode;
            public string Schedule_B1;
            public string Schedule_B2;
            public string SCControl;
            public string YGInterval;
            public string JSInterval;
            public string CJInterval;
            public string JYMode;
            public string[] DJNO;
            public string RXLEVEL;
            public string INVOLT;
            public string Relay;
            public string OnOff;
            public string MAG_A;
            public string MAG_B;
            public string DOOR;
            public string[] CBLINE_STATUS;
            public string[] CBLPWR;
            public string[] CBLNJ;
            public string[] DJEVENT;
            public string[] DJSCAN;
            public string SETEVTINFO;
            public string TotalCNT;
            public string[][] DJSCAN_STATUS;
            public string endstring;
            public string[] dimmer1;
            public string[] dimmer2;
        }

        /// <summary>
        /// This is a public field, not a property, so callers read the parsed values directly and
        /// each parse overwrites it in place.
        /// </summary>
        public RXFORMAT RxFormatArray;
        const Char STARTBYTE = 'G';
        const Char STARTBYTE_OLD = '\x0B';


        /// <summary>
        /// 수신 데이터 해더 정보를 추출한다.
        /// </summary>
        /// <param name="tmpstr"></param>
        /// <returns></returns>
        public bool ReadRxData(string tmpstr)
        {
            // Full status frame. With every scan count at zero it needs at least 225 characters: a
            // 36-character header, 61 of settings, 24 of DJNO, 11 of input and door values, 71 of
            // per-line and event data, 16 of scan counts, 4 skipped and a 2-character end. Each
            // scanned item adds 2 more characters.
            try
            {
                RX_STX = 0;//인덱스 초기화 
                #region Default
                RxFormatArray.start = ExtractString(tmpstr, 1);//76
                RxFormatArray.date = ExtractString(tmpstr, 14);//18
                RxFormatArray.CO_CODE = ExtractString(tmpstr, 3);//3
                RxFormatArray.CB_ID = ExtractString(tmpstr, 5);//5
                RxFormatArray.CDMA = ExtractString(tmpstr, 12);//12
                RxFormatArray.CMD = ExtractString(tmpstr, 1);//1
                RxFormatArray.Area = ExtractString(tmpstr, 1);//1?
                RxFormatArray.JDOffset = ExtractString(tmpstr, 4);//4
                RxFormatArray.SDOffset = ExtractString(tmpstr, 4);//4
                RxFormatArray.Schedule_A1 = ExtractString(tmpstr, 10);//10
                RxFormatArray.Schedule_A2 = ExtractString(tmpstr, 10);//10
                // Both Schedule_B fields are read before GDMode, unlike their order in the struct;
                // the parse order is the one that matches the frame.
                RxFormatArray.Schedule_B1 = ExtractString(tmpstr, 10);//10
                RxFormatArray.Schedule_B2 = ExtractString(tmpstr, 10);//10
                RxFormatArray.GDMode = ExtractString(tmpstr, 1);//1
                RxFormatArray.SCControl = ExtractString(tmpstr, 2);//2 ?
                RxFormatArray.YGInterval = ExtractString(tmpstr, 3);//3
                RxFormatArray.JSInterval = ExtractString(tmpstr, 3);//3
                RxFormatArray.CJInterval = ExtractString(tmpstr, 2);
                RxFormatArray.JYMode = ExtractString(tmpstr, 1);//1
                RxFormatArray.DJNO = new string[8];
                for (int i = 0; i < 8; i++)
                {
                    RxFormatArray.DJNO[i] = ExtractString(tmpstr, 3);//24
                }
                RxFormatArray.RXLEVEL = ExtractString(tmpstr, 3);//3
                RxFormatArray.INVOLT = ExtractString(tmpstr, 3);//3
                RxFormatArray.Relay = ExtractString(tmpstr, 1);//1
                RxFormatArray.OnOff = ExtractString(tmpstr, 1);//1 
                RxFormatArray.MAG_A = ExtractString(tmpstr, 1);//1
                RxFormatArray.MAG_B = ExtractString(tmpstr, 1);//1
                RxFormatArray.DOOR = ExtractString(tmpstr, 1);//1
                RxFormatArray.CBLINE_STATUS = new string[8];
                for (int i = 0; i < 8; i++)
                {
                    RxFormatArray.CBLINE_STATUS[i] = ExtractString(tmpstr, 1);//8
                }
                RxFormatArray.CBLPWR = new string[8];
                for (int i = 0; i < 8; i++)
                {
                    RxFormatArray.CBLPWR[i] = ExtractString(tmpstr, 4);//32
                }
                RxFormatArray.CBLNJ = new string[8];
                for (int i = 0; i < 8; i++)
                {
                    RxFormatArray.CBLNJ[i] = ExtractString(tmpstr, 3);//24
                }
                RxFormatArray.DJEVENT = new string[7];
                for (int i = 0; i < 7; i++)
                {
                    RxFormatArray.DJEVENT[i] = ExtractString(tmpstr, 1);//7
                }
                RxFormatArray.DJSCAN = new string[8];
                for (int i = 0; i < 8; i++)
                {
                    RxFormatArray.DJSCAN[i] = ExtractString(tmpstr, 2);//16
                }

                // Four characters between the scan counts and the scan statuses are consumed
                // without being stored.
                ExtractString(tmpstr, 1);
                ExtractString(tmpstr, 3);
                RxFormatArray.DJSCAN_STATUS = new string[8][];
                for (int i = 0; i < 8; i++)
                {
                    // Each two-character DJSCAN count sets how many status entries follow for that
                    // line. A count of zero or less leaves DJSCAN_STATUS[i] null and consumes
                    // nothing.
                    int t = COMMONMODULE.Convert_ToInt32(RxFormatArray.DJSCAN[i]);
                    if (t > 0)
                    {
                        RxFormatArray.DJSCAN_STATUS[i] = new string[t];
                        for (int j = 0; j < t; j++)
                        {
                            // Each status entry takes two characters. Example: '1' (0x31) has bit
                            // 0x40 clear, so it gives "1,0" and the second character is skipped.
                            // 'A' (0x41) has the bit set, so with a second character of '5' it
                            // gives "17,5", because cheksta subtracts 0x30.
                            string sta = ExtractString(tmpstr, 1);
                            RxFormatArray.DJSCAN_STATUS[i][j] = cheksta(sta);//16
                            //200+ DC/AC Value(수신 문자의 상위 비트 0x40이 True이면 뒷자리에 DC쓰고 DC수치 읽기)
                            if ((sta[0] & 0x40) == 0x40)
                            {
                                RxFormatArray.DJSCAN_STATUS[i][j] += "," + cheksta(ExtractString(tmpstr, 1));
                            }
                            else
                            {
                                RxFormatArray.DJSCAN_STATUS[i][j] += ",0";
                                ExtractString(tmpstr, 1);
                            }
                        }
                    }
                    else
                    { }
                }
                #endregion
                RxFormatArray.endstring = ExtractString(tmpstr, 2);//2                
                return true;
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// Returns the first character's code minus 0x30 as decimal text: '7' gives "7", 'A' gives
        /// "17", and characters below '0' give negative numbers.
        /// </summary>
        string cheksta(string tmp)
        {
            char[] T = tmp.ToCharArray();
            return (T[0] - 0x30).ToString();
        }
        /// <summary>
        /// Returns "0" or "1" for exactly those inputs and an empty string for anything else.
        /// </summary>
        String chkStatus(string tmp)
        {
            string strRET = "";
            if (tmp.Equals("0"))
            {
                strRET = "0";
            }
            else if (tmp.Equals("1"))
            {
                strRET = "1";
            }
            else
            {
                char[] T = tmp.ToCharArray();
                string tt = ((char)(T[0] - 0x31)).ToString();
            }

            return strRET;
        }

        /// <summary>
        /// 수신 Header만 셋팅
        /// </summary>
        /// <param name="tmpstr"></param>
        /// <returns></returns>
        public string ReadRxData_HEADER(string tmpstr)
        {
            // Parses only the 36-character header and returns the command character at index 35.
            // For shorter input it returns "", and the header fields read before the failure keep
            // their new values.
            string ret = "";
            try
            {
                RX_STX = 0;//인덱스 초기화 
                #region Default
                RxFormatArray.start = ExtractString(tmpstr, 1);//76
                RxFormatArray.date = ExtractString(tmpstr, 14);//18
                RxFormatArray.CO_CODE = ExtractString(tmpstr, 3);//3
                RxFormatArray.CB_ID = ExtractString(tmpstr, 5);//5
                RxFormatArray.CDMA = ExtractString(tmpstr, 12);//12
                ret = RxFormatArray.CMD = ExtractString(tmpstr, 1);//1
                #endregion
                return ret;
            }
            catch
            {
                return ret;
            }
            finally
            {

            }
        }


        /// <summary>
        /// 수신 데이터 해더 정보를 추출한다. (Default상황시)
        /// </summary>
        /// <param name="tmpstr"></param>
        /// <returns></returns>
        public bool ReadRxData_Default(string tmpstr)
        {
            // Short frame: the same header, 8 two-character counts, one raw character per counted
            // item, then a 3-character end, so the minimum is 55 characters. Unlike ReadRxData,
            // each status is a single character stored without conversion.
            try
            {
                RX_STX = 0;//인덱스 초기화 
                #region Default
                RxFormatArray.start = ExtractString(tmpstr, 1);//76
                RxFormatArray.date = ExtractString(tmpstr, 14);//18
                RxFormatArray.CO_CODE = ExtractString(tmpstr, 3);//3
                RxFormatArray.CB_ID = ExtractString(tmpstr, 5);//5
                RxFormatArray.CDMA = ExtractString(tmpstr, 12);//12
                RxFormatArray.CMD = ExtractString(tmpstr, 1);//1

                RxFormatArray.DJSCAN = new string[8];
                for (int i = 0; i < 8; i++)
                {
                    RxFormatArray.DJSCAN[i] = ExtractString(tmpstr, 2);//16
                }

                RxFormatArray.DJSCAN_STATUS = new string[8][];
                for (int i = 0; i < 8; i++)
                {
                    int t = COMMONMODULE.Convert_ToInt32(RxFormatArray.DJSCAN[i]);
                    if (t > 0)
                    {
                        RxFormatArray.DJSCAN_STATUS[i] = new string[t];
                        for (int j = 0; j < t; j++)
                        {
                            RxFormatArray.DJSCAN_STATUS[i][j] = ExtractString(tmpstr, 1);//16
                        }
                    }
                }

                #endregion
                RxFormatArray.endstring = ExtractString(tmpstr, 3);//2+1(STX)                
                return true;
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// 수신 데이터 해더 정보를 추출한다. (디머점멸기 설정상황시)
        /// </summary>
        /// <param name="tmpstr"></param>
        /// <returns></returns>
        public bool ReadRxData_DimmerCfm(string tmpstr)//값읽기
        {
            // Dimmer frame: the header, 20 characters skipped, 8 two-character dimmer1 values, 8
            // dimmer2 values and a 2-character end, 90 characters in all.
            try
            {
                RX_STX = 0;//인덱스 초기화 
                #region Default
                RxFormatArray.start = ExtractString(tmpstr, 1);//76
                RxFormatArray.date = ExtractString(tmpstr, 14);//18
                RxFormatArray.CO_CODE = ExtractString(tmpstr, 3);//3
                RxFormatArray.CB_ID = ExtractString(tmpstr, 5);//5
                RxFormatArray.CDMA = ExtractString(tmpstr, 12);//12
                RxFormatArray.CMD = ExtractString(tmpstr, 1);//1
                //동기화 시간 
                ExtractString(tmpstr, 8);
                ExtractString(tmpstr, 8);
                ExtractString(tmpstr, 1);
                ExtractString(tmpstr, 1);
                ExtractString(tmpstr, 1);
                ExtractString(tmpstr, 1);

                RxFormatArray.dimmer1 = new string[8];
                for (int i = 0; i < 8; i++)
                {
                    RxFormatArray.dimmer1[i] = ExtractString(tmpstr, 2);//16
                }
                RxFormatArray.dimmer2 = new string[8];
                for (int i = 0; i < 8; i++)
                {
                    RxFormatArray.dimmer2[i] = ExtractString(tmpstr, 2);//16
                }
                #endregion
                RxFormatArray.endstring = ExtractString(tmpstr, 2);//2                
                return true;
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// Returns the next idx characters and moves the cursor past them. A request that runs past
        /// the end throws ArgumentOutOfRangeException before the cursor moves, and the calling
        /// parse catches it.
        /// </summary>
        private String ExtractString(String tmpstr, int idx)
        {
            String temp = tmpstr.Substring(RX_STX, idx);
            RX_STX += idx;
            return temp;
        }

        /// <summary>
        /// 데이터 전문화 
        /// </summary>
        /// <param name="tmpstr"></param>
        /// <returns></returns>

        #region 변환//Header
        public string TxData_HEADER(string tmpstr)
        {
            // Reads the header of an outgoing frame, which has no date or CDMA part: start 1,
            // company 3, id 5, command 1. For "G00700012B..." it sets start "G", CO_CODE "007" and
            // CB_ID "00012" and returns "B". It writes into the same RxFormatArray fields as the
            // receive parsers.
            string ret = "";
            try
            {
                RX_STX = 0;//인덱스 초기화 
                #region Default
                RxFormatArray.start = ExtractString(tmpstr, 1);//76
                RxFormatArray.CO_CODE = ExtractString(tmpstr, 3);//3
                RxFormatArray.CB_ID = ExtractString(tmpstr, 5);//5
                ret = RxFormatArray.CMD = ExtractString(tmpstr, 1);//1
                #endregion
                return ret;
            }
            catch
            {
                return ret;
            }
            finally
            {

            }
        }
        #endregion


        /// <summary>
        /// Example: company "7", cb_id "12", opercmd 3, wait 5, empty line and pole gives
        /// "G00700012B30050333" followed by CRLF; opercmd appears both after 'B' and at the end.
        /// </summary>
        public string BTypeFormat(string cb_id, string pole_id, string cbline_id, int opercmd, decimal numericUpDown_TXDaeGi, string company)
        {
            // opercmd is written as plain decimal with no padding, so a value of 10 or more widens
            // the frame by one character at both of its places. The wait value is rounded to a
            // whole number and padded to at least three digits by the "000" format.
            StringBuilder bu = new StringBuilder();
            bu.Append(STARTBYTE);
            bu.Append(company.PadLeft(3, '0'));//회사별은 가변 
            bu.Append(cb_id.PadLeft(5, '0'));
            bu.Append('B');
            bu.Append(opercmd); //명령어 
            bu.AppendFormat("{0:000}", numericUpDown_TXDaeGi);
            bu.Append(String.IsNullOrEmpty(cbline_id) ? "0" : cbline_id);
            if (String.IsNullOrEmpty(pole_id)) pole_id = "33";
            bu.Append(pole_id.PadLeft(2, '0'));
            bu.Append(opercmd);
            bu.Append('\r');
            bu.Append('\n');

            return bu.ToString();
        }

        /// <summary>
        /// Trims and splits data, and returns the parts only when there are exactly count of them;
        /// otherwise it returns a new array of count null entries. Example: "a,b" with count 3
        /// gives three nulls.
        /// </summary>
        private string[] SplitString(string data, int count, Char[] tokens)
        {
            string[] temp = data.Trim().Split(tokens);

            if (temp[0] != null && temp.GetLength(0) == count)
            {

            }
            else
            {
                temp = new string[count];
            }
            return temp;
        }
    }
}
