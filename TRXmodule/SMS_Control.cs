/*
 * Hands SMS texts to the eSMSSVR service through IPC_DataTX and records each send in an SMS table.
 * SMS_SendData either splits the comma-separated numbers it is given or, when none are given and
 * etcinfo starts with "@", loads recipients through SMSUser_Load from a user table filtered by
 * event flags. After sending, RegistedInsertDB_List writes one row with the gateway type, time,
 * SMS type, text and collected user values. Each database step opens and closes the connection
 * around its command.
 */
using System;
using System.Collections.Generic;
using System.Text;
using selreTecDB_Proc;

namespace TRXmodule
{
    public class SMS_Control
    {
        selreTecDB Class_selreTecDB;
        System.Windows.Forms.ListView listView_Temp = new System.Windows.Forms.ListView();
        System.Windows.Forms.ListView listView_Tel = new System.Windows.Forms.ListView();

        CommonFunction.CommonClass COMMONMODULE = new CommonFunction.CommonClass();
        CommonFunction.SMS_TX_TABLE DB_SMSTX = new CommonFunction.SMS_TX_TABLE();
        CommonFunction.SMS_Message_TABLE DB_SMS = new CommonFunction.SMS_Message_TABLE();
        System.Windows.Forms.ListView listView_TempA = new System.Windows.Forms.ListView();

        /// <summary>
        /// The database helper gets its connection information once here, and every later query
        /// opens and closes through it.
        /// </summary>
        public SMS_Control()
        {
            Class_selreTecDB = new selreTecDB();
            Class_selreTecDB.selreTecDB_InitDatabase = COMMONMODULE.DBInformation();
        }

        /// <summary>
        /// Turns a comma-separated flag list into an OR filter. The k-th item maps to the column k
        /// places after Event01, and only items equal to "1" add a condition. Example: "0,1,1"
        /// selects the columns at Event01+1 and Event01+2, joined as "&lt;col&gt; = True OR
        /// &lt;col&gt; = True". Items beyond the end of ColumnNameArr are ignored.
        /// </summary>
        string[] SMSUser_Load(int platformNo, string statusstr)//1:전기실시스템 
        {
            string[] retstr = null;

            Char[] Tokens = new Char[] { ',' };
            Char[] Tokens1 = new Char[] { '!' };

            string WherePhone = " OR ";//디폴트 값을 가로등으로 한다.
            string Selecsql = "";
            string[] temparry = statusstr.Trim().Split(Tokens);
            int i = (int)CommonFunction.SMS_Message_TABLE.ColumnIndex.Event01;//카운트
            foreach (var item in temparry)
            {
                if (i < DB_SMS.ColumnNameArr.GetLength(0))
                    if (item == "1")
                        Selecsql = Selecsql + WherePhone + DB_SMS.ColumnNameArr[i] + " = True";
                i++;
            }

            // Each condition is prefixed with " OR ", so the first prefix is removed here. With no
            // "1" items the filter stays empty.
            if (Selecsql.StartsWith(WherePhone)) Selecsql = Selecsql.Remove(0, WherePhone.Length);

            listView_Temp.Items.Clear();
            Class_selreTecDB.selreTecDB_OpenDatabase();
            Class_selreTecDB.selreTecDB_SelectCommand(
                DB_SMS.TableName,                   //"SMS_USER",
                DB_SMS.ColumnNameArr[(int)CommonFunction.SMS_Message_TABLE.ColumnIndex.UserList],            //"PHONE,NAME"
                Selecsql
                );
            Class_selreTecDB.selreTecDB_DisplayList(listView_Temp, 0);
            Class_selreTecDB.selreTecDB_CloseDatabase();
            i = 0;
            // Results come back as alternating pairs, the first and second comma parts of each
            // '!'-separated entry, ended by "". The array starts at 100 and doubles when full; an
            // entry without a comma is passed over.
            retstr = new string[100];
            retstr.Initialize();
            foreach (System.Windows.Forms.ListViewItem vi in listView_Temp.Items)
            {
                string[] t1 = vi.SubItems[0].Text.Trim().Split(Tokens1);
                foreach (var telinfo in t1)
                {
                    string[] oneinfo = telinfo.Trim().Split(Tokens);
                    if (oneinfo.Length > 1)
                    {
                        // Growing the array when i + 2 reaches its length leaves room for both
                        // values and for the closing "" written after the loop. Example: at i 98
                        // of 100 the array first grows to 200.
                        if (i + 2 >= retstr.Length) Array.Resize(ref retstr, retstr.Length * 2);
                        retstr[i++] = oneinfo[0];
                        retstr[i++] = oneinfo[1];
                    }
                }
            }
            retstr[i] = "";
            return retstr;

        }

        /// <summary>
        /// SMS 전송을 처리합니다.
        /// </summary>
        /// <param name="txuser">게이트웨이 서비스 타입</param>
        /// <param name="cdma_tel">수신자 전화번호</param>
        /// <param name="smstype">SMS구분 값 (시스템 또는 트랜잭션)</param>
        /// <param name="tx_data">전송 데이터</param>
        /// <param name="etcinfo">SMS요청자 정보값 (현재는 TRX)</param>
        /// <returns></returns>
        public bool SMS_SendData(string txuser, string cdma_tel, string smstype, string tx_data, string etcinfo)
        {
            string chketcinfo = etcinfo;
            Char[] Tokens = new Char[] { ',' };

            // Recipient lookup runs only when no number is given and etcinfo starts with "@". The
            // flag list is what remains after every "@," is removed. Gateway types starting with
            // "가로등" pass platform 0, and all others pass 1.
            if (string.IsNullOrEmpty(cdma_tel) && etcinfo.StartsWith("@"))
            {//전송 사용자값이 있는 경우는 아래에서 ReadDB
                chketcinfo = "";
                string[] temparry;
                if (txuser.StartsWith("가로등"))
                {
                    temparry = SMSUser_Load(0, etcinfo.Replace("@,", ""));
                }
                else
                {//보안등 전용 분류 체계가 생기면 아래로직 삭제
                    temparry = SMSUser_Load(1, etcinfo.Replace("@,", ""));
                }

                int cnt = 0;
                // Walks the pairs from SMSUser_Load up to the "" end marker. The first value of
                // each pair is added to chketcinfo for the log row, and the second is the number
                // the SMS is sent to.
                foreach (var item in temparry)
                {
                    if (string.IsNullOrEmpty(item))
                        break;
                    if ((cnt % 2) == 0) { chketcinfo = chketcinfo + "," + item; }
                    else SMS_SendProc(true, item, tx_data);
                    cnt++;
                }

                // Removes the leading comma left by the first append; for example ",a,b" becomes
                // "a,b".
                if (!string.IsNullOrEmpty(chketcinfo))
                    chketcinfo = chketcinfo.Remove(0, 1);
            }
            else
            {
                // Each comma-separated number gets its own send. An empty part is still passed on
                // to the SMS service.
                string[] phones = cdma_tel.Split(Tokens);

                foreach (var item in phones)
                {
                    SMS_SendProc(true, item, tx_data);
                }
            }

            // The log row is written after sending and its result is not checked, so SMS_SendData
            // returns true on every path that completes.
            RegistedInsertDB_List(txuser, smstype, tx_data, chketcinfo);
            return true;
        }

        private void SMS_SendProc(bool mode, string cdma_tel, string tx_data)
        {
            if (!mode) return;
            // The payload is the number and the text joined by a comma, sent to the eSMSSVR IPC
            // service. With mode false nothing is sent.
            CommonFunction.IPC_PROCESS.IPC_DataTX((int)CommonFunction.IPC_PROCESS.IPC_SERVICE_TYPE.eSMSSVR, cdma_tel + "," + tx_data, true);
        }

        static string EscapeSql(string value)
        {
            // Doubles single quotes so the value can sit inside a quoted SQL literal, e.g. it's
            // becomes it''s. null stays null.
            return value == null ? null : value.Replace("'", "''");
        }

        /// <summary>
        /// Builds matching column and value lists in the order TXUser, SMS_Time, SMS_Type,
        /// SMS_Content, SMS_Users, with each value quoted and escaped. It returns false only when
        /// the insert reports a non-empty error string.
        /// </summary>
        bool RegistedInsertDB_List(string txuser, string smstype, string smsstring, string etcinfo)
        {
            bool retval = true;

            StringBuilder COLUMN = new StringBuilder();
            COLUMN.Append(DB_SMSTX.ColumnNameArr[(int)CommonFunction.SMS_TX_TABLE.ColumnIndex.TXUser]);
            COLUMN.Append(",");
            COLUMN.Append(DB_SMSTX.ColumnNameArr[(int)CommonFunction.SMS_TX_TABLE.ColumnIndex.SMS_Time]);
            COLUMN.Append(",");
            COLUMN.Append(DB_SMSTX.ColumnNameArr[(int)CommonFunction.SMS_TX_TABLE.ColumnIndex.SMS_Type]);
            COLUMN.Append(",");
            COLUMN.Append(DB_SMSTX.ColumnNameArr[(int)CommonFunction.SMS_TX_TABLE.ColumnIndex.SMS_Content]);
            COLUMN.Append(",");
            COLUMN.Append(DB_SMSTX.ColumnNameArr[(int)CommonFunction.SMS_TX_TABLE.ColumnIndex.SMS_Users]);
            string COLUMN_TEXT = COLUMN.ToString();


            StringBuilder VALUES = new StringBuilder();
            // Local time as yyyy-MM-dd HH:mm:ss, e.g. "2024-03-05 09:07:02", from one reading
            // of the clock.
            DateTime now = DateTime.Now;
            string datestr = String.Format("{0:D4}-{1:D2}-{2:D2} {3:D2}:{4:D2}:{5:D2}",
                                                       now.Year,
                                                       now.Month,
                                                       now.Day,
                                                       now.Hour,
                                                       now.Minute,
                                                       now.Second
                                                );

            VALUES.Append("'");
            VALUES.Append(EscapeSql(txuser));
            VALUES.Append("', ");
            VALUES.Append("'");
            VALUES.Append(datestr);
            VALUES.Append("', ");
            VALUES.Append("'");
            VALUES.Append(EscapeSql(smstype));
            VALUES.Append("', ");
            VALUES.Append("'");
            VALUES.Append(EscapeSql(smsstring));
            VALUES.Append("', ");
            VALUES.Append("'");
            VALUES.Append(EscapeSql(etcinfo.Trim()));
            VALUES.Append("' ");
            string VALUES_TEXT = VALUES.ToString();


            Class_selreTecDB.selreTecDB_OpenDatabase();
            string selreTecErr = Class_selreTecDB.selreTecDB_InsertCommand(DB_SMSTX.TableName, COLUMN_TEXT, VALUES_TEXT);
            Class_selreTecDB.selreTecDB_CloseDatabase();

            if (!string.IsNullOrEmpty(selreTecErr))
            {
                retval = false;
            }
            return retval;
        }
    }
}
