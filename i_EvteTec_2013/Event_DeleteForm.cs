/*
 * Lets an operator purge old rows from the eventlist, trxevent and smslist tables up to a chosen
 * date, and reset status values of poles whose POLESCAN column marks them as having none. Each
 * purge first counts the matching rows, asks for confirmation with that count, then deletes with
 * the same date condition, logging each step to the memo box. Hidden list views act as result
 * buffers: the DB helper writes query results into them and the code reads their cells back. A
 * pole reset blanks STATUS in registerlight for each selected pole ID, then blanks STATUS and
 * zeroes both lamp statuses in pole_table. The visible pole list is then reloaded for the chosen
 * radio option and can be exported to a spreadsheet file.
 */
using System;
using System.Text;
using System.Windows.Forms;
using SystemEnvInfo;

namespace i_EvteTec_2013
{
    public partial class Event_DeleteForm : Form
    {
        /// <summary>
        /// Supplies the connection settings that the constructor hands to the DB helper.
        /// </summary>
        CommonFunction.CommonClass COMMONMODULE = new CommonFunction.CommonClass();

        /// <summary>
        /// Shared DB helper behind every query here; the selects wrap each call in an open/close
        /// pair, and the registerlight loops keep one connection open for the whole loop.
        /// </summary>
        public selreTecDB_Proc.selreTecDB Class_selreTecDB = new selreTecDB_Proc.selreTecDB();

        /// <summary>
        /// Row counts from the latest Select_* call. button_Delete_Click reads them to decide
        /// whether to prompt and to show the number; zero skips that table without a prompt.
        /// </summary>
        int Sel_Event_Cnt = 0;
        int Sel_TRX_Cnt = 0;
        int Sel_SMS_Cnt = 0;
        int max_Event_Index = 0; //EventList테이블에 있는 가장 큰 인덱스

        public Event_DeleteForm()
        {
            InitializeComponent();

            Class_selreTecDB = new selreTecDB_Proc.selreTecDB();
            Class_selreTecDB.selreTecDB_InitDatabase = COMMONMODULE.DBInformation();

            // The default cutoff is one year before now, so only rows about that old or older are
            // offered for deletion unless the user moves the date.
            dateTimePicker_Start.Value = DateTime.Now.AddYears(-1);
            // Setting Checked to true raises CheckedChanged, which fills the pole list when the
            // form opens.
            radioButton_Polescan_no.Checked = true;
        }

        //현재 EventList의 인덱스가 2000000을 넘어섰는지 검색
        private void Check_Index_Count()
        {
            check_Index_List.Items.Clear();
            string tableName = "eventlist";
            string selectColumn = "MAX([index])";
            string whereQuery = "";

            int defaultEventCnt = 1;

            Class_selreTecDB.selreTecDB_OpenDatabase();
            Class_selreTecDB.selreTecDB_SelectCommand(tableName, selectColumn, whereQuery);
            Class_selreTecDB.selreTecDB_DisplayList(check_Index_List, 0);
            Class_selreTecDB.selreTecDB_CloseDatabase();

            if (check_Index_List.Items.Count > 0)
            {
                defaultEventCnt = int.Parse(check_Index_List.Items[0].SubItems[0].Text);
                if (defaultEventCnt > 2000000)
                {
                    defaultEventCnt = defaultEventCnt - 1000000;
                }
                else
                {
                    defaultEventCnt = 0;
                }
            }

            max_Event_Index = defaultEventCnt;
        }

        /// <summary>
        /// Each checked table runs its own count, confirm and delete sequence in the order
        /// EventList, TRXEvent, SMSList. Declining one table logs a cancel and moves on to the next
        /// checked table.
        /// </summary>
        private void button_Delete_Click(object sender, EventArgs e)
        {
            if ((checkBox_Event.Checked == true) || (checkBox_TRX.Checked == true) || (checkBox_SMS.Checked == true))
            {
                if (checkBox_Event.Checked == true)
                {
                    //EventList
                    Select_EventList();

                    // A zero count was already logged by Select_EventList, so no prompt is shown.
                    if (Sel_Event_Cnt != 0)
                    {
                        if (MessageBox.Show(Sel_Event_Cnt.ToString() + "개의 EventList데이터를 정말 삭제하시겠습니까?", "EventList데이터 삭제",
                        MessageBoxButtons.YesNo, MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.Yes)
                        {
                            Delete_EventList();
                        }
                        else
                        {
                            textBox_memo.AppendText("EventList데이터 삭제 취소!\r\n");
                        }
                    }
                }

                if (checkBox_TRX.Checked == true)
                {
                    //TRXEvent
                    Select_TRXEvent();

                    if (Sel_TRX_Cnt != 0)
                    {
                        if (MessageBox.Show(Sel_TRX_Cnt.ToString() + "개의 TRXEvent데이터를 정말 삭제하시겠습니까?", "TRXEvent데이터 삭제",
                         MessageBoxButtons.YesNo, MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.Yes)
                        {
                            Delete_TRXEvent();
                        }
                        else
                        {
                            textBox_memo.AppendText("TRXEvent데이터 삭제 취소!\r\n");
                        }
                    }
                }

                if (checkBox_SMS.Checked == true)
                {
                    //SMSList
                    Select_SMSList();
                    if (Sel_SMS_Cnt != 0)
                    {
                        if (MessageBox.Show(Sel_SMS_Cnt.ToString() + "개의 SMSList데이터를 정말 삭제하시겠습니까?", "SMSList데이터 삭제",
                        MessageBoxButtons.YesNo, MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.Yes)
                        {
                            Delete_SMSList();
                        }
                        else
                        {
                            textBox_memo.AppendText("SMSList데이터 삭제 취소!\r\n");
                        }
                    }
                }
            }
            else
            {
                // Shown only when none of the three table boxes is checked; nothing is queried.
                CommonFunction.CAutoClosingMessageBox.Show("선택된 항목이 없습니다", "항목 없음", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }

            
        }

        private void Select_EventList()
        {
            // Counts eventlist rows at or before the cutoff date, stores the count in
            // Sel_Event_Cnt and logs it.
            string tableName = "eventlist";
            string selectColumn = "count(*)";
            // Builds a zero-padded year-month-day string, so month 3 and day 7 give "-03-07"; the
            // time of day in the picker is dropped.
            string Event_time_Start = String.Format("{0:0000}-{1:00}-{2:00}", dateTimePicker_Start.Value.Year, dateTimePicker_Start.Value.Month, dateTimePicker_Start.Value.Day);
            // Must stay identical to the condition in Delete_EventList so the confirmed count
            // matches what is deleted.
            string whereQuery = "Event_time <= '" + Event_time_Start + "'";

            // Cleared so Items[0] below holds this query's count and not a stale row.
            listView_Event.Items.Clear();

            Class_selreTecDB.selreTecDB_OpenDatabase();
            Class_selreTecDB.selreTecDB_SelectCommand(tableName, selectColumn, whereQuery);
            Class_selreTecDB.selreTecDB_DisplayList(listView_Event, 0);
            Class_selreTecDB.selreTecDB_CloseDatabase();
            
            // DisplayList puts the count(*) result in the first cell of the first row, which is
            // parsed as an int here.
            if (int.Parse(listView_Event.Items[0].SubItems[0].Text) > 0)
            {
                Sel_Event_Cnt = int.Parse(listView_Event.Items[0].SubItems[0].Text);

                textBox_memo.AppendText(Sel_Event_Cnt.ToString() + "개의 EventList데이터가 검색되었습니다.\r\n");
            }
            else
            {
                Sel_Event_Cnt = 0;
                textBox_memo.AppendText("삭제 할 EventList데이터가 없습니다.\r\n");
            }
            
        }

        private void Select_TRXEvent()
        {
            // Same count-and-log pattern as Select_EventList, applied to trxevent and stored in
            // Sel_TRX_Cnt.
            string tableName = "trxevent";
            string selectColumn = "count(*)";
            string Event_time_Start = String.Format("{0:0000}-{1:00}-{2:00}", dateTimePicker_Start.Value.Year, dateTimePicker_Start.Value.Month, dateTimePicker_Start.Value.Day);
            string whereQuery = "Event_time <= '" + Event_time_Start + "'";

            listView_TRX.Items.Clear();

            Class_selreTecDB.selreTecDB_OpenDatabase();
            Class_selreTecDB.selreTecDB_SelectCommand(tableName, selectColumn, whereQuery);
            Class_selreTecDB.selreTecDB_DisplayList(listView_TRX, 0);
            Class_selreTecDB.selreTecDB_CloseDatabase();

            if (int.Parse(listView_TRX.Items[0].SubItems[0].Text) > 0)
            {
                Sel_TRX_Cnt = int.Parse(listView_TRX.Items[0].SubItems[0].Text);
                textBox_memo.AppendText(Sel_TRX_Cnt.ToString() + "개의 TRXEvent데이터가 검색되었습니다.\r\n");
            }
            else
            {
                Sel_TRX_Cnt = 0;
                textBox_memo.AppendText("삭제 할 TRXEvent데이터가 없습니다.\r\n");
            }
        }

        private void Select_SMSList()
        {
            // Same pattern for smslist, but that table is filtered on sms_time instead of
            // Event_time.
            string tableName = "smslist";
            string selectColumn = "count(*)";
            string sms_time_Start = String.Format("{0:0000}-{1:00}-{2:00}", dateTimePicker_Start.Value.Year, dateTimePicker_Start.Value.Month, dateTimePicker_Start.Value.Day);
            string whereQuery = "sms_time <= '" + sms_time_Start + "'";

            listView_SMS.Items.Clear();
            
            Class_selreTecDB.selreTecDB_OpenDatabase();
            Class_selreTecDB.selreTecDB_SelectCommand(tableName, selectColumn, whereQuery);
            Class_selreTecDB.selreTecDB_DisplayList(listView_SMS, 0);
            Class_selreTecDB.selreTecDB_CloseDatabase();

            if (int.Parse(listView_SMS.Items[0].SubItems[0].Text) > 0)
            {
                Sel_SMS_Cnt = int.Parse(listView_SMS.Items[0].SubItems[0].Text);
                textBox_memo.AppendText(Sel_SMS_Cnt.ToString() + "개의 SMSList데이터가 검색되었습니다.\r\n");
            }
            else
            {
                Sel_SMS_Cnt = 0;
                textBox_memo.AppendText("삭제 할 SMSList데이터가 없습니다.\r\n");
            }
        }

        private void Delete_EventList()
        {

            // Called only after the user confirms the count; the condition is rebuilt from the
            // picker with the same format as the count query.
            textBox_memo.AppendText("EventList데이터 삭제 시작!\r\n");
            string tableName = "eventlist";
            string Event_time_Start = String.Format("{0:0000}-{1:00}-{2:00}", dateTimePicker_Start.Value.Year, dateTimePicker_Start.Value.Month, dateTimePicker_Start.Value.Day);
            string whereQuery = "Event_time <= '" + Event_time_Start + "'";

            // Unlike the selects, this call is not wrapped in an explicit open/close pair.
            Class_selreTecDB.MultiDeleteCommand(tableName, whereQuery);

            textBox_memo.AppendText("EventList데이터 삭제 완료!\r\n");
        }

        private void Delete_TRXEvent()
        {
            // Deletes trxevent rows using the same Event_time condition as Select_TRXEvent.
            textBox_memo.AppendText("TRXEvent데이터 삭제 시작!\r\n");
            string tableName = "trxevent";
            string Event_time_Start = String.Format("{0:0000}-{1:00}-{2:00}", dateTimePicker_Start.Value.Year, dateTimePicker_Start.Value.Month, dateTimePicker_Start.Value.Day);
            string whereQuery = "Event_time <= '" + Event_time_Start + "'";

            Class_selreTecDB.MultiDeleteCommand(tableName, whereQuery);

            textBox_memo.AppendText("TRXEvent데이터 삭제 완료!\r\n");
        }

        private void Delete_SMSList()
        {
            // Deletes smslist rows using the same sms_time condition as Select_SMSList.
            textBox_memo.AppendText("SMSList데이터 삭제 시작!\r\n");
            string tableName = "smslist";
            string sms_time_Start = String.Format("{0:0000}-{1:00}-{2:00}", dateTimePicker_Start.Value.Year, dateTimePicker_Start.Value.Month, dateTimePicker_Start.Value.Day);
            string whereQuery = "sms_time <= '" + sms_time_Start + "'";

            Class_selreTecDB.MultiDeleteCommand(tableName, whereQuery);
            textBox_memo.AppendText("SMSList데이터 삭제 완료!\r\n");
        }

        private void button_Clear_Click(object sender, EventArgs e)
        {
            // Clears only the log text; tables and lists are untouched.
            textBox_memo.Text = "";
        }

        private void button_Close_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void button_Pole_Status_Clear_Click(object sender, EventArgs e)
        {
            // After the reset, the visible pole list is reloaded for the selected radio option so
            // it shows the new states.
            Pole_Status_Clear();

            if (radioButton_Polescan_no.Checked == true)
            {
                Polescan_no();
            }
            else
            {
                Polescan_ok();
            }
        }
        //등주감시기없는 가로등 전체 초기화
        private void Pole_Status_Clear()
        {
            // Full reset: selects poles by POLESCAN alone, confirms with the count, then clears
            // registerlight status per pole and the pole_table statuses in bulk.
            string pole_table = "Pole_table";
            string pole_columns = "pole_id";
            // Compares against the string '0' and ignores the lamp columns, so it picks up every
            // such pole, including ones already reset.
            string pole_whereQuery = "POLESCAN = '0'";

            // The hidden list holds one pole_id per row; its item count is the number reported and
            // confirmed.
            listView_P_Status_Clear.Items.Clear();

            Class_selreTecDB.selreTecDB_OpenDatabase();
            Class_selreTecDB.selreTecDB_SelectCommand(pole_table, pole_columns, pole_whereQuery);
            Class_selreTecDB.selreTecDB_DisplayList(listView_P_Status_Clear, 0);
            Class_selreTecDB.selreTecDB_CloseDatabase();

            if (listView_P_Status_Clear.Items.Count > 0)
            {
                int checkCnt = listView_P_Status_Clear.Items.Count;

                textBox_memo.AppendText(checkCnt.ToString() + "개의 가로등 데이터가 검색되었습니다.\r\n");

                if (MessageBox.Show(checkCnt.ToString() + "개의 가로등 데이터를 정말 변경하시겠습니까?", "가로등 데이터 변경",
                    MessageBoxButtons.YesNo, MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.Yes)
                {
                    string reg_table = "registerlight";

                    StringBuilder statusQuery = new StringBuilder();
                    statusQuery.Append("STATUS = '");
                    statusQuery.Append("");
                    statusQuery.Append("'");
                    // Produces the SET clause STATUS = '' (an empty string literal).
                    string reg_setQuery = statusQuery.ToString();

                    // One connection is opened for the whole loop of single-row updates and closed
                    // after the last one.
                    Class_selreTecDB.selreTecDB_OpenDatabase();
                    for (int i = 0; i < checkCnt; i++)
                    {
                        string poleID = listView_P_Status_Clear.Items[i].SubItems[0].Text;
                        // kinds = 'P' limits the update to pole entries. Doubling single quotes
                        // keeps an ID containing a quote inside the SQL literal, e.g. A'1 becomes
                        // 'A''1'.
                        string reg_whereQuery = "kinds = 'P' and ID = '" + poleID.Replace("'", "''") + "'";

                        Pole_Reg_Status_Clear(reg_table, reg_setQuery, reg_whereQuery);

                    }
                    Class_selreTecDB.selreTecDB_CloseDatabase();

                    StringBuilder setQueryStr = new StringBuilder();
                    setQueryStr.Append("STATUS = '");
                    setQueryStr.Append("");
                    setQueryStr.Append("', ");
                    setQueryStr.Append("Lamp_A_Status = '");
                    setQueryStr.Append("0");
                    setQueryStr.Append("', ");
                    setQueryStr.Append("Lamp_B_Status = '");
                    setQueryStr.Append("0");
                    setQueryStr.Append("'");
                    // The resulting clause is STATUS = '', Lamp_A_Status = '0', Lamp_B_Status =
                    // '0'.
                    string setQuery = setQueryStr.ToString();

                    // Reuses the selection condition, so the updated rows are the ones listed
                    // unless the table changed in between.
                    Class_selreTecDB.MultiUpdateCommand(pole_table, setQuery, pole_whereQuery);

                    // Reports the count that was listed earlier, not a count returned by the
                    // update.
                    textBox_memo.AppendText(checkCnt.ToString() + "개 가로등 데이터 변경 완료!\r\n");
                }
                else
                {
                    textBox_memo.AppendText("가로등 데이터 변경 취소!\r\n");
                }
            }
            else
            {
                textBox_memo.AppendText("변경 할 데이터가 없습니다.\r\n");
            }
            
        }

        private void Pole_Reg_Status_Clear(string table, string setNames, string where)
        {
            // Relies on the caller having opened the connection; both callers do this around their
            // loops.
            Class_selreTecDB.selreTecDB_UpdateCommand(table, setNames, where);
        }

        private void button_Pole_Status_Clear2_Click(object sender, EventArgs e)
        {
            //정상적인 등주감시기 없는 가로등 초기화
            Pole_Status_Clear2();

            // Same refresh as the full reset, so the list reflects the partial reset.
            if (radioButton_Polescan_no.Checked == true)
            {
                Polescan_no();
            }
            else
            {
                Polescan_ok();
            }
        }

        //정상적인 등주감시기 없는 가로등 초기화
        private void Pole_Status_Clear2()
        {
            // Partial reset: same steps as Pole_Status_Clear but limited to poles that still hold
            // a nonzero lamp status.
            string pole_table = "POLE_TABLE";
            string pole_columns = "pole_id";
            // SQL null logic applies. With A = 1 and B = null, the row is included. With A = 0 and
            // B = null, A != 0 is false and B != 0 is unknown, so the row is excluded.
            string pole_whereQuery = "POLESCAN < 1 and (Lamp_A_Status is not null or Lamp_B_Status is not null) and (Lamp_A_Status != 0 or Lamp_B_Status != 0)";

            listView_P_Status_Clear.Items.Clear();

            Class_selreTecDB.selreTecDB_OpenDatabase();
            Class_selreTecDB.selreTecDB_SelectCommand(pole_table, pole_columns, pole_whereQuery);
            Class_selreTecDB.selreTecDB_DisplayList(listView_P_Status_Clear, 0);
            Class_selreTecDB.selreTecDB_CloseDatabase();

            if (listView_P_Status_Clear.Items.Count > 0)
            {
                int checkCnt = listView_P_Status_Clear.Items.Count;

                textBox_memo.AppendText(checkCnt.ToString() + "개의 가로등 데이터가 검색되었습니다.\r\n");

                if (MessageBox.Show(checkCnt.ToString() + "개의 가로등 데이터를 정말 변경하시겠습니까?", "가로등 데이터 변경",
                    MessageBoxButtons.YesNo, MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.Yes)
                {
                    string reg_table = "registerlight";

                    StringBuilder statusQuery = new StringBuilder();
                    statusQuery.Append("STATUS = '");
                    statusQuery.Append("");
                    statusQuery.Append("'");
                    string reg_setQuery = statusQuery.ToString();

                    // Same single-open loop as the full reset; each pole ID gets its registerlight
                    // STATUS blanked.
                    Class_selreTecDB.selreTecDB_OpenDatabase();
                    for (int i = 0; i < checkCnt; i++)
                    {
                        string poleID = listView_P_Status_Clear.Items[i].SubItems[0].Text;
                        string reg_whereQuery = "kinds = 'P' and ID = '" + poleID.Replace("'", "''") + "'";

                        Pole_Reg_Status_Clear(reg_table, reg_setQuery, reg_whereQuery);

                    }
                    Class_selreTecDB.selreTecDB_CloseDatabase();

                    // pole_table is updated with the same condition that listed the poles, so
                    // the confirmed count is the set that changes.
                    pole_table = "pole_table";

                    StringBuilder setQueryStr = new StringBuilder();
                    setQueryStr.Append("STATUS = '");
                    setQueryStr.Append("");
                    setQueryStr.Append("', ");
                    setQueryStr.Append("Lamp_A_Status = '");
                    setQueryStr.Append("0");
                    setQueryStr.Append("', ");
                    setQueryStr.Append("Lamp_B_Status = '");
                    setQueryStr.Append("0");
                    setQueryStr.Append("'");
                    string setQuery = setQueryStr.ToString();

                    // The pole_table update uses pole_whereQuery, the same condition that filled
                    // the hidden list.
                    Class_selreTecDB.MultiUpdateCommand(pole_table, setQuery, pole_whereQuery);

                    textBox_memo.AppendText(checkCnt.ToString() + "개 가로등 데이터 변경 완료!\r\n");
                }
                else
                {
                    textBox_memo.AppendText("가로등 데이터 변경 취소!\r\n");
                }
            }
            else
            {
                textBox_memo.AppendText("변경 할 데이터가 없습니다.\r\n");
            }
        }

        private void radioButton_Polescan_no_CheckedChanged(object sender, EventArgs e)
        {
            // Wired only to the "no" button. Both radios sit in groupBox3, so checking "ok"
            // unchecks "no" and fires this handler, which then takes the else branch; either
            // switch reloads the list.
            if (radioButton_Polescan_no.Checked == true)
            {
                Polescan_no();
            }
            else
            {
                Polescan_ok();
            }
        }

        private void Polescan_no()
        {
            // Lists poles with POLESCAN below 1 that still carry a nonzero lamp status, which is
            // the set the partial reset would clear.
            string pole_table = "pole_table";
            // The six columns fill the six list headers in order, so RST lands in the first
            // column.
            string pole_columns = "RST, cb_id, pole_id, polename, cbline_id, pole_no";
            string pole_whereQuery = "POLESCAN < 1 and (Lamp_A_Status is not null or Lamp_B_Status is not null) and (Lamp_A_Status != 0 or Lamp_B_Status != 0)";
            string poleSort = "pole_id asc";
            listView_polelist.Items.Clear();

            Class_selreTecDB.selreTecDB_OpenDatabase();
            // Sorted by pole_id so the row numbers assigned below follow the pole ID order.
            Class_selreTecDB.selreTecDB_SelectCommand(pole_table, pole_columns, pole_whereQuery, poleSort);
            Class_selreTecDB.selreTecDB_DisplayList(listView_polelist, 0);
            Class_selreTecDB.selreTecDB_CloseDatabase();

            if (listView_polelist.Items.Count > 0)
            {
                for (int i = 0; i < listView_polelist.Items.Count; i++)
                {
                    // Overwrites the first cell (RST) with a 1-based row number shown under the
                    // first header, e.g. the third row becomes "3".
                    listView_polelist.Items[i].SubItems[0].Text = (i + 1).ToString();
                }
            }
        }

        private void Polescan_ok()
        {
            // Lists poles with POLESCAN above 0 whose lamp statuses are both null; they use the
            // same columns, sort and numbering as Polescan_no.
            string pole_table = "pole_table";
            string pole_columns = "RST, cb_id, pole_id, polename, cbline_id, pole_no";
            string pole_whereQuery = "POLESCAN > 0 and (Lamp_A_Status is null and Lamp_B_Status is null)";
            string poleSort = "pole_id asc";
            listView_polelist.Items.Clear();

            Class_selreTecDB.selreTecDB_OpenDatabase();
            Class_selreTecDB.selreTecDB_SelectCommand(pole_table, pole_columns, pole_whereQuery, poleSort);
            Class_selreTecDB.selreTecDB_DisplayList(listView_polelist, 0);
            Class_selreTecDB.selreTecDB_CloseDatabase();

            if (listView_polelist.Items.Count > 0)
            {
                for (int i = 0; i < listView_polelist.Items.Count; i++)
                {
                    listView_polelist.Items[i].SubItems[0].Text = (i + 1).ToString();
                }
            }
        }

        private void button_Excel_Click(object sender, EventArgs e)
        {
            // Nothing is written if the save dialog is cancelled.
            if (saveFileDialog1.ShowDialog() == DialogResult.OK) 
            {
                ExcelAuto XL = new ExcelAuto();

                string sheetName = "";
                // The sheet name follows the radio option that currently decides which pole query
                // fills the list.
                if (radioButton_Polescan_no.Checked == true)
                {
                    sheetName = "등주 감시기 없는 장비";
                }
                else
                {
                    sheetName = "등주 감시기 있는 장비";
                }
                // Exports whatever the list shows now, so it reflects the last refresh, including
                // the row numbers in the first column.
                XL.CreateExcelFile(saveFileDialog1.FileName, sheetName, listView_polelist, false);

                string strFilePath = saveFileDialog1.FileName;
                // The file is opened only if it exists after export; Process.Start with a path
                // opens it in the application associated with its extension.
                if (System.IO.File.Exists(strFilePath))
                {
                    System.Diagnostics.Process.Start(strFilePath);
                }
            }
        }
    }
}
