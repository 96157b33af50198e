/*
 * Searches the event log for one equipment type and lists the matching rows in a grid on the form.
 * The constructor shows or hides a tab based on a registry key and shapes the filter controls for
 * one of two modes (1 or 2), keeping the mode in G_type. Select_eventlist builds a SQL WHERE
 * string from the text box, date pickers and check boxes, and first calls Check_Index_Count to set
 * a lower bound on the [index] column. It runs the query into the hidden listView_EventList, then
 * filters those rows in memory and copies five columns into ListView_Event_CB. Each query opens
 * the database, selects, copies the rows into a ListView and closes it again, in that order.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using selreTecDB_Proc;
using PrintableListView;
using CommonFunction;
using System.Drawing.Printing;

namespace EventProc
{
    public partial class EventProcMain : Form
    {
        /// <summary>
        /// Database helper shared by every query here. It is set up in the constructor. Each use
        /// follows the same order: OpenDatabase, SelectCommand, DisplayList into a ListView, then
        /// CloseDatabase.
        /// </summary>
        selreTecDB Class_selreTecDB;
        CommonClass COMMONMODULE = new CommonClass();

        /// <summary>
        /// Supplies the table name, the column list and ColumnNameArr. ColumnNameArr is indexed by
        /// position, so the numbers used in Select_eventlist (1, 2, 4, 5, 12, 14 and so on) depend
        /// on its column order.
        /// </summary>
        Event_TABLE DB_Event = new Event_TABLE();
        selretec.SELRIBEX_CONTROL MyControl = new selretec.SELRIBEX_CONTROL();

        /// <summary>
        /// Mode passed to the constructor and read again by Select_eventlist. Value 1 hides the
        /// fault groups and excludes three report types. Value 2 forces the REPORT1 box on and adds
        /// a column 14 condition.
        /// </summary>
        int G_type = 0;
        /// <summary>
        /// Lower bound for [index] in the CB query. Check_Index_Count sets it, and Select_eventlist
        /// reads it right after.
        /// </summary>
        int max_Event_Index = 0;
        /// <summary>
        /// The same kind of lower bound for the IOT_Spole_Eventlist table, set by the
        /// Check_Index_Count_IS overloads.
        /// </summary>
        int max_Event_Index_IS = 0;

        string LOGIN_NAME = "";
        private PrintableListView.PrintableListView m_list = new PrintableListView.PrintableListView();

        private IContainer components = null;

        private ToolStrip toolStrip1;
        private ToolStripSeparator toolStripSeparator14;
        private SplitContainer splitContainer_C;
        private ListView ListView_Event_CB;
        private Button CB_button_Search;
        private TextBox textBox_CBID;
        private Label label1;
        private DateTimePicker dateTimePicker_DateT_CB;
        private DateTimePicker dateTimePicker_DateF_CB;
        private GroupBox groupBox_OP;
        private CheckBox checkBox_CB_CMD;
        private CheckBox checkBox_CB_SETUP;
        private GroupBox groupBox_POLE;
        private ColumnHeader columnHeader6;
        private ColumnHeader columnHeader8;
        private ColumnHeader columnHeader1;
        private ColumnHeader columnHeader3;
        private CheckBox checkBox_CB_SearchDate;
        private ToolStripDropDownButton Save_toolStripButton;
        private ToolStripButton Exit_toolStripButton;
        private ToolStripSeparator toolStripSeparator_B;
        private ToolStripButton View_toolStripButton;
        private ToolStripButton Del_toolStripButton;
        private SaveFileDialog saveFileDialog1;
        private TabControl tabControl_Main;
        private TabPage tabPage_CB;
        private TabPage tabPage_BSL;
        private SplitContainer splitContainer_R;
        private ListView ListView_Event_BSL;
        private ColumnHeader columnHeader12;
        private ColumnHeader columnHeader13;
        private ColumnHeader columnHeader14;
        private ColumnHeader columnHeader16;
        private ColumnHeader columnHeader18;
        private CheckBox checkBox_CB_TEST;
        private GroupBox groupBox_RELAY;
        private CheckBox checkBox_BSL2;
        private CheckBox checkBox_BSL_SearchDate;
        private GroupBox groupBox_SPOLE;
        private CheckBox checkBox_BSLErr3;
        private CheckBox checkBox_BSLErr8;
        private CheckBox checkBox_BSLErr1;
        private CheckBox checkBox_BSLErr6;
        private CheckBox checkBox_BSLErr5;
        private GroupBox groupBox_OP_R;
        private CheckBox checkBox_BSL_REPORT;
        private CheckBox checkBox_BSL_TEST;
        private CheckBox checkBox_BSL_CMD;
        private CheckBox checkBox_BSL_SETUP;
        private DateTimePicker dateTimePicker_DateT_BSL;
        private DateTimePicker dateTimePicker_DateF_BSL;
        private TextBox textBox_RelayID;
        private Label label2;
        private CheckBox checkBox_BSLErr4;
        private GroupBox groupBox_CB;
        private CheckBox checkBox_CB7;
        private CheckBox checkBox_CB4;
        private CheckBox checkBox_CB1;
        private CheckBox checkBox_CB3;
        private CheckBox checkBox_CB8;
        private CheckBox checkBox_CB2;
        private CheckBox checkBox_CBErr2;
        private CheckBox checkBox_CBErr7;
        private CheckBox checkBox_CBErr4;
        private CheckBox checkBox_CBErr5;
        private CheckBox checkBox_CBErr6;
        private CheckBox checkBox_CBErr3;
        private CheckBox checkBox_CBErr1;
        private CheckBox checkBox_CB_REPORT1;
        private CheckBox checkBox_BSLErr2;
        /// <summary>
        /// Hidden staging list that receives whole query rows. The SubItems numbers in
        /// Select_eventlist's copy loop are positions in DB_Event.ColumnNAMES.
        /// </summary>
        private ListView listView_EventList;
        private GroupBox groupBox_ERR;
        private ColumnHeader columnHeader5;
        private ColumnHeader columnHeader7;
        private Button button_CB_Init;
        private Panel panel_BTN_BSL;
        private Button button_BSL_Init;
        private Button BSL_button_Search;
        private GroupBox groupBox_ERR_R;
        private CheckBox checkBox_BSL4;
        private CheckBox checkBox_BSLErr7;
        private PrintPreviewDialog printPreviewDialog_LV;
        private PrintDialog printDialog_LV;
        private PrintDocument printDocument_LV;
        private PageSetupDialog pageSetupDialog_LV;
        private ToolStripMenuItem Excel_ToolStripMenuItem;
        private ToolStripMenuItem Prt_ToolStripMenuItem;
        private ToolStripSeparator toolStripSeparator1;
        private CheckBox checkBox_BSLErr9;
        private ToolStripButton toolStripButton_Order;
        private ToolStripSeparator toolStripSeparator2;
        private ToolStripLabel toolStripLabel1;
        private ImageList imageList1;
        private Panel panel_BTN;
        private GroupBox groupBox_CBLINE;
        private CheckBox checkBox_CBLINE_Err1;
        private CheckBox checkBox_CBLINE_Err3;
        private CheckBox checkBox_CBLINE_Err2;
        private GroupBox groupBox_Display;
        private CheckBox checkBox_D3;
        private CheckBox checkBox_D2;
        private GroupBox groupBox_Display2;
        private CheckBox checkBox_D2_4;
        private CheckBox checkBox_D2_3;
        private CheckBox checkBox_D2_2;
        private CheckBox checkBox_D2_1;
        private GroupBox groupBox_View;
        private CheckBox checkBox_View;
        private ToolStripMenuItem ToolStripMenuItem_DWPrint;
        /// <summary>
        /// Scratch list that receives the single MAX([index]) value. Each Check_Index_Count variant
        /// clears it first, so an earlier result is never read back.
        /// </summary>
        private ListView check_Index_List;
        private CheckBox checkBox_CB_REPORT5;
        private CheckBox checkBox_CB_REPORT4;
        private CheckBox checkBox_CB_REPORT3;
        private CheckBox checkBox_CB_REPORT2;
        private TabPage tabPage_ISpole;
        private SplitContainer splitContainerI;
        private Panel panel1;
        private Button button_ISpole_Init;
        private Button ISpole_button_Search;
        private GroupBox groupBox3;
        private CheckBox checkBox_IS_REPORT5;
        private CheckBox checkBox_IS_REPORT4;
        private CheckBox checkBox_IS_REPORT3;
        private CheckBox checkBox_IS_REPORT2;
        private CheckBox checkBox_IS_REPORT1;
        private CheckBox checkBox_IS_SearchDate;
        private GroupBox groupBox7;
        private CheckBox checkBox_IS_TEST;
        private CheckBox checkBox_IS_CMD;
        private CheckBox checkBox_IS_SETUP;
        private DateTimePicker dateTimePicker_DateT_IS;
        private DateTimePicker dateTimePicker_DateF_IS;
        private TextBox textBox_ISID;
        private Label label3;
        private ListView ListView_Event_IS;
        private ColumnHeader columnHeader2;
        private ColumnHeader columnHeader4;
        private ColumnHeader columnHeader9;
        private ColumnHeader columnHeader10;
        private ColumnHeader columnHeader11;
        private GroupBox groupBox_IS_S;
        private CheckBox checkBox_IS_7;
        private CheckBox checkBox_IS_6;
        private CheckBox checkBox_IS_4;
        private CheckBox checkBox_IS_3;
        private CheckBox checkBox_IS_5;
        private CheckBox checkBox_IS_2;
        private CheckBox checkBox_IS_1;
        private GroupBox groupBox_IS;
        private CheckBox checkBox_IS6;
        private CheckBox checkBox_IS7;
        private CheckBox checkBox_IS4;
        private CheckBox checkBox_IS5;
        private CheckBox checkBox_IS2;
        private CheckBox checkBox_IS1;
        private CheckBox checkBox_IS3;
        private GroupBox groupBox1;
        private CheckBox checkBox_IS_NHistory;
        private CheckBox checkBox_IS_History;

        /// <summary>
        /// type picks the layout: 1 and 2 each hide and move groups and pre-check boxes, and any
        /// other value leaves the designer layout. The database settings are assigned before
        /// anything else, so queries started later from this form have a connection to open.
        /// </summary>
        public EventProcMain(int type)
        {
            InitializeComponent();

            Class_selreTecDB = new selreTecDB();

            Class_selreTecDB.selreTecDB_InitDatabase = COMMONMODULE.DBInformation();

            // The registry value removes one tab. "1" drops the BSL tab and "2" drops the CB tab;
            // any other value keeps both. The key is read twice, once per comparison.
            if (selretec.RegistryClass.GGetRegistryKey((int)selretec.eCL_KEY.eCL_TYPE) == "1")
            {
                this.tabControl_Main.TabPages.Remove(this.tabPage_BSL);
            }
            else if (selretec.RegistryClass.GGetRegistryKey((int)selretec.eCL_KEY.eCL_TYPE) == "2")
            {
                this.tabControl_Main.TabPages.Remove(this.tabPage_CB);
            }
            // All three tabs start with date filtering on. The pickers' "to" values are left
            // unchanged.
            checkBox_CB_SearchDate.Checked = true;
            // Subtracting 23:59:59 sets the default start to almost a day earlier. For example,
            // now at 10:00:00 gives a start of 10:00:01 the previous day. The query then uses only
            // the date part.
            TimeSpan ts = new TimeSpan(23, 59, 59);

            dateTimePicker_DateF_CB.Value = DateTime.Now.Subtract(ts);

            checkBox_BSL_SearchDate.Checked = true;
            dateTimePicker_DateF_BSL.Value = DateTime.Now.Subtract(ts);

            checkBox_IS_SearchDate.Checked = true;
            dateTimePicker_DateF_IS.Value = DateTime.Now.Subtract(ts);

            // Stored for Select_eventlist, which re-applies the mode-2 REPORT1 lock on each
            // search.
            G_type = type;

            // Mode 1 hides the fault and pole groups on both CB and BSL tabs and shrinks the top
            // panes to 120. The window caption is set, and the word "이벤트" in the three toolbar
            // button captions is replaced.
            if (type == 1)
            {
                groupBox_View.Visible = false;

                this.Text = "작동 상태";
                this.Save_toolStripButton.Text = Save_toolStripButton.Text.Replace("이벤트", "작동상태");
                this.View_toolStripButton.Text = View_toolStripButton.Text.Replace("이벤트", "작동상태");
                this.Del_toolStripButton.Text = Del_toolStripButton.Text.Replace("이벤트", "작동상태");
                this.groupBox_ERR.Visible = false;
                this.groupBox_CB.Visible = false;
                this.groupBox_POLE.Visible = false;
                this.splitContainer_C.SplitterDistance = 120;

                this.groupBox_ERR_R.Visible = false;
                this.groupBox_RELAY.Visible = false;
                this.groupBox_SPOLE.Visible = false;
                this.splitContainer_R.SplitterDistance = 120;

                // Centres the button panel vertically in the shrunken top pane. For example, with
                // a distance of 120 and a panel height of 60, Y = (120 - 60) / 2 = 30.
                this.panel_BTN.Location = new Point(this.panel_BTN.Location.X, (this.splitContainer_C.SplitterDistance - this.panel_BTN.Height) / 2);
                this.panel_BTN_BSL.Location = new Point(this.panel_BTN_BSL.Location.X, (this.splitContainer_R.SplitterDistance - this.panel_BTN_BSL.Height) / 2);

                this.groupBox_CBLINE.Visible = false;
            }
            // Mode 2 hides the operation groups and moves the CB/POLE and RELAY/SPOLE groups up
            // into their place. The top panes become 140 high, and the report boxes are checked
            // and locked.
            if (type == 2)
            {
                groupBox_View.Visible = false;

                this.Text = "고장 상태";
                this.Save_toolStripButton.Text = Save_toolStripButton.Text.Replace("이벤트", "고장상태");
                this.View_toolStripButton.Text = View_toolStripButton.Text.Replace("이벤트", "고장상태");
                this.Del_toolStripButton.Text = Del_toolStripButton.Text.Replace("이벤트", "고장상태");
                this.groupBox_OP.Visible = false;
                this.groupBox_ERR.Visible = false;
                // The groups are moved into groupBox_OP's position, which still holds its designer
                // coordinates even though it is hidden.
                this.groupBox_CB.Location = this.groupBox_OP.Location;
                this.groupBox_POLE.Location = new Point(this.groupBox_POLE.Location.X, this.groupBox_OP.Location.Y);
                this.splitContainer_C.SplitterDistance = 140;
                // Select_eventlist sets this again on every search in mode 2, so the box stays on
                // even if it was changed elsewhere.
                this.checkBox_CB_REPORT1.Checked = true;
                this.checkBox_CB_REPORT1.Enabled = false;

                this.groupBox_OP_R.Visible = false;
                this.groupBox_ERR_R.Visible = false;
                this.groupBox_RELAY.Location = this.groupBox_OP_R.Location;
                this.groupBox_SPOLE.Location = new Point(this.groupBox_SPOLE.Location.X, this.groupBox_OP_R.Location.Y);
                this.splitContainer_R.SplitterDistance = 140;
                this.checkBox_BSL_REPORT.Checked = true;
                this.checkBox_BSL_REPORT.Enabled = false;
                this.checkBox_BSL2.Checked = true;
                this.checkBox_BSL4.Checked = true;

                this.panel_BTN.Location = new Point(this.panel_BTN.Location.X, (this.splitContainer_C.SplitterDistance - this.panel_BTN.Height) / 2);
                this.panel_BTN_BSL.Location = new Point(this.panel_BTN_BSL.Location.X, (this.splitContainer_R.SplitterDistance - this.panel_BTN_BSL.Height) / 2);

                // Every CB status box that remains visible is pre-checked. Their OR'd conditions
                // in the report sub-filter then apply from the first search.
                this.checkBox_CB1.Checked = true;
                this.checkBox_CB2.Checked = true;
                this.checkBox_CB3.Checked = true;
                this.checkBox_CB4.Checked = true;
                this.checkBox_CB7.Checked = true;
                this.checkBox_CB8.Checked = true;

                this.checkBox_CBErr1.Visible = false;
                this.checkBox_CBErr2.Visible = false;

                this.checkBox_CBErr7.Visible = false;
                this.checkBox_CBErr3.Checked = true;
                this.checkBox_CBErr4.Checked = true;
                this.checkBox_CBErr5.Checked = true;
                this.checkBox_CBErr6.Checked = true;
                // The four remaining fault boxes take the screen positions of the checkBox_D2_1 to
                // D2_4 boxes. groupBox_POLE is then sized to match groupBox_Display2.
                this.checkBox_CBErr3.Location = new Point(this.checkBox_D2_1.Location.X, this.checkBox_D2_1.Location.Y);
                this.checkBox_CBErr4.Location = new Point(this.checkBox_D2_2.Location.X, this.checkBox_D2_2.Location.Y);
                this.checkBox_CBErr5.Location = new Point(this.checkBox_D2_3.Location.X, this.checkBox_D2_3.Location.Y);
                this.checkBox_CBErr6.Location = new Point(this.checkBox_D2_4.Location.X, this.checkBox_D2_4.Location.Y);

                this.groupBox_POLE.Size = new Size(this.groupBox_Display2.Size.Width, this.groupBox_Display2.Size.Height);

                // The line group is sized like groupBox_Display. Err2 and Err3 take the spots of
                // checkBox_D2 and checkBox_D3, with Err1 hidden.
                this.groupBox_CBLINE.Size = new Size(this.groupBox_Display.Size.Width, this.groupBox_Display.Size.Height);
                this.checkBox_CBLINE_Err1.Visible = false;
                this.checkBox_CBLINE_Err2.Location = new Point(this.checkBox_D2.Location.X, this.checkBox_D2.Location.Y);
                this.checkBox_CBLINE_Err3.Location = new Point(this.checkBox_D3.Location.X, this.checkBox_D3.Location.Y);

                this.groupBox_CBLINE.Location = new System.Drawing.Point(this.groupBox_Display.Location.X, this.groupBox_POLE.Location.Y);

                this.checkBox_BSLErr1.Visible = false;
                this.checkBox_BSLErr2.Visible = false;
                this.checkBox_BSLErr3.Visible = false;

                this.checkBox_BSLErr4.Checked = true;
                this.checkBox_BSLErr5.Checked = true;
                this.checkBox_BSLErr6.Checked = true;
                this.checkBox_BSLErr7.Checked = true;
                this.checkBox_BSLErr8.Checked = true;
                this.checkBox_BSLErr9.Checked = true;
                // A chained assignment. Both line-fault boxes start checked, so the copy loop
                // keeps only rows whose column 14 text holds a "1" or a "2".
                this.checkBox_CBLINE_Err2.Checked = this.checkBox_CBLINE_Err3.Checked = true;

                this.checkBox_BSLErr9.Location = new Point(this.checkBox_BSLErr3.Location.X, this.checkBox_BSLErr3.Location.Y);

                // The extra print menu item is made visible only in mode 2.
                this.ToolStripMenuItem_DWPrint.Visible = true;
            }
        }

        /// <summary>
        /// Any selection change enables delete, view and order on the toolbar.
        /// </summary>
        private void ListView_Event_SelectedIndexChanged(object sender, EventArgs e)
        {
            Del_toolStripButton.Enabled = View_toolStripButton.Enabled = true;
            toolStripButton_Order.Enabled = true;
        }
        /// <summary>
        /// Sets max_Event_Index from MAX([index]) over the whole eventlist table. A result above
        /// 2,000,000 loses 1,000,000: for example, 2,500,000 gives 1,500,000. Any other number,
        /// such as 1,500,000, gives 0, and so does an empty result. If no row comes back at all,
        /// the starting value 1 is kept. int.Parse throws on text that is not a whole number.
        /// </summary>
        private void Check_Index_Count()
        {
            this.check_Index_List.Items.Clear();

            string TblName = "eventlist";
            string TblField = "MAX([index])";
            string TblWhere = "";

            int index = 1;

            Class_selreTecDB.selreTecDB_OpenDatabase();
            Class_selreTecDB.selreTecDB_SelectCommand(TblName, TblField, TblWhere);
            Class_selreTecDB.selreTecDB_DisplayList(this.check_Index_List, 0);
            Class_selreTecDB.selreTecDB_CloseDatabase();

            // DisplayList puts the MAX value into the first cell of the first row. An empty cell
            // means the table had no rows to aggregate.
            if (check_Index_List.Items.Count > 0)
            {
                if (check_Index_List.Items[0].SubItems[0].Text != "")
                {
                    index = int.Parse(check_Index_List.Items[0].SubItems[0].Text);
                    if (index > 2000000)
                    {
                        index -= 1000000;
                    }
                    else
                    {
                        index = 0;
                    }
                }
                else
                {
                    index = 0;
                }
            }

            max_Event_Index = index;
        }
        /// <summary>
        /// Same rule as the overload above, but the MAX only counts rows whose Event_Time is at or
        /// before start_date. Select_eventlist passes the "from" date string, so the bound is taken
        /// from events up to the start of the searched range.
        /// </summary>
        private void Check_Index_Count(string start_date)
        {
            this.check_Index_List.Items.Clear();

            string TblName = "eventlist";
            string TblField = "MAX([index])";
            // Event_Time is compared with the text date as given. Select_eventlist passes it in
            // "yyyy-MM-dd HH:mm:ss" form.
            string TblWhere = "Event_Time" + " <= '" + start_date + "'";

            int index = 1;

            Class_selreTecDB.selreTecDB_OpenDatabase();
            Class_selreTecDB.selreTecDB_SelectCommand(TblName, TblField, TblWhere);
            Class_selreTecDB.selreTecDB_DisplayList(this.check_Index_List, 0);
            Class_selreTecDB.selreTecDB_CloseDatabase();

            if (check_Index_List.Items.Count > 0)
            {
                if (check_Index_List.Items[0].SubItems[0].Text != "")
                {
                    index = int.Parse(check_Index_List.Items[0].SubItems[0].Text);
                    if (index > 2000000)
                    {
                        index -= 1000000;
                    }
                    else
                    {
                        index = 0;
                    }
                }
                else
                {
                    index = 0;
                }
            }

            max_Event_Index = index;
        }

        /// <summary>
        /// Same calculation as Check_Index_Count, but over IOT_Spole_Eventlist, storing into
        /// max_Event_Index_IS. For example, a maximum of 3,200,000 gives 2,200,000.
        /// </summary>
        private void Check_Index_Count_IS()
        {
            this.check_Index_List.Items.Clear();

            string TblName = "IOT_Spole_Eventlist";
            string TblField = "MAX([index])";
            string TblWhere = "";

            int index = 1;

            Class_selreTecDB.selreTecDB_OpenDatabase();
            Class_selreTecDB.selreTecDB_SelectCommand(TblName, TblField, TblWhere);
            Class_selreTecDB.selreTecDB_DisplayList(this.check_Index_List, 0);
            Class_selreTecDB.selreTecDB_CloseDatabase();

            if (check_Index_List.Items.Count > 0)
            {
                if (check_Index_List.Items[0].SubItems[0].Text != "")
                {
                    index = int.Parse(check_Index_List.Items[0].SubItems[0].Text);
                    if (index > 2000000)
                    {
                        index -= 1000000;
                    }
                    else
                    {
                        index = 0;
                    }
                }
                else
                {
                    index = 0;
                }
            }

            max_Event_Index_IS = index;
        }
        /// <summary>
        /// The dated variant for IOT_Spole_Eventlist, which bounds the MAX by Event_Time &lt;=
        /// start_date before the same 2,000,000 / 1,000,000 rule.
        /// </summary>
        private void Check_Index_Count_IS(string start_date)
        {
            this.check_Index_List.Items.Clear();

            string TblName = "IOT_Spole_Eventlist";
            string TblField = "MAX([index])";
            string TblWhere = "Event_Time" + " <= '" + start_date + "'";

            int index = 1;

            Class_selreTecDB.selreTecDB_OpenDatabase();
            Class_selreTecDB.selreTecDB_SelectCommand(TblName, TblField, TblWhere);
            Class_selreTecDB.selreTecDB_DisplayList(this.check_Index_List, 0);
            Class_selreTecDB.selreTecDB_CloseDatabase();

            if (check_Index_List.Items.Count > 0)
            {
                if (check_Index_List.Items[0].SubItems[0].Text != "")
                {
                    index = int.Parse(check_Index_List.Items[0].SubItems[0].Text);
                    if (index > 2000000)
                    {
                        index -= 1000000;
                    }
                    else
                    {
                        index = 0;
                    }
                }
                else
                {
                    index = 0;
                }
            }

            max_Event_Index_IS = index;
        }
        /// <summary>
        /// Builds the filter as text, using empty groups and leading connectors as placeholders,
        /// and then strips them with Replace calls. For example, with no ID, no date and only SETUP
        /// checked, the result is "C1 = 'C' AND ([index] &gt;= N AND (C2 = '설정명령'))", where C1 and
        /// C2 stand for ColumnNameArr[1] and [2]. The rows are then filtered again in memory before
        /// display.
        /// </summary>
        public void Select_eventlist()
        {
            this.Cursor = Cursors.WaitCursor;

            this.listView_EventList.Items.Clear();
            string TblFilter = "";
            string and = " AND ";
            string or = " OR ";

            // The mode-2 lock on REPORT1 is re-applied here, so the report branch below always
            // runs in that mode.
            if (this.G_type == 2)
            {
                this.checkBox_CB_REPORT1.Checked = true; //상태보고
                this.checkBox_CB_REPORT1.Enabled = false;
            }
            TblFilter = DB_Event.ColumnNameArr[1] + " = '" + "C" + "'";
            TblFilter = TblFilter + and + "(";
            if (!string.IsNullOrEmpty(this.textBox_CBID.Text))
            {
                // Single quotes in the ID are doubled so that the SQL string literal stays closed
                // around the typed text.
                TblFilter = TblFilter + and + DB_Event.ColumnNameArr[5] + " = '" + this.textBox_CBID.Text.Replace("'", "''") + "'";
            }
            if (this.checkBox_CB_SearchDate.Checked)
            {
                DateTime from = COMMONMODULE.Convert_ToDateTime(dateTimePicker_DateF_CB.Text);
                // The range runs from 00:00:00 on the from-day to 23:59:59 on the to-day. The
                // range is inclusive, and only the date part of each picker is used.
                string fromdate = string.Format("{0:0000}-{1:00}-{2:00} 00:00:00", from.Year, from.Month, from.Day);

                DateTime to = COMMONMODULE.Convert_ToDateTime(dateTimePicker_DateT_CB.Text);
                string todate = string.Format("{0:0000}-{1:00}-{2:00} 23:59:59", to.Year, to.Month, to.Day);

                TblFilter = TblFilter + and + String.Format("({0} >= '{1}' AND {0} <= '{2}')",
                DB_Event.ColumnNameArr[4], fromdate, todate);

                this.Check_Index_Count(fromdate);
            }
            else
            {
                this.Check_Index_Count();
            }

            // The [index] bound is always added. If the MAX call found no rows it stays 1, and if
            // the maximum was 2,000,000 or less it is 0, so then it filters out nothing in
            // practice.
            TblFilter = TblFilter + and + "[index] >= " + this.max_Event_Index.ToString();

            TblFilter = TblFilter + and + "(";
            TblFilter += (this.checkBox_CB_SETUP.Checked ? or + DB_Event.ColumnNameArr[2] + " = '설정명령'" : "");
            TblFilter += (this.checkBox_CB_CMD.Checked ? or + DB_Event.ColumnNameArr[2] + " = '제어명령'" : "");
            TblFilter += (this.checkBox_CB_TEST.Checked ? or + DB_Event.ColumnNameArr[2] + " = '점검명령'" : "");

            //운전상태인 경우, 리포트는 제외
            if (this.G_type == 1)
            {
                // In operating-state mode, a term excluding the three report types is AND'd
                // inside the command group. With command types ticked it changes nothing; with
                // none it keeps every other row. Reports only appear through the report branch
                // below, OR'd in the same group.
                TblFilter += and;
                TblFilter += "(";
                TblFilter = TblFilter + DB_Event.ColumnNameArr[2] + " <> '상태보고'";
                TblFilter += and;
                TblFilter = TblFilter + DB_Event.ColumnNameArr[2] + " <> '응답보고'";
                TblFilter += and;
                TblFilter = TblFilter + DB_Event.ColumnNameArr[2] + " <> '정기보고'";
                TblFilter += ")";
            }

            // Turns "( OR x" into "(x". If no command box is checked, the group stays empty, "(",
            // for now.
            TblFilter = TblFilter.Replace("(" + or, "(");


            // The report branch adds " OR ((report types) AND (status flags))" inside the
            // still-open command group. The result reads "(commands OR ((reports) AND (flags)))".
            if ((this.checkBox_CB_REPORT1.Checked || this.checkBox_CB_REPORT2.Checked || this.checkBox_CB_REPORT3.Checked || this.checkBox_CB_REPORT4.Checked|| this.checkBox_CB_REPORT5.Checked))
            {
                string sub_Where = "";

                TblFilter = TblFilter + or + "(";
                // fg marks that a report condition has already been written, so the next one is
                // preceded by " OR ". The effect is the same as joining the checked report types
                // with OR.
                int fg = 0;
                TblFilter += "(";

                if (this.checkBox_CB_REPORT1.Checked)
                {
                    TblFilter = TblFilter + DB_Event.ColumnNameArr[2] + " = '상태보고'";
                    fg = 1;
                }
                if (this.checkBox_CB_REPORT2.Checked)
                {
                    if (fg == 1) { fg = 0; TblFilter += or; }

                    TblFilter = TblFilter + DB_Event.ColumnNameArr[2] + " = '응답보고'";
                    fg = 1;
                }
                if (this.checkBox_CB_REPORT3.Checked)
                {
                    if (fg == 1) { fg = 0; TblFilter += or; }

                    TblFilter = TblFilter + DB_Event.ColumnNameArr[2] + " = '제어보고'";
                    fg = 1;
                }
                if (this.checkBox_CB_REPORT4.Checked)
                {
                    if (fg == 1) { fg = 0; TblFilter += or; }

                    TblFilter = TblFilter + DB_Event.ColumnNameArr[2] + " = '정기보고'";
                    fg = 1;
                }
                if (this.checkBox_CB_REPORT5.Checked)
                {
                    if (fg == 1) { fg = 0; TblFilter += or; }

                    TblFilter = TblFilter + DB_Event.ColumnNameArr[2] + " = '이벤트보고'";
                }
                TblFilter += ")";

                sub_Where = sub_Where + and + "(";
                sub_Where += (this.checkBox_CB1.Checked ? or + DB_Event.ColumnNameArr[19] + " = " + false.ToString() : "");
                sub_Where += (this.checkBox_CB2.Checked ? or + DB_Event.ColumnNameArr[12] + " = " + false.ToString() : "");
                sub_Where += (this.checkBox_CB3.Checked ? or + DB_Event.ColumnNameArr[16] + " = " + false.ToString() : "");
                sub_Where += (this.checkBox_CB4.Checked ? or + DB_Event.ColumnNameArr[17] + " = " + false.ToString() : "");

                // CB7, CB8 and the Err boxes match columns equal to True, while CB1 to CB4 match
                // their columns equal to False. Err1 and Err2 test the same column 26 for True and
                // False.
                sub_Where += (this.checkBox_CB7.Checked ? or + DB_Event.ColumnNameArr[22] + " = " + true.ToString() : "");
                sub_Where += (this.checkBox_CB8.Checked ? or + DB_Event.ColumnNameArr[21] + " = " + true.ToString() : "");

                sub_Where += (this.checkBox_CBErr1.Checked ? or + DB_Event.ColumnNameArr[26] + " = " + true.ToString() : "");
                sub_Where += (this.checkBox_CBErr2.Checked ? or + DB_Event.ColumnNameArr[26] + " = " + false.ToString() : "");
                sub_Where += (this.checkBox_CBErr3.Checked ? or + DB_Event.ColumnNameArr[27] + " = " + true.ToString() : "");
                sub_Where += (this.checkBox_CBErr4.Checked ? or + DB_Event.ColumnNameArr[28] + " = " + true.ToString() : "");
                sub_Where += (this.checkBox_CBErr5.Checked ? or + DB_Event.ColumnNameArr[29] + " = " + true.ToString() : "");
                sub_Where += (this.checkBox_CBErr6.Checked ? or + DB_Event.ColumnNameArr[30] + " = " + true.ToString() : "");
                sub_Where += (this.checkBox_CBErr7.Checked ? or + DB_Event.ColumnNameArr[31] + " = " + true.ToString() : "");

                sub_Where += ")";

                sub_Where = sub_Where.Replace(and + "()", "");
                sub_Where = sub_Where.Replace("(" + or, "(");

                TblFilter = TblFilter + sub_Where;

                TblFilter = TblFilter + ")";
            }

            // Handles the case where no command type was checked but reports were: "( OR (("
            // becomes "(((", so the report branch opens the group.
            TblFilter = TblFilter.Replace("(" + or, "(");
            TblFilter = TblFilter + ")";

            TblFilter = TblFilter + ")";

            // The Replace runs twice because removing an empty command group such as "... AND ()"
            // can expose a second empty group in the outer one. An example is "( AND ())" when
            // there is no ID, no date and no command.
            TblFilter = TblFilter.Replace(and + "()", "");
            TblFilter = TblFilter.Replace(and + "()", "");

            // This drops the leading " AND " left inside the outer group when no ID was entered,
            // for example "( AND [index] ..." becomes "([index] ...".
            TblFilter = TblFilter.Replace("(" + and, "(");
            if (TblFilter.StartsWith(and))
                TblFilter = TblFilter.Remove(0, and.Length);

            // In mode 2, rows whose column 14 equals the all-zero eight-field text are excluded.
            // The copy loop then checks the digits inside that same text.
            if (this.G_type == 2)
            {
                TblFilter += String.Format("{0} ({1} <> '0,0,0,0,0,0,0,0')", and, DB_Event.ColumnNameArr[14]);
            }
            Class_selreTecDB.selreTecDB_OpenDatabase();

            // The newest events come first, and this order is kept in the on-screen list.
            string orderby = "event_time DESC";

            Class_selreTecDB.selreTecDB_SelectCommand(DB_Event.TableName,DB_Event.ColumnNAMES, TblFilter, orderby);
            Class_selreTecDB.selreTecDB_DisplayList(this.listView_EventList, 0);
            Class_selreTecDB.selreTecDB_CloseDatabase();

            // Sorting is switched off before the list is refilled, so the rows stay in the query's
            // event_time DESC order instead of being re-sorted as they are added.
            this.ListView_Event_CB.Sorting = SortOrder.None;

            this.ListView_Event_CB.Items.Clear();

            // This is a second, in-memory filter on the fetched rows, for conditions the SQL
            // filter does not express. Skipped rows are never copied into ListView_Event_CB.
            for (int i = 0; i < this.listView_EventList.Items.Count; i++)
            {
                ListViewItem lvi = this.listView_EventList.Items[i];

                // With REPORT1 checked, rows whose column 25 text starts with any of the four
                // listed prefixes are hidden. In mode 2 REPORT1 is always checked, so this hiding
                // always applies there.
                if (this.checkBox_CB_REPORT1.Checked && (lvi.SubItems[25].Text.StartsWith("ALL ON") || lvi.SubItems[25].Text.StartsWith("ALL OFF") || lvi.SubItems[25].Text.StartsWith("강제점등") || lvi.SubItems[25].Text.StartsWith("강제소등"))) continue;

                // Line-fault filtering reads the digits in column 14's text. Err1 hides a row
                // with a "1" or "2" anywhere, the first line included.
                if (this.checkBox_CBLINE_Err1.Checked)
                {
                    if (lvi.SubItems[14].Text.IndexOf("1") >= 0 ||
                        lvi.SubItems[14].Text.IndexOf("2") >= 0) { continue; }
                }
                else
                {
                    // When both boxes are checked, a row needs a "1" or a "2". When only one is
                    // checked, its own digit is required. For example, "0,1,0,0,0,0,0,0" with only
                    // Err3 checked has no "2", so the row is skipped.
                    if (this.checkBox_CBLINE_Err2.Checked && this.checkBox_CBLINE_Err3.Checked)
                    {
                        if (lvi.SubItems[14].Text.IndexOf("1") < 0 &&
                            lvi.SubItems[14].Text.IndexOf("2") < 0) { continue; }
                    }
                    else
                    {
                        if (this.checkBox_CBLINE_Err2.Checked && lvi.SubItems[14].Text.IndexOf("1") < 0) { continue; }
                        if (this.checkBox_CBLINE_Err3.Checked && lvi.SubItems[14].Text.IndexOf("2") < 0) { continue; }
                    }
                }

                // The visible list shows five of the fetched columns: 0, 2, 4, 5 and 25, in that
                // order.
                ListViewItem lvi_event = this.ListView_Event_CB.Items.Add(lvi.SubItems[0].Text);
                lvi_event.SubItems.Add(lvi.SubItems[2].Text);
                lvi_event.SubItems.Add(lvi.SubItems[4].Text);
                lvi_event.SubItems.Add(lvi.SubItems[5].Text);
                lvi_event.SubItems.Add(lvi.SubItems[25].Text);
            }

            // The wait cursor set at the start is only reset here. If an exception is raised
            // earlier in the method, the cursor stays as a wait cursor.
            this.Cursor = Cursors.Default;
        }
        /// <summary>
        /// The CB search button runs the full query and refills the list on each click, using the
        /// current state of the check boxes and pickers.
        /// </summary>
        private void CB_button_Search_Click(object sender, EventArgs e)
        {
            Select_eventlist();
        }
    }
}
