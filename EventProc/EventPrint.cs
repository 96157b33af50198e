/*
 * Queries event records for the CB tab (type 'C') or the BSL tab (type 'R') over today or the
 * current week, turns them into report rows and sends the shown list to a print preview. Each
 * search builds a condition string, runs a joined select through Class_selreTecDB into the hidden
 * listView_EventList, then walks those rows to fill ListView_Event_CB or ListView_Event_BSL,
 * skipping repeats of a unit (per day in weekly mode). Radio buttons and tab switches rerun the
 * matching search, and printing copies the current list into m_list. A positive timeCall makes the
 * Load handler run the searches and prints on its own and then close the form.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Printing;
using System.Collections.Generic;
using System.ComponentModel;

using selreTecDB_Proc;
using PrintableListView;
using LightControl;
using CommonFunction;

namespace EventProc
{
	public class EventPrint : Form
	{
		/// <summary>
		/// Configured in the constructor; each search opens it, runs one joined select, copies the
		/// rows into listView_EventList with selreTecDB_DisplayList and closes it, in that order.
		/// </summary>
		private selreTecDB Class_selreTecDB;
        /// <summary>
        /// The upper panel holds the CB tab's print and exit buttons and its daily/weekly pair; the
        /// lower panel holds ListView_Event_CB.
        /// </summary>
        private System.Windows.Forms.SplitContainer splitContainer_C;
        private System.Windows.Forms.ListView ListView_Event_CB;
        private System.Windows.Forms.ColumnHeader columnHeader6;
        private System.Windows.Forms.ColumnHeader columnHeader1;
        private System.Windows.Forms.ColumnHeader columnHeader3;
        private System.Windows.Forms.SaveFileDialog saveFileDialog1;
        private System.Windows.Forms.TabControl tabControl_Main;
        private System.Windows.Forms.TabPage tabPage_CB;
        private System.Windows.Forms.TabPage tabPage_BSL;
        /// <summary>
        /// Same layout for the BSL tab; its upper panel also carries the relay/flasher group and
        /// the hidden listView_EventList and listView_Temp.
        /// </summary>
        private System.Windows.Forms.SplitContainer splitContainer_R;
        private System.Windows.Forms.ListView ListView_Event_BSL;
        /// <summary>
        /// Hidden staging list shared by both searches: it holds only the rows of the last query,
        /// and the searches read its SubItems by fixed position (0, 4, 5, 8, 9, 25, 45, 46), so any
        /// change to the selected columns shifts what those positions mean.
        /// </summary>
        private System.Windows.Forms.ListView listView_EventList;
        private System.Windows.Forms.ColumnHeader columnHeader7;
        private System.Windows.Forms.ColumnHeader columnHeader5;
        private System.Windows.Forms.PrintPreviewDialog printPreviewDialog_LV;
        private System.Windows.Forms.PrintDialog printDialog_LV;
        private System.Drawing.Printing.PrintDocument printDocument_LV;
        private System.Windows.Forms.PageSetupDialog pageSetupDialog_LV;
        private System.Windows.Forms.ImageList imageList1;
        private System.Windows.Forms.ColumnHeader columnHeader2;
        private System.Windows.Forms.ColumnHeader columnHeader13;
        /// <summary>
        /// radioButton_CB_W and radioButton_CB_D share splitContainer_C.Panel1, so checking one
        /// unchecks the other and their handlers see one checked and one unchecked change.
        /// </summary>
        private System.Windows.Forms.RadioButton radioButton_CB_W;
        private System.Windows.Forms.RadioButton radioButton_CB_D;
        /// <summary>
        /// radioButton_R_W and radioButton_R_D share splitContainer_R.Panel1 and work as one pair,
        /// apart from the relay/flasher pair kept in groupBox1.
        /// </summary>
        private System.Windows.Forms.RadioButton radioButton_R_W;
        private System.Windows.Forms.RadioButton radioButton_R_D;
        private System.Windows.Forms.ColumnHeader columnHeader4;
        private System.Windows.Forms.ColumnHeader columnHeader14;
        private System.Windows.Forms.ColumnHeader columnHeader16;
        private System.Windows.Forms.ColumnHeader columnHeader18;
		/// <summary>
		/// Supplies the database settings, the day count used for the week start and the integer
		/// conversion used by the view handler.
		/// </summary>
		private CommonClass COMMONMODULE = new CommonClass();
		/// <summary>
		/// Supplies the table name, the joined column list and J_ColumnNameArr, whose entries 1, 2
		/// and 4 are compared with the unit type letter, the report kind texts and the time bounds
		/// in both search conditions.
		/// </summary>
		private Event_TABLE DB_Event = new Event_TABLE();
		private String LOGIN_NAME = "";
		private System.Windows.Forms.Button CB_Exit;
        private System.Windows.Forms.Button Relay_Exit;
        private System.Windows.Forms.Button button_Print;
		private System.Windows.Forms.Button button_RPrint;
		/// <summary>
		/// 0 means the form is used interactively; 1 and 2 trigger the automatic daily or weekly
		/// printing in the Load handler.
		/// </summary>
		private int TimeCallFlag = 0;
		/// <summary>
		/// Print copy of whichever list is printed; Prt_ToolStripMenuItem1_Click clears and refills
		/// it each time, and Load turns NO_PrintDiag on for unattended runs.
		/// </summary>
		private PrintableListView.PrintableListView m_list = new PrintableListView.PrintableListView();
		/// <summary>
		/// Draw helper used by the tab draw handler and the BSL list draw handlers.
		/// </summary>
		private selretec.SELRIBEX_CONTROL MyControl = new selretec.SELRIBEX_CONTROL();
        private ColumnHeader columnHeader8;
        private ColumnHeader columnHeader9;
        private ColumnHeader columnHeader10;
        private ColumnHeader columnHeader11;
        private ColumnHeader columnHeader12;
        private GroupBox groupBox1;
        /// <summary>
        /// radioButton_S and radioButton_R are the two buttons in groupBox1, so they switch only
        /// each other.
        /// </summary>
        private RadioButton radioButton_S;
        private RadioButton radioButton_R;
        private ListView listView_Temp;

		/// <summary>
		/// These values are used directly as subitem indices of the rows in ListView_Event_CB.
		/// </summary>
		private enum DisplayEvent_CB
		{
			/// <summary>
			/// Index is 0, the hidden zero-width first column holding SubItems[0] of the query row;
			/// the view handler reads only this member of the enum.
			/// </summary>
			Index,
            Event_Type,
			Event_Time,
			CB_ID,
			Event_Memo
		};
		/// <summary>
		/// These values are used directly as subitem indices of the rows in ListView_Event_BSL.
		/// </summary>
		private enum DisplayEvent_BSL
		{
			Index,
            Event_Type,
            Event_Time,
			/// <summary>
			/// RELAY_ID is 3 and SPOLE_ID is 4, so the view handler reads columns 3 and 4 of a BSL
			/// row through them.
			/// </summary>
			RELAY_ID,
            SPOLE_ID,
            Event_Memo
		};

		/// <summary>
		/// false removes the street-light tab and true removes the security-light tab, so true
		/// leaves the street-light tab alone.
		/// </summary>
		public bool SetEventPrintTabPage
		{
			set
			{
				if(value==false)
				{
					this.tabControl_Main.TabPages.Remove(tabPage_CB);
				}
				else
				{
					this.tabControl_Main.TabPages.Remove(tabPage_BSL);
				}

			}
		}

		/// <summary>
		/// Holds imageList1, the component created with this container, and is disposed in Dispose.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// lusername and timeCall are only stored here; searches and any unattended printing start
		/// in the Load handler.
		/// </summary>
		public EventPrint(String lusername, int timeCall)
		{
			// Designer defaults such as radioButton_CB_D.Checked are set before each
			// CheckedChanged handler is attached, so building the controls runs no search.
			InitializeComponent();
            TimeCallFlag = timeCall;
          
            LOGIN_NAME = lusername;
            Class_selreTecDB = new selreTecDB();
            // Connection settings are assigned here because every search opens the database with
            // them.
            Class_selreTecDB.selreTecDB_InitDatabase = COMMONMODULE.DBInformation();

            // The run-mode key set to "1" keeps only the street-light tab, "2" keeps only the
            // security-light tab, and any other value keeps both.
            if (selretec.RegistryClass.GGetRegistryKey((int)selretec.eCL_KEY.eCL_TYPE) == "1")
            {
                this.tabControl_Main.TabPages.Remove(tabPage_BSL);
            }
            else if (selretec.RegistryClass.GGetRegistryKey((int)selretec.eCL_KEY.eCL_TYPE) == "2")
            {
                this.tabControl_Main.TabPages.Remove(tabPage_CB);
            }
        }

        /// <summary>
        /// Builds the CB condition, loads the matching rows into listView_EventList and rebuilds
        /// ListView_Event_CB from them; the radio handlers, the tab switch and Load all call it, so
        /// it reads the radio state each time instead of taking it as a parameter.
        /// </summary>
        private void CB_button_Search_Click(object sender, EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;
            listView_EventList.Items.Clear();
  				
            // strKIND and LinkGubun are also the patterns the Replace calls below look for, so
            // they must keep their surrounding spaces.
            String strQUERY = "", strKIND = " AND ";
            string LinkGubun = " OR ";

            // After the appends and Replace calls below, the condition reads J_ColumnNameArr[1] =
            // 'C' AND ((J_ColumnNameArr[4] >= start AND J_ColumnNameArr[4] <= end) AND
            // (((J_ColumnNameArr[2] = '상태보고' OR ... = '응답보고' OR ... = '정기보고')))), with balanced
            // parentheses.
            strQUERY = DB_Event.J_ColumnNameArr[1] + " = 'C'";
            strQUERY = strQUERY + strKIND + "(";

            //날짜조건 부분
            String strTime1 = string.Empty, strTime2 = string.Empty;
            if (this.radioButton_CB_W.Checked == true)
            {
                // The elapsed span is the day count plus the current time of day, so weekago lands
                // on midnight. For example, a count of 3 at 14:20:05 gives midnight three days
                // back, and the range starts at 00:00:00 of that day.
                int weekday = COMMONMODULE.TW_DayOfWeekToInt();
                TimeSpan elapsedSpan = new TimeSpan(weekday, DateTime.Now.Hour,
                   DateTime.Now.Minute, DateTime.Now.Second);
                DateTime weekago = DateTime.Now.Subtract(elapsedSpan);

                // Bounds are zero-padded yyyy-MM-dd HH:mm:ss text, the same layout that the later
                // Remove(10), Remove(11) and Remove(16) calls cut apart.
                strTime1 = String.Format("{0:0000}-{1:00}-{2:00} 00:00:00", weekago.Year, weekago.Month, weekago.Day);
                // Both modes end at 23:59:59 today; with the weekly start at the midnight computed
                // above, the range spans the counted days plus today.
                strTime2 = String.Format("{0:0000}-{1:00}-{2:00} 23:59:59", DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day);
                strQUERY = strQUERY + strKIND + String.Format("({0} >= '{1}' AND {0} <= '{2}')", DB_Event.J_ColumnNameArr[4], strTime1, strTime2);
            }
            else
            {
                strTime1 = String.Format("{0:0000}-{1:00}-{2:00} 00:00:00", DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day);
                strTime2 = String.Format("{0:0000}-{1:00}-{2:00} 23:59:59", DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day);
                strQUERY = strQUERY + strKIND + String.Format("({0} >= '{1}' AND {0} <= '{2}')", DB_Event.J_ColumnNameArr[4], strTime1, strTime2);
            }

            // Remove(11) keeps "YYYY-MM-DD " including the trailing space, so the title shows
            // dates only.
            this.Text = String.Format("가로등 고장내역 일보주보 인쇄 [{0}부터 {1}까지]", strTime1.Remove(11), strTime2.Remove(11));

            strQUERY = strQUERY + strKIND + "(";
            // These Replace calls remove empty groups (" AND ()") and a connector left directly
            // after an opening parenthesis, so the joined condition stays well formed.
            strQUERY = strQUERY.Replace("(" + LinkGubun, "(");

            string strQUERY_temp = "";
            strQUERY = strQUERY + LinkGubun + "(";

            strQUERY += "(";
            strQUERY = strQUERY + DB_Event.J_ColumnNameArr[2] + " = '상태보고'";
            strQUERY += LinkGubun;
            strQUERY = strQUERY + DB_Event.J_ColumnNameArr[2] + " = '응답보고'";
            strQUERY += LinkGubun;
            strQUERY = strQUERY + DB_Event.J_ColumnNameArr[2] + " = '정기보고'";
            strQUERY += ")";

            strQUERY_temp = strQUERY_temp.Replace(strKIND + "()", "");
            strQUERY_temp = strQUERY_temp.Replace("(" + LinkGubun, "(");
            strQUERY += strQUERY_temp;

            strQUERY += ")";
            // At this point the text holds "AND ( OR ((" from the openings appended above; this
            // Replace turns it into "AND (((".
            strQUERY = strQUERY.Replace("(" + LinkGubun, "(");

            strQUERY += ")";
            strQUERY += ")";

            strQUERY = strQUERY.Replace(strKIND + "()", "");
            strQUERY = strQUERY.Replace(strKIND + "()", "");
            // Turns the "AND ( AND (" left after the type test into "AND ((", which completes the
            // condition shown at the start.
            strQUERY = strQUERY.Replace("(" + strKIND, "(");

            Class_selreTecDB.selreTecDB_OpenDatabase();
            // Joins CB_Info on CB_ID and asks for rows grouped by unit with the newest Event_Time
            // first; the first-seen rule below keeps whichever row of a unit (or unit and day)
            // comes first in listView_EventList.
            Class_selreTecDB.selreTecDB_MultiSelectCommand(DB_Event.TableName, DB_Event.J_ColumnNAMES + ",CB_Info.CBName,CB_Info.InstallPT", "CB_Info", "CB_ID", strQUERY, "EventList.CB_ID ASC, Event_Time DESC");
            Class_selreTecDB.selreTecDB_DisplayList(listView_EventList, 0);
            Class_selreTecDB.selreTecDB_CloseDatabase();

            // Sorting is reset before refilling so that new rows keep their insertion order until
            // a column is clicked.
            ListView_Event_CB.Sorting = SortOrder.None;
            ListView_Event_CB.Items.Clear();
            //Query 결과를 표시하는 루틴
            for (int i = 0; i < listView_EventList.Items.Count; i++)
            {
                // Each pass reads one staging row; positions 4, 5, 25, 45 and 46 must exist in it
                // or the SubItems access throws.
                ListViewItem itemlist = listView_EventList.Items[i];

                // 당일과 주보 필터링
                if (this.radioButton_CB_D.Checked == true)
                {
                    // Daily mode keeps only the first row seen for each unit in column 1, so the
                    // order of listView_EventList decides which report is shown.
                    if (this.ListFindItemWithText(this.ListView_Event_CB, itemlist.SubItems[5].Text, 1, null, 0) != null) continue;
                }
                else
                {
                    // Weekly mode keeps one row per unit per day: a row is skipped only when a row
                    // for the same unit already exists whose column 6 starts with the same date
                    // (Remove(10) keeps "YYYY-MM-DD").
                    if (this.ListFindItemWithText(this.ListView_Event_CB, itemlist.SubItems[5].Text, 1, itemlist.SubItems[4].Text.Remove(10), 6) != null) continue;
                }
               
                    //item 없는 항목 제작
                if (!(itemlist.SubItems[25].Text.StartsWith("ALL ON") || itemlist.SubItems[25].Text.StartsWith("ALL OFF") ||
                       itemlist.SubItems[25].Text.StartsWith("강제점등") || itemlist.SubItems[25].Text.StartsWith("강제소등")))
                {
                    // Reached only when the detail in SubItems[25] does not start with ALL ON, ALL
                    // OFF, 강제점등 or 강제소등; a skipped row adds nothing, so a later row for the same
                    // unit can still take its place.
                    ListViewItem item = this.ListView_Event_CB.Items.Add(itemlist.SubItems[0].Text);
                    // The row gets eight values in header order: hidden id, SubItems[5] as column
                    // 1 (the dedupe key), [45], [46], status, detail, period and remark; later
                    // lookups read columns 1 and 6 of these rows.
                    item.SubItems.Add(itemlist.SubItems[5].Text);
                    item.SubItems.Add(itemlist.SubItems[45].Text);
                    item.SubItems.Add(itemlist.SubItems[46].Text);
                    // Order matters here: "상시등점등" and "격등점등" are tested before "정상점등", and any
                    // text matching none of them is shown as "소등".
                    if (itemlist.SubItems[25].Text.IndexOf("상시등점등") >= 0) item.SubItems.Add("상시등점등");
                    else if (itemlist.SubItems[25].Text.IndexOf("격등점등") >= 0) item.SubItems.Add("격등점등");
                    else if (itemlist.SubItems[25].Text.IndexOf("정상점등") >= 0) item.SubItems.Add("점등");
                    else item.SubItems.Add("소등");

                    // The untouched detail text goes into column 5 and is tested again below for
                    // the remark.
                    String strtemp1 = itemlist.SubItems[25].Text;
                    item.SubItems.Add(strtemp1);
                    if (this.radioButton_CB_D.Checked == true)
                    {
                        // Remove(16) keeps "YYYY-MM-DD HH:mm". The source text must be at least 17
                        // characters, or Remove throws. Both branches produce the same value.
                        item.SubItems.Add(itemlist.SubItems[4].Text.Remove(16));
                    }
                    else
                    {
                        item.SubItems.Add(itemlist.SubItems[4].Text.Remove(16));
                    }
                    // The remark stays blank only for details starting with "정상", "상시" or "격등";
                    // every other detail is marked "점검".
                    if (strtemp1.StartsWith("정상") || strtemp1.StartsWith("상시") || strtemp1.StartsWith("격등"))
                    {
                        item.SubItems.Add("");
                    }
                    else
                    {
                        item.SubItems.Add("점검");
                    }
                }
            }
            this.Cursor = Cursors.Default;
        }

         // 원하는 키워드로 findex sindex(null = index0 사용안함) 열에 해당하는 행매를 리턴합니다.
        private ListViewItem ListFindItemWithText(ListView SList, String fkeywd, int findex, String skeywd, int sindex)
        {
            int lcnt;
            
            // Scans in list order and returns the first match, so each call walks the rows added
            // so far and filling n rows costs up to n*(n-1)/2 comparisons.
            for (lcnt = 0; lcnt < SList.Items.Count; lcnt++)
            {
                if (SList.Items[lcnt].SubItems[findex].Text.Equals(fkeywd))
                {
                    // A null or empty second keyword skips the sindex test, so the daily CB filter
                    // matches on column findex alone.
                    if (String.IsNullOrEmpty(skeywd))
                    {
                        return SList.Items[lcnt];
                    }

                    // StartsWith lets the ten-character date prefix passed by the searches match a
                    // period cell in yyyy-MM-dd HH:mm form.
                    if (SList.Items[lcnt].SubItems[sindex].Text.StartsWith(skeywd))
                    {
                        return SList.Items[lcnt];
                    }
                }
            }
            
            return null;
        }

        /// <summary>
        /// Same flow as the CB search for type 'R' rows, with the radioButton_R/radioButton_S
        /// choice deciding the joined table, the ordering, the dedupe column and how status and
        /// remark are worked out.
        /// </summary>
        private void BSL_button_Search_Click(object sender, EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;
            listView_EventList.Items.Clear();
            String strQUERY = "", strKIND = " AND ";
            string LinkGubun = " OR ";

            strQUERY = DB_Event.J_ColumnNameArr[1] + " = 'R'";
            strQUERY = strQUERY + strKIND + "(";

            //날짜조건 부분
            String strTime1 = string.Empty, strTime2 = string.Empty;
            // The type word appears in the window title, and the same radio check decides every
            // relay/flasher branch below.
            String str_type = this.radioButton_R.Checked ? "중계기" : "점멸기";

            if (this.radioButton_R_W.Checked == true)
            {
                // Uses the same week-start calculation as the CB search.
                int weekday = COMMONMODULE.TW_DayOfWeekToInt();
                TimeSpan elapsedSpan = new TimeSpan(weekday, DateTime.Now.Hour,
                   DateTime.Now.Minute, DateTime.Now.Second);
                DateTime weekago = DateTime.Now.Subtract(elapsedSpan);

                strTime1 = String.Format("{0:0000}-{1:00}-{2:00} 00:00:00", weekago.Year, weekago.Month, weekago.Day); 
                strTime2 = String.Format("{0:0000}-{1:00}-{2:00} 23:59:59", DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day);
                strQUERY = strQUERY + strKIND + string.Format("({0} >= '{1}' AND {0} <= '{2}')", DB_Event.J_ColumnNameArr[4], strTime1, strTime2);
            }
            else
            {
                strTime1 = String.Format("{0:0000}-{1:00}-{2:00} 00:00:00", DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day);
                strTime2 = String.Format("{0:0000}-{1:00}-{2:00} 23:59:59", DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day);
                strQUERY = strQUERY + strKIND + String.Format("({0} >= '{1}' AND {0} <= '{2}')", DB_Event.J_ColumnNameArr[4], strTime1, strTime2);
            }

            this.Text = String.Format("보안등({2}) 고장내역 일보주보 인쇄 [{0}부터 {1}까지]", strTime1.Remove(11), strTime2.Remove(11), str_type);
            strQUERY = strQUERY + strKIND + "(";

            strQUERY = strQUERY.Replace("(" + LinkGubun, "(");
            strQUERY = strQUERY + LinkGubun + "(";
            strQUERY += "(";
            strQUERY = strQUERY + DB_Event.J_ColumnNameArr[2] + " = '상태보고'";
            strQUERY += LinkGubun;
            strQUERY = strQUERY + DB_Event.J_ColumnNameArr[2] + " = '응답보고'";
            strQUERY += LinkGubun;
            strQUERY = strQUERY + DB_Event.J_ColumnNameArr[2] + " = '정기보고'";
            strQUERY += ")";
            strQUERY += ")";


            // Turns "AND ( OR ((" into "AND (((" so the condition ends with the same shape as the
            // CB one, with 'R' as the type.
            strQUERY = strQUERY.Replace("(" + LinkGubun, "(");
            strQUERY += ")";
            strQUERY += ")";
            strQUERY = strQUERY.Replace(strKIND + "()", "");
            strQUERY = strQUERY.Replace(strKIND + "()", "");
            strQUERY = strQUERY.Replace("(" + strKIND, "(");

            // Drops a leading " AND " so the condition does not start with a connector.
            if (strQUERY.StartsWith(strKIND))
                strQUERY = strQUERY.Remove(0, strKIND.Length);
            //중계기 조건 조합
            if (this.radioButton_R.Checked == true)
                strQUERY = strQUERY + strKIND + "SPOLE_ID = '0'";
            //------------------------------- reset value
            this.listView_EventList.Items.Clear();

            String plussql = String.Empty;
            if (this.radioButton_R.Checked == true)
            {
                // 중계기 line 사용시
                String strHEADSET = "Relay_ID ASC, Event_Time DESC";
                plussql = ",BSL_Info.RelayName ";
                Class_selreTecDB.selreTecDB_OpenDatabase();
                // Joins BSL_Info on RELAY_ID and orders by relay with the newest Event_Time first.
                Class_selreTecDB.selreTecDB_MultiSelectCommand(DB_Event.TableName, DB_Event.J_ColumnNAMES + plussql, "BSL_Info", "RELAY_ID", strQUERY, strHEADSET);
                Class_selreTecDB.selreTecDB_DisplayList(listView_EventList, 0);
                Class_selreTecDB.selreTecDB_CloseDatabase();

                // Relay mode hides the flasher column (index 2) and gives its room to the period
                // column (index 6). Flasher mode restores both widths.
                ListView_Event_BSL.Columns[2].Width = 0;
                ListView_Event_BSL.Columns[6].Width = 195;
            }
            else
            {
                String strHEADSET = "SPOLE_ID, Relay_ID ASC, Event_Time DESC";
                plussql = ",SPOLE_TABLE.InstallPT ";
                Class_selreTecDB.selreTecDB_OpenDatabase();
                // Joins SPOLE_TABLE on SPOLE_ID and orders by flasher, then relay, newest first;
                // the extra column is the install place, matching the header text radioButton_S
                // sets.
                Class_selreTecDB.selreTecDB_MultiSelectCommand(DB_Event.TableName, DB_Event.J_ColumnNAMES + plussql, "SPOLE_TABLE", "SPOLE_ID", strQUERY, strHEADSET);
                Class_selreTecDB.selreTecDB_DisplayList(listView_EventList, 0);
                Class_selreTecDB.selreTecDB_CloseDatabase();
                ListView_Event_BSL.Columns[2].Width = 65;
                ListView_Event_BSL.Columns[6].Width = 130;
            }

            ListView_Event_BSL.Items.Clear();

            for (int i = 0; i < listView_EventList.Items.Count; i++)
            {
                ListViewItem itemlist = listView_EventList.Items[i];

                // 당일과 주보 필터링
                if (this.radioButton_R.Checked == true)
                {
                    // Relays are deduplicated on column 1 (SubItems[8]) and flashers on column 2
                    // (SubItems[9]), each together with the date. Since daily runs cover one date,
                    // this gives one row per unit there.
                    if (this.ListFindItemWithText(this.ListView_Event_BSL, itemlist.SubItems[8].Text, 1, itemlist.SubItems[4].Text.Remove(10), 6) != null) continue;
                }
                else
                {
                    if (this.ListFindItemWithText(this.ListView_Event_BSL, itemlist.SubItems[9].Text, 2, itemlist.SubItems[4].Text.Remove(10), 6) != null) continue;
                }
                //item 생성

                ListViewItem item = this.ListView_Event_BSL.Items.Add(itemlist.SubItems[0].Text);

                // Both branches add eight values in header order; relay rows leave column 2 blank,
                // flasher rows put SubItems[9] there, and column 2 is what the flasher dedupe
                // above looks up.
                if (this.radioButton_R.Checked == true)
                {
                    item.SubItems.Add(itemlist.SubItems[8].Text);
                    item.SubItems.Add("");
                    item.SubItems.Add(itemlist.SubItems[45].Text);
                    // Any detail containing 전원정상 shows 정상 in column 4; every other detail, empty
                    // text included, shows 이상.
                    if (itemlist.SubItems[25].Text.IndexOf("전원정상") >= 0) item.SubItems.Add("정상");
                    else item.SubItems.Add("이상");
                }
                else
                {
                    item.SubItems.Add(itemlist.SubItems[8].Text);
                    item.SubItems.Add(itemlist.SubItems[9].Text);
                    item.SubItems.Add(itemlist.SubItems[45].Text);
                    // "소등" is tested before "점등", so a detail containing both is shown as "소등".
                    if (itemlist.SubItems[25].Text.IndexOf("소등") >= 0) item.SubItems.Add("소등");
                    else if (itemlist.SubItems[25].Text.IndexOf("점등") >= 0) item.SubItems.Add("점등");
                    else item.SubItems.Add("");
                }
                String strtemp1 = itemlist.SubItems[25].Text;
                item.SubItems.Add(strtemp1);
                if (this.radioButton_R_D.Checked == true)
                {
                    item.SubItems.Add(itemlist.SubItems[4].Text.Remove(16));
                }
                else
                {
                    item.SubItems.Add(itemlist.SubItems[4].Text.Remove(16));
                }
                if (this.radioButton_R.Checked == true) // 중계
                {
                    // For relays, the remark is blank only when the detail starts with
                    // "전원정상,정상모드". A detail that merely contains "전원정상" is shown as "정상" but is
                    // still marked "점검".
                    if (strtemp1.StartsWith("전원정상,정상모드"))
                    {
                        item.SubItems.Add("");  // 정상
                    }
                    else
                    {
                        item.SubItems.Add("점검"); // 점검
                    }
                }
                else                            // 점멸
                {
                    // For flashers, only details starting with "상태[정상점등]" or "상태[정상소등]" leave the
                    // remark blank.
                    if (strtemp1.StartsWith("상태[정상점등]") || strtemp1.StartsWith("상태[정상소등]"))
                    {
                        item.SubItems.Add("");  // 정상
                    }
                    else
                    {
                        item.SubItems.Add("점검"); // 점검
                    }
                }
            }
            
            this.Cursor = Cursors.Default;
        }

		/// <summary>
		/// Opens one modal dialog per selected row; ShowDialog blocks, so with several rows
		/// selected they appear one after another.
		/// </summary>
		private void View_toolStripButton_Click(object sender, EventArgs e)
		{
            if (tabControl_Main.SelectedTab == tabPage_CB)
            {
                ListView.SelectedListViewItemCollection sic = ListView_Event_CB.SelectedItems;
                foreach (ListViewItem itemrow in sic)
                {
                    // Column 0 is the hidden id copied from SubItems[0] of the query row.
                    EventStatus frm = new EventStatus(itemrow.SubItems[(int)DisplayEvent_CB.Index].Text);
                    frm.ShowDialog();
                }
            }
            else
            {
                ListView.SelectedListViewItemCollection sic = ListView_Event_BSL.SelectedItems;
                foreach (ListViewItem itemrow in sic)
                {
                    // A row whose position-4 text is "0" is opened through BSL_ControlBox by its
                    // position-3 text; any other row goes to BSL_SubB by its numeric id.
                    if (itemrow.SubItems[(int)DisplayEvent_BSL.SPOLE_ID].Text == "0")
                    {
                        BSL_ControlBox frm = new BSL_ControlBox(3, itemrow.SubItems[(int)DisplayEvent_BSL.RELAY_ID].Text);
                        frm.ShowDialog();
                    }
                    else
                    {
                        BSL_SubB frm = new BSL_SubB(COMMONMODULE.Convert_ToInt32(itemrow.SubItems[(int)DisplayEvent_BSL.Index].Text), 1);
                        frm.ShowDialog();
                    }
                }
            }
		}

		private void Exit_toolStripButton_Click(object sender, EventArgs e)
		{
			Close();
		}

		#region event procs

		/// <summary>
		/// Runs once when the form first loads: either a single search for the visible tab, or the
		/// whole unattended daily or weekly print run.
		/// </summary>
		private void StatusLIst_Load(object sender, System.EventArgs e)
		{
			// Paints the form before the searches and prints below keep the UI thread busy.
			this.Refresh();

			// TimeCallFlag 1 prints the daily reports and 2 the weekly ones. Any other positive
			// value prints nothing but still closes the form.
			if (TimeCallFlag > 0)
			{
				// This flag is set for the whole unattended run and cleared again before the form
				// closes.
				m_list.NO_PrintDiag = true;
				if (TimeCallFlag == 1)
				{
					//일보 가로등과 보안등이 중복되므로 1개씩만 선택하여 놓아야 한다.
					radioButton_CB_D.Checked = true; // 가로등, 제어기
					// radioButton_CB_D already starts checked from the designer, so setting it
					// above raises no CheckedChanged and this call is the search that fills the
					// list.
					CB_button_Search_Click(sender, e);
					Prt_ToolStripMenuItem1_Click(sender, e);
					// Changing the selected tab raises SelectedIndexChanged, which runs a BSL
					// search with the current radio states before the lines below set them.
					this.tabControl_Main.SelectedTab = tabPage_BSL; // 보안등 탭에서 인쇄
					radioButton_R.Checked = true; // 보안등, 중계기
					radioButton_R_D.Checked = true;
					// radioButton_R and radioButton_R_D already start checked, so the two lines
					// above raise nothing and this call loads the relay rows.
					BSL_button_Search_Click(sender, e);
					Prt_ToolStripMenuItem1_Click(sender, e);
					// Unchecking radioButton_R before checking radioButton_S switches the list to
					// flasher mode. Checking radioButton_S also changes the column 3 header and
					// runs a search through its handler.
					radioButton_R.Checked = false; // 보안등, 점멸기
					radioButton_S.Checked = true;
					radioButton_R_D.Checked = true;
					// Checking radioButton_S has already searched through its handler; this call
					// repeats that flasher search before printing.
					BSL_button_Search_Click(sender, e);
					Prt_ToolStripMenuItem1_Click(sender, e);
				}
				else if (TimeCallFlag == 2)
				{
					//주보 가로등과 보안등이 중복되므로 1개씩만 선택하여 놓아야 한다.
					radioButton_CB_W.Checked = true; // 가로등, 제어기
					// Checking radioButton_CB_W above fires its handler, which already searched,
					// so this call repeats the same weekly search.
					CB_button_Search_Click(sender, e);
					Prt_ToolStripMenuItem1_Click(sender, e);
					this.tabControl_Main.SelectedTab = tabPage_BSL; // 보안등 탭에서 인쇄
					radioButton_R.Checked = true; // 보안등, 중계기
					radioButton_R_W.Checked = true;
					// Checking radioButton_R_W above changes state and fires its handler, so this
					// call repeats a weekly relay search already made.
					BSL_button_Search_Click(sender, e);
					Prt_ToolStripMenuItem1_Click(sender, e);
					radioButton_R.Checked = false; // 보안등, 점멸기
					radioButton_S.Checked = true;
					radioButton_R_W.Checked = true;
					BSL_button_Search_Click(sender, e);
					Prt_ToolStripMenuItem1_Click(sender, e);
				}
				m_list.NO_PrintDiag = false;
				// Closes the form as soon as the unattended prints are done.
				Exit_toolStripButton_Click(sender, e);
			}
			else
			{
				// With a zero flag the form fills only the selected tab and then waits for the
				// user; the other tab is filled when it is switched to.
				if (this.tabControl_Main.SelectedTab == tabPage_CB) // 가로등

				{
					CB_button_Search_Click(sender, e);
				}
				else if (this.tabControl_Main.SelectedTab == tabPage_BSL) // 보안등
				{
					BSL_button_Search_Click(sender, e);
				}
			}
		}

        // 가로등 혹은 보안등 행소팅.
        private void ListView_Event_ColumnClick(object sender, System.Windows.Forms.ColumnClickEventArgs e)
        {
            try
            {
                // Both result lists share this handler, so the list comes from sender and each
                // keeps its own Sorting state.
                System.Windows.Forms.ListView lv = sender as System.Windows.Forms.ListView;
                // Any order other than Descending, including None on the first click, switches to
                // Descending, so clicks alternate between the two orders.
                if (lv.Sorting == System.Windows.Forms.SortOrder.Descending)
                {
                    lv.Sorting = System.Windows.Forms.SortOrder.Ascending;
                }
                else
                {
                    lv.Sorting = System.Windows.Forms.SortOrder.Descending;
                }
                // The order alternates per list, not per column: after a Descending sort on one
                // column, clicking another column sorts it Ascending.
                lv.ListViewItemSorter = new CommonFunction.ListViewItemComparer(e.Column, lv.Sorting);
            }
            catch (System.SystemException sex)
            {
                // Any SystemException during the switch is shown in an auto-closing message box
                // and the click ends there.
                CommonFunction.CAutoClosingMessageBox.Show(sex.ToString(), "");
                return;
            }
        }

        // panel color set to tabPage color
        private void tabControl_Main_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (this.tabControl_Main.SelectedTab == tabPage_CB) // 가로등
            {
                // Copies the panel colour to the whole split container, then reloads the tab, so
                // each switch to a tab shows fresh rows.
                splitContainer_C.BackColor = splitContainer_C.Panel1.BackColor;
                CB_button_Search_Click(sender, e);
            }
            else
            {
                splitContainer_R.BackColor = splitContainer_R.Panel1.BackColor;
                BSL_button_Search_Click(sender, e);
            }
        }

        // list view -> list view
        private void FillList(ListView list, ListView printlist)
        {
            // Headers are copied with text, width and alignment, so the zero-width id column comes
            // across at width 0 in the print copy.
            for (int i = 0; i < printlist.Columns.Count; ++i)
            {
                ColumnHeader ch = m_list.Columns.Add(printlist.Columns[i].Text);
                ch.Width = printlist.Columns[i].Width;
                ch.TextAlign = printlist.Columns[i].TextAlign;
            }
            for (int i = 0; i < printlist.Items.Count; ++i)
            {
                ListViewItem item = m_list.Items.Add(printlist.Items[i].Text);
                // Starts at 1 because the item text is already subitem 0; every source row needs
                // at least as many subitems as there are columns, or SubItems[j] throws.
                for (int j = 1; j < printlist.Columns.Count; ++j)
                {
                    item.SubItems.Add(printlist.Items[i].SubItems[j].Text);
                }
            }
        }

		/// <summary>
		/// Builds the print copy, its subtitle and its title from the current form state, then
		/// opens the preview; Load and both print buttons reach it.
		/// </summary>
		private void Prt_ToolStripMenuItem1_Click(object sender, EventArgs e)
		{
			String pstring;
			// The print list is cleared of both rows and columns, so repeated prints do not pile
			// up columns.
			m_list.Items.Clear();
			m_list.Columns.Clear();

            // The run-mode key set to "1" or "2" fixes which list is printed regardless of the
            // selected tab. Any other value follows the selected tab.
            if (selretec.RegistryClass.GGetRegistryKey((int)selretec.eCL_KEY.eCL_TYPE) == "1")
            {
                FillList(m_list, ListView_Event_CB);
            }
            else if (selretec.RegistryClass.GGetRegistryKey((int)selretec.eCL_KEY.eCL_TYPE) == "2")
            {
                FillList(m_list, ListView_Event_BSL);
            }
            else
            {
                if (this.tabControl_Main.SelectedTab == tabPage_CB)  // CB
                {
                    FillList(m_list, ListView_Event_CB);
                }
                else  // RELAY
                {
                    FillList(m_list, ListView_Event_BSL);
                }
            }

			// set title
			pstring = "";
			// On the BSL tab the subtitle names relays when radioButton_R is checked and flashers
			// otherwise.
			if (this.tabControl_Main.SelectedTab == tabPage_CB)  // 가로등
			{
				pstring = "가로등";
				m_list.SubTitle = "유형 : " + pstring;
			}
			else
			{
				if(radioButton_R.Checked == true) pstring = "보안등중계기"; else pstring = "보안등점멸기";
				m_list.SubTitle = "유형 : " + pstring;
			}
			// The daily or weekly title follows the open tab's own choice.
			if ((this.tabControl_Main.SelectedTab == tabPage_CB ? radioButton_CB_D : radioButton_R_D).Checked == true) // 일보
			{
				// Month and day are not zero-padded, so month 3, day 5 prints as 3월5일.
				m_list.Title = String.Format("{0}년{1}월{2}일(일보)", DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day);
			}
			else
			{
				// This uses the same week start as the searches. The year, month and day of the
				// start come from weekago.
				TimeSpan elapsedSpan = new TimeSpan(COMMONMODULE.TW_DayOfWeekToInt(), DateTime.Now.Hour,
				   DateTime.Now.Minute, DateTime.Now.Second);
				DateTime weekago = DateTime.Now.Subtract(elapsedSpan);
				// The end shows only month and day from today, so a week starting in the previous
				// year prints the earlier year followed by today's month and day.
				m_list.Title = String.Format("{0}년{1}월{2}일 ~ {3}월{4}일(주보)", weekago.Year, weekago.Month, weekago.Day, DateTime.Now.Month, DateTime.Now.Day);
			}
			m_list.FitToPage = true;
			// Print Preview only
			m_list.PrintPreview();
 
		}

		#endregion
        #region ListView Visual
        private void tabControl_Main_DrawItem(object sender, DrawItemEventArgs e)
        {
			// The colour set is chosen before every tab draw.
			MyControl.tabControl_List_DrawItemSetColor(1);
			MyControl.tabControl_List_DrawItem(sender, e, 3);
        }

        private void ListView_Event_BSL_DrawItem(object sender, DrawListViewItemEventArgs e)
        {
        }

        private void ListView_Event_BSL_DrawSubItem(object sender, DrawListViewSubItemEventArgs e)
        {
            // Subitem text is drawn by MyControl with a black brush.
            MyControl.listView_Common_DrawSubItem(sender, e, Brushes.Black);
        }

        private void ListView_Event_BSL_DrawColumnHeader(object sender, DrawListViewColumnHeaderEventArgs e)
        {
            // A new brush is made for each header draw and disposed right after the call, so
            // MyControl must not keep it past the call.
            SolidBrush sb = new SolidBrush(Color.FromArgb(155, 155, 155));
            MyControl.listView_Common_DrawColumnHeader(sender, e, sb);
            sb.Dispose();
        }
        #endregion

        /// <summary>
        /// Only the button that becomes checked reloads the list; the one being unchecked is
        /// ignored, so one switch runs a single search.
        /// </summary>
        private void radioButton_CB_D_CheckedChanged(object sender, EventArgs e)
        {
            if (((RadioButton)sender).Checked == true)
            {
                CB_button_Search_Click(sender, e);
            }
        }

        private void radioButton_CB_W_CheckedChanged(object sender, EventArgs e)
        {
            if (((RadioButton)sender).Checked == true)
            {
                CB_button_Search_Click(sender, e);
            }
        }

        private void radioButton_R_D_CheckedChanged(object sender, EventArgs e)
        {
            if (((RadioButton)sender).Checked == true)
            {
                BSL_button_Search_Click(sender, e);
            }
        }

        private void radioButton_R_W_CheckedChanged(object sender, EventArgs e)
        {
            if (((RadioButton)sender).Checked == true)
            {
                BSL_button_Search_Click(sender, e);
            }
        }

        private void Relay_Exit_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void CB_Exit_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void button_Print_Click(object sender, EventArgs e)
        {
            // Both print buttons share one handler, which picks the list from the run-mode key or
            // the selected tab, not from which button was pressed.
            Prt_ToolStripMenuItem1_Click(sender, e);
        }
        private void button_RPrint_Click(object sender, EventArgs e)
        {
            Prt_ToolStripMenuItem1_Click(sender, e);
        }

        /// <summary>
        /// Relay mode labels column 3 with the relay's plate; flasher mode labels it with the
        /// installation place.
        /// </summary>
        private void radioButton_R_CheckedChanged(object sender, EventArgs e)
        {
            if (((RadioButton)sender).Checked == true)
            {
                ListView_Event_BSL.Columns[3].Text = "중계기 표찰";
                BSL_button_Search_Click(sender, e);
            }
        }

        private void radioButton_S_CheckedChanged(object sender, EventArgs e)
        {
            if (((RadioButton)sender).Checked == true)
            {
                ListView_Event_BSL.Columns[3].Text = "점멸기 설치장소";
                // Checking radioButton_S unchecks radioButton_R, whose handler ignores an
                // unchecked change, so one switch runs one search.
                BSL_button_Search_Click(sender, e);
            }
        }

        protected override void Dispose(bool disposing)
        {
            // components holds imageList1; the child controls are disposed by base.Dispose through
            // the form's control tree.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

		#region Windows Form Designer generated code

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(EventPrint));
            this.splitContainer_C = new System.Windows.Forms.SplitContainer();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.radioButton_CB_W = new System.Windows.Forms.RadioButton();
            this.radioButton_CB_D = new System.Windows.Forms.RadioButton();
            this.ListView_Event_CB = new System.Windows.Forms.ListView();
            this.columnHeader7 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader6 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader9 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader3 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader10 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader11 = new System.Windows.Forms.ColumnHeader();
            this.saveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
            this.tabControl_Main = new System.Windows.Forms.TabControl();
            this.tabPage_CB = new System.Windows.Forms.TabPage();
            this.tabPage_BSL = new System.Windows.Forms.TabPage();
            this.splitContainer_R = new System.Windows.Forms.SplitContainer();
            this.listView_Temp = new System.Windows.Forms.ListView();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.radioButton_S = new System.Windows.Forms.RadioButton();
            this.radioButton_R = new System.Windows.Forms.RadioButton();
            this.radioButton_R_W = new System.Windows.Forms.RadioButton();
            this.radioButton_R_D = new System.Windows.Forms.RadioButton();
            this.listView_EventList = new System.Windows.Forms.ListView();
            this.ListView_Event_BSL = new System.Windows.Forms.ListView();
            this.columnHeader5 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader14 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader16 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader13 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader4 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader18 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader8 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader12 = new System.Windows.Forms.ColumnHeader();
            this.printPreviewDialog_LV = new System.Windows.Forms.PrintPreviewDialog();
            this.printDocument_LV = new System.Drawing.Printing.PrintDocument();
            this.printDialog_LV = new System.Windows.Forms.PrintDialog();
            this.pageSetupDialog_LV = new System.Windows.Forms.PageSetupDialog();
            this.button_Print = new System.Windows.Forms.Button();
            this.CB_Exit = new System.Windows.Forms.Button();
            this.button_RPrint = new System.Windows.Forms.Button();
            this.Relay_Exit = new System.Windows.Forms.Button();
            this.splitContainer_C.Panel1.SuspendLayout();
            this.splitContainer_C.Panel2.SuspendLayout();
            this.splitContainer_C.SuspendLayout();
            this.tabControl_Main.SuspendLayout();
            this.tabPage_CB.SuspendLayout();
            this.tabPage_BSL.SuspendLayout();
            this.splitContainer_R.Panel1.SuspendLayout();
            this.splitContainer_R.Panel2.SuspendLayout();
            this.splitContainer_R.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // splitContainer_C
            // 
            this.splitContainer_C.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.splitContainer_C.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer_C.Location = new System.Drawing.Point(3, 3);
            this.splitContainer_C.Name = "splitContainer_C";
            this.splitContainer_C.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // splitContainer_C.Panel1
            // 
            this.splitContainer_C.Panel1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(71)))), ((int)(((byte)(71)))), ((int)(((byte)(71)))));
            this.splitContainer_C.Panel1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("splitContainer_C.Panel1.BackgroundImage")));
            this.splitContainer_C.Panel1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.splitContainer_C.Panel1.Controls.Add(this.button_Print);
            this.splitContainer_C.Panel1.Controls.Add(this.CB_Exit);
            this.splitContainer_C.Panel1.Controls.Add(this.radioButton_CB_W);
            this.splitContainer_C.Panel1.Controls.Add(this.radioButton_CB_D);
            // 
            // splitContainer_C.Panel2
            // 
            this.splitContainer_C.Panel2.Controls.Add(this.ListView_Event_CB);
            this.splitContainer_C.Size = new System.Drawing.Size(868, 614);
            this.splitContainer_C.SplitterDistance = 56;
            this.splitContainer_C.TabIndex = 11;
            // 
            // imageList1
            // 
            this.imageList1.ColorDepth = System.Windows.Forms.ColorDepth.Depth8Bit;
            this.imageList1.ImageSize = new System.Drawing.Size(1, 22);
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // radioButton_CB_W
            // 
            this.radioButton_CB_W.AutoSize = true;
            this.radioButton_CB_W.BackColor = System.Drawing.Color.Transparent;
            this.radioButton_CB_W.ForeColor = System.Drawing.Color.Black;
            this.radioButton_CB_W.Location = new System.Drawing.Point(230, 18);
            this.radioButton_CB_W.Name = "radioButton_CB_W";
            this.radioButton_CB_W.Size = new System.Drawing.Size(59, 19);
            this.radioButton_CB_W.TabIndex = 133;
            this.radioButton_CB_W.Text = "주보";
            this.radioButton_CB_W.UseVisualStyleBackColor = false;
            this.radioButton_CB_W.CheckedChanged += new System.EventHandler(this.radioButton_CB_W_CheckedChanged);
            // 
            // radioButton_CB_D
            // 
            this.radioButton_CB_D.AutoSize = true;
            this.radioButton_CB_D.BackColor = System.Drawing.Color.Transparent;
            this.radioButton_CB_D.Checked = true;
            this.radioButton_CB_D.ForeColor = System.Drawing.Color.Black;
            this.radioButton_CB_D.Location = new System.Drawing.Point(85, 18);
            this.radioButton_CB_D.Name = "radioButton_CB_D";
            this.radioButton_CB_D.Size = new System.Drawing.Size(59, 19);
            this.radioButton_CB_D.TabIndex = 132;
            this.radioButton_CB_D.TabStop = true;
            this.radioButton_CB_D.Text = "일보";
            this.radioButton_CB_D.UseVisualStyleBackColor = false;
            this.radioButton_CB_D.CheckedChanged += new System.EventHandler(this.radioButton_CB_D_CheckedChanged);
            // 
            // ListView_Event_CB
            // 
            this.ListView_Event_CB.AutoArrange = false;
            this.ListView_Event_CB.BackColor = System.Drawing.Color.LightGray;
            this.ListView_Event_CB.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader7,
            this.columnHeader6,
            this.columnHeader2,
            this.columnHeader9,
            this.columnHeader1,
            this.columnHeader3,
            this.columnHeader10,
            this.columnHeader11});
            this.ListView_Event_CB.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ListView_Event_CB.Font = new System.Drawing.Font("굴림체", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.ListView_Event_CB.FullRowSelect = true;
            this.ListView_Event_CB.GridLines = true;
            this.ListView_Event_CB.HideSelection = false;
            this.ListView_Event_CB.Location = new System.Drawing.Point(0, 0);
            this.ListView_Event_CB.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.ListView_Event_CB.Name = "ListView_Event_CB";
            this.ListView_Event_CB.Size = new System.Drawing.Size(864, 550);
            this.ListView_Event_CB.StateImageList = this.imageList1;
            this.ListView_Event_CB.TabIndex = 13;
            this.ListView_Event_CB.UseCompatibleStateImageBehavior = false;
            this.ListView_Event_CB.View = System.Windows.Forms.View.Details;
            this.ListView_Event_CB.ColumnClick += new System.Windows.Forms.ColumnClickEventHandler(this.ListView_Event_ColumnClick);
            // 
            // columnHeader7
            // 
            this.columnHeader7.Width = 0;
            // 
            // columnHeader6
            // 
            this.columnHeader6.Text = "번호";
            this.columnHeader6.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.columnHeader6.Width = 55;
            // 
            // columnHeader2
            // 
            this.columnHeader2.Text = "분전함 표찰";
            this.columnHeader2.Width = 150;
            // 
            // columnHeader9
            // 
            this.columnHeader9.Text = "분전함 위치";
            this.columnHeader9.Width = 175;
            // 
            // columnHeader1
            // 
            this.columnHeader1.Text = "현재상태";
            this.columnHeader1.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.columnHeader1.Width = 90;
            // 
            // columnHeader3
            // 
            this.columnHeader3.Text = "상세 내용";
            this.columnHeader3.Width = 180;
            // 
            // columnHeader10
            // 
            this.columnHeader10.Text = "기간";
            this.columnHeader10.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.columnHeader10.Width = 135;
            // 
            // columnHeader11
            // 
            this.columnHeader11.Text = "비고";
            this.columnHeader11.Width = 50;
            // 
            // tabControl_Main
            // 
            this.tabControl_Main.Controls.Add(this.tabPage_CB);
            this.tabControl_Main.Controls.Add(this.tabPage_BSL);
            this.tabControl_Main.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl_Main.Font = new System.Drawing.Font("굴림체", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.tabControl_Main.Location = new System.Drawing.Point(0, 0);
            this.tabControl_Main.Name = "tabControl_Main";
            this.tabControl_Main.SelectedIndex = 0;
            this.tabControl_Main.Size = new System.Drawing.Size(882, 648);
            this.tabControl_Main.TabIndex = 12;
            this.tabControl_Main.DrawItem += new System.Windows.Forms.DrawItemEventHandler(this.tabControl_Main_DrawItem);
            this.tabControl_Main.SelectedIndexChanged += new System.EventHandler(this.tabControl_Main_SelectedIndexChanged);
            // 
            // tabPage_CB
            // 
            this.tabPage_CB.Controls.Add(this.splitContainer_C);
            this.tabPage_CB.Location = new System.Drawing.Point(4, 24);
            this.tabPage_CB.Name = "tabPage_CB";
            this.tabPage_CB.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage_CB.Size = new System.Drawing.Size(874, 620);
            this.tabPage_CB.TabIndex = 0;
            this.tabPage_CB.Text = "양방향 가로등 상태";
            this.tabPage_CB.UseVisualStyleBackColor = true;
            // 
            // tabPage_BSL
            // 
            this.tabPage_BSL.Controls.Add(this.splitContainer_R);
            this.tabPage_BSL.Location = new System.Drawing.Point(4, 24);
            this.tabPage_BSL.Name = "tabPage_BSL";
            this.tabPage_BSL.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage_BSL.Size = new System.Drawing.Size(874, 620);
            this.tabPage_BSL.TabIndex = 1;
            this.tabPage_BSL.Text = "양방향 보안등 상태";
            this.tabPage_BSL.UseVisualStyleBackColor = true;
            // 
            // splitContainer_R
            // 
            this.splitContainer_R.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.splitContainer_R.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer_R.Location = new System.Drawing.Point(3, 3);
            this.splitContainer_R.Name = "splitContainer_R";
            this.splitContainer_R.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // splitContainer_R.Panel1
            // 
            this.splitContainer_R.Panel1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(81)))), ((int)(((byte)(76)))), ((int)(((byte)(100)))));
            this.splitContainer_R.Panel1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("splitContainer_R.Panel1.BackgroundImage")));
            this.splitContainer_R.Panel1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.splitContainer_R.Panel1.Controls.Add(this.listView_Temp);
            this.splitContainer_R.Panel1.Controls.Add(this.groupBox1);
            this.splitContainer_R.Panel1.Controls.Add(this.button_RPrint);
            this.splitContainer_R.Panel1.Controls.Add(this.Relay_Exit);
            this.splitContainer_R.Panel1.Controls.Add(this.radioButton_R_W);
            this.splitContainer_R.Panel1.Controls.Add(this.radioButton_R_D);
            this.splitContainer_R.Panel1.Controls.Add(this.listView_EventList);
            // 
            // splitContainer_R.Panel2
            // 
            this.splitContainer_R.Panel2.Controls.Add(this.ListView_Event_BSL);
            this.splitContainer_R.Size = new System.Drawing.Size(868, 614);
            this.splitContainer_R.SplitterDistance = 56;
            this.splitContainer_R.TabIndex = 12;
            // 
            // listView_Temp
            // 
            this.listView_Temp.Font = new System.Drawing.Font("굴림체", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.listView_Temp.Location = new System.Drawing.Point(449, 18);
            this.listView_Temp.Name = "listView_Temp";
            this.listView_Temp.Size = new System.Drawing.Size(10, 21);
            this.listView_Temp.TabIndex = 141;
            this.listView_Temp.UseCompatibleStateImageBehavior = false;
            this.listView_Temp.Visible = false;
            // 
            // groupBox1
            // 
            this.groupBox1.BackColor = System.Drawing.Color.Transparent;
            this.groupBox1.Controls.Add(this.radioButton_S);
            this.groupBox1.Controls.Add(this.radioButton_R);
            this.groupBox1.Location = new System.Drawing.Point(479, -2);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(200, 47);
            this.groupBox1.TabIndex = 140;
            this.groupBox1.TabStop = false;
            // 
            // radioButton_S
            // 
            this.radioButton_S.AutoSize = true;
            this.radioButton_S.BackColor = System.Drawing.Color.Transparent;
            this.radioButton_S.ForeColor = System.Drawing.Color.Black;
            this.radioButton_S.Location = new System.Drawing.Point(106, 18);
            this.radioButton_S.Name = "radioButton_S";
            this.radioButton_S.Size = new System.Drawing.Size(76, 19);
            this.radioButton_S.TabIndex = 142;
            this.radioButton_S.TabStop = true;
            this.radioButton_S.Text = "점멸기";
            this.radioButton_S.UseVisualStyleBackColor = false;
            this.radioButton_S.CheckedChanged += new System.EventHandler(this.radioButton_S_CheckedChanged);
            // 
            // radioButton_R
            // 
            this.radioButton_R.AutoSize = true;
            this.radioButton_R.BackColor = System.Drawing.Color.Transparent;
            this.radioButton_R.Checked = true;
            this.radioButton_R.ForeColor = System.Drawing.Color.Black;
            this.radioButton_R.Location = new System.Drawing.Point(16, 18);
            this.radioButton_R.Name = "radioButton_R";
            this.radioButton_R.Size = new System.Drawing.Size(76, 19);
            this.radioButton_R.TabIndex = 141;
            this.radioButton_R.TabStop = true;
            this.radioButton_R.Text = "중계기";
            this.radioButton_R.UseVisualStyleBackColor = false;
            this.radioButton_R.CheckedChanged += new System.EventHandler(this.radioButton_R_CheckedChanged);
            // 
            // radioButton_R_W
            // 
            this.radioButton_R_W.AutoSize = true;
            this.radioButton_R_W.BackColor = System.Drawing.Color.Transparent;
            this.radioButton_R_W.ForeColor = System.Drawing.Color.Black;
            this.radioButton_R_W.Location = new System.Drawing.Point(230, 18);
            this.radioButton_R_W.Name = "radioButton_R_W";
            this.radioButton_R_W.Size = new System.Drawing.Size(59, 19);
            this.radioButton_R_W.TabIndex = 135;
            this.radioButton_R_W.Text = "주보";
            this.radioButton_R_W.UseVisualStyleBackColor = false;
            this.radioButton_R_W.CheckedChanged += new System.EventHandler(this.radioButton_R_W_CheckedChanged);
            // 
            // radioButton_R_D
            // 
            this.radioButton_R_D.AutoSize = true;
            this.radioButton_R_D.BackColor = System.Drawing.Color.Transparent;
            this.radioButton_R_D.Checked = true;
            this.radioButton_R_D.ForeColor = System.Drawing.Color.Black;
            this.radioButton_R_D.Location = new System.Drawing.Point(85, 18);
            this.radioButton_R_D.Name = "radioButton_R_D";
            this.radioButton_R_D.Size = new System.Drawing.Size(59, 19);
            this.radioButton_R_D.TabIndex = 134;
            this.radioButton_R_D.TabStop = true;
            this.radioButton_R_D.Text = "일보";
            this.radioButton_R_D.UseVisualStyleBackColor = false;
            this.radioButton_R_D.CheckedChanged += new System.EventHandler(this.radioButton_R_D_CheckedChanged);
            // 
            // listView_EventList
            // 
            this.listView_EventList.Font = new System.Drawing.Font("굴림체", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.listView_EventList.Location = new System.Drawing.Point(690, 18);
            this.listView_EventList.Name = "listView_EventList";
            this.listView_EventList.Size = new System.Drawing.Size(10, 21);
            this.listView_EventList.TabIndex = 127;
            this.listView_EventList.UseCompatibleStateImageBehavior = false;
            this.listView_EventList.Visible = false;
            // 
            // ListView_Event_BSL
            // 
            this.ListView_Event_BSL.BackColor = System.Drawing.Color.LightGray;
            this.ListView_Event_BSL.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader5,
            this.columnHeader14,
            this.columnHeader16,
            this.columnHeader13,
            this.columnHeader4,
            this.columnHeader18,
            this.columnHeader8,
            this.columnHeader12});
            this.ListView_Event_BSL.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ListView_Event_BSL.Font = new System.Drawing.Font("굴림", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.ListView_Event_BSL.FullRowSelect = true;
            this.ListView_Event_BSL.GridLines = true;
            this.ListView_Event_BSL.HideSelection = false;
            this.ListView_Event_BSL.Location = new System.Drawing.Point(0, 0);
            this.ListView_Event_BSL.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.ListView_Event_BSL.Name = "ListView_Event_BSL";
            this.ListView_Event_BSL.Size = new System.Drawing.Size(864, 550);
            this.ListView_Event_BSL.StateImageList = this.imageList1;
            this.ListView_Event_BSL.TabIndex = 13;
            this.ListView_Event_BSL.UseCompatibleStateImageBehavior = false;
            this.ListView_Event_BSL.View = System.Windows.Forms.View.Details;
            this.ListView_Event_BSL.ColumnClick += new System.Windows.Forms.ColumnClickEventHandler(this.ListView_Event_ColumnClick);
            // 
            // columnHeader5
            // 
            this.columnHeader5.Width = 0;
            // 
            // columnHeader14
            // 
            this.columnHeader14.Text = "중계기";
            this.columnHeader14.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.columnHeader14.Width = 67;
            // 
            // columnHeader16
            // 
            this.columnHeader16.Text = "점멸기";
            this.columnHeader16.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.columnHeader16.Width = 73;
            // 
            // columnHeader13
            // 
            this.columnHeader13.Text = "중계기 표찰";
            this.columnHeader13.Width = 190;
            // 
            // columnHeader4
            // 
            this.columnHeader4.Text = "현재상태";
            this.columnHeader4.Width = 100;
            // 
            // columnHeader18
            // 
            this.columnHeader18.Text = "상세 내용";
            this.columnHeader18.Width = 230;
            // 
            // columnHeader8
            // 
            this.columnHeader8.Text = "기간";
            this.columnHeader8.Width = 130;
            // 
            // columnHeader12
            // 
            this.columnHeader12.Text = "비고";
            this.columnHeader12.Width = 55;
            // 
            // printPreviewDialog_LV
            // 
            this.printPreviewDialog_LV.AutoScrollMargin = new System.Drawing.Size(0, 0);
            this.printPreviewDialog_LV.AutoScrollMinSize = new System.Drawing.Size(0, 0);
            this.printPreviewDialog_LV.ClientSize = new System.Drawing.Size(400, 300);
            this.printPreviewDialog_LV.Document = this.printDocument_LV;
            this.printPreviewDialog_LV.Enabled = true;
            this.printPreviewDialog_LV.Icon = ((System.Drawing.Icon)(resources.GetObject("printPreviewDialog_LV.Icon")));
            this.printPreviewDialog_LV.Name = "printPreviewDialog_LV";
            this.printPreviewDialog_LV.Visible = false;
            // 
            // printDialog_LV
            // 
            this.printDialog_LV.Document = this.printDocument_LV;
            this.printDialog_LV.UseEXDialog = true;
            // 
            // pageSetupDialog_LV
            // 
            this.pageSetupDialog_LV.Document = this.printDocument_LV;
            // 
            // button_Print
            // 
            this.button_Print.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.button_Print.BackgroundImage = global::EventProc.Properties.Resources.print;
            this.button_Print.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.button_Print.Cursor = System.Windows.Forms.Cursors.Hand;
            this.button_Print.Dock = System.Windows.Forms.DockStyle.Right;
            this.button_Print.Font = new System.Drawing.Font("굴림체", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.button_Print.ForeColor = System.Drawing.Color.Black;
            this.button_Print.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.button_Print.Location = new System.Drawing.Point(711, 0);
            this.button_Print.Name = "button_Print";
            this.button_Print.Size = new System.Drawing.Size(79, 52);
            this.button_Print.TabIndex = 135;
            this.button_Print.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.button_Print.UseVisualStyleBackColor = false;
            this.button_Print.Click += new System.EventHandler(this.button_Print_Click);
            // 
            // CB_Exit
            // 
            this.CB_Exit.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("CB_Exit.BackgroundImage")));
            this.CB_Exit.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.CB_Exit.Cursor = System.Windows.Forms.Cursors.Hand;
            this.CB_Exit.Dock = System.Windows.Forms.DockStyle.Right;
            this.CB_Exit.Font = new System.Drawing.Font("굴림체", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.CB_Exit.ForeColor = System.Drawing.Color.Black;
            this.CB_Exit.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.CB_Exit.ImageList = this.imageList1;
            this.CB_Exit.Location = new System.Drawing.Point(790, 0);
            this.CB_Exit.Name = "CB_Exit";
            this.CB_Exit.Size = new System.Drawing.Size(74, 52);
            this.CB_Exit.TabIndex = 134;
            this.CB_Exit.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.CB_Exit.UseVisualStyleBackColor = true;
            this.CB_Exit.Click += new System.EventHandler(this.CB_Exit_Click);
            // 
            // button_RPrint
            // 
            this.button_RPrint.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.button_RPrint.BackgroundImage = global::EventProc.Properties.Resources.print;
            this.button_RPrint.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.button_RPrint.Cursor = System.Windows.Forms.Cursors.Hand;
            this.button_RPrint.Dock = System.Windows.Forms.DockStyle.Right;
            this.button_RPrint.Font = new System.Drawing.Font("굴림체", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.button_RPrint.ForeColor = System.Drawing.Color.Black;
            this.button_RPrint.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.button_RPrint.Location = new System.Drawing.Point(711, 0);
            this.button_RPrint.Name = "button_RPrint";
            this.button_RPrint.Size = new System.Drawing.Size(79, 52);
            this.button_RPrint.TabIndex = 138;
            this.button_RPrint.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.button_RPrint.UseVisualStyleBackColor = false;
            this.button_RPrint.Click += new System.EventHandler(this.button_RPrint_Click);
            // 
            // Relay_Exit
            // 
            this.Relay_Exit.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("Relay_Exit.BackgroundImage")));
            this.Relay_Exit.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Relay_Exit.Cursor = System.Windows.Forms.Cursors.Hand;
            this.Relay_Exit.Dock = System.Windows.Forms.DockStyle.Right;
            this.Relay_Exit.Font = new System.Drawing.Font("굴림체", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.Relay_Exit.ForeColor = System.Drawing.Color.Black;
            this.Relay_Exit.Location = new System.Drawing.Point(790, 0);
            this.Relay_Exit.Name = "Relay_Exit";
            this.Relay_Exit.Size = new System.Drawing.Size(74, 52);
            this.Relay_Exit.TabIndex = 136;
            this.Relay_Exit.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.Relay_Exit.UseVisualStyleBackColor = true;
            this.Relay_Exit.Click += new System.EventHandler(this.Relay_Exit_Click);
            // 
            // EventPrint
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(237)))), ((int)(((byte)(237)))));
            this.ClientSize = new System.Drawing.Size(882, 648);
            this.Controls.Add(this.tabControl_Main);
            this.DoubleBuffered = true;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "EventPrint";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "장비별 일보주보 인쇄";
            this.Load += new System.EventHandler(this.StatusLIst_Load);
            this.splitContainer_C.Panel1.ResumeLayout(false);
            this.splitContainer_C.Panel1.PerformLayout();
            this.splitContainer_C.Panel2.ResumeLayout(false);
            this.splitContainer_C.ResumeLayout(false);
            this.tabControl_Main.ResumeLayout(false);
            this.tabPage_CB.ResumeLayout(false);
            this.tabPage_BSL.ResumeLayout(false);
            this.splitContainer_R.Panel1.ResumeLayout(false);
            this.splitContainer_R.Panel1.PerformLayout();
            this.splitContainer_R.Panel2.ResumeLayout(false);
            this.splitContainer_R.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);

        }
		#endregion
	}
}
