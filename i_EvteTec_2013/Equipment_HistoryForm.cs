/*
 * Shows one piece of equipment's ID, name and install date, and lets the user add, edit and delete
 * dated text memos for it in the Equipment_history table. The type code chooses which equipment
 * table Select_Data reads and which KINDS value the memo queries and inserts use. Type and id are
 * held in fields from construction onward. Each database step opens the shared selreTecDB object,
 * runs one command and closes it; selects pass their result to a list view, and the hidden list
 * views exist only so their cells can be read afterwards. Insert first asks IdSearch for a
 * yyMMdd_NNN number, selecting a row copies its number into a hidden box that update and delete
 * use as their condition, and every write reloads the memo list.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using CommonFunction;
using System.Text;
using System.Collections.Generic;
using SystemEnvInfo;
using System.Data.SqlClient;
using selreTecDB_Proc;

namespace i_EvteTec_2013
{
    public class Equipment_HistoryForm : System.Windows.Forms.Form
    {
        private ListView listView_History;
        private Label label1;
        private TextBox textBox_Name;
        private TextBox textBox_Memo;
        private Label label2;
        private Button button_insert;
        private Button button_new;
        private ColumnHeader columnHeader1;
        private ColumnHeader columnHeader2;
        private ColumnHeader columnHeader3;
        private Button button_update;
        private Button button_delete;
        private TextBox textBox_insertDate;
        private Label label3;
        private ImageList imageList1;
        /// <summary>
        /// Hidden list that receives the Select_Data result; only the first two cells of its first
        /// row are read.
        /// </summary>
        private ListView listView_Data;
        private ListView listView_Count;
        private DateTimePicker dateTimePicker_CInsertDate;
        /// <summary>
        /// Hidden holder for the history number of the row last selected in listView_History;
        /// Delete_Memo and Update_Memo build their condition from it.
        /// </summary>
        private TextBox textBox_history_number;
        private TextBox textBox_id;
        private Label label4;
        private Button button_Cancle;

        /// <summary>
        /// Supplies the database information that both constructors copy into Class_selreTecDB.
        /// </summary>
        private CommonFunction.CommonClass COMMONMODULE = new CommonFunction.CommonClass();
        
        /// <summary>
        /// The inline instance is replaced in each constructor, so every query runs on the instance
        /// that received COMMONMODULE.DBInformation().
        /// </summary>
        public selreTecDB Class_selreTecDB = new selreTecDB();
        
        /// <summary>
        /// Equipment kind code; C, P, B, S, V and L are the handled values, each choosing a source
        /// table in Select_Data and the KINDS value for memo rows.
        /// </summary>
        string type = "";
        /// <summary>
        /// Written into every query condition and every new memo row; it stays empty when the
        /// one-argument constructor is used.
        /// </summary>
        string id = "";

        /// <summary>
        /// Designer container; imageList1 is created inside it, so Dispose releases both.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
       
        public Equipment_HistoryForm(string _type, string _id)
        {
            InitializeComponent();

            // The database information must be set before Select_Data and Select_Memo run below,
            // because both use this instance.
            Class_selreTecDB = new selreTecDB();

            //DataBase Information
            Class_selreTecDB.selreTecDB_InitDatabase = COMMONMODULE.DBInformation();

            type = _type;
            id = _id;

            // Equipment details load before the memo list. Both queries run on the same connection
            // object, each opening and closing it.
            this.Select_Data(type, id);
            this.Select_Memo(type, id);
        }

        /// <summary>
        /// With only a type, id stays empty and neither the equipment data nor the memo list is
        /// loaded.
        /// </summary>
        public Equipment_HistoryForm(string _type)
        {
            InitializeComponent();

            Class_selreTecDB = new selreTecDB();

            //DataBase Information
            Class_selreTecDB.selreTecDB_InitDatabase = COMMONMODULE.DBInformation();
            type = _type;
        }

        /// <summary>
        /// Doubles single quotes so a value cannot close the quoted SQL literal it is placed in.
        /// Null becomes an empty string.
        /// </summary>
        private static string EscapeSql(string value)
        {
            return value == null ? "" : value.Replace("'", "''");
        }

        /// <summary>
        /// Reloads listView_History with the memos of the given kind and id, newest first. It runs
        /// at construction and again after every insert, update and delete, so the row numbers
        /// always match the current list.
        /// </summary>
        private void Select_Memo(string type, string id)
        {
            string selreTecDB_TableName = "Equipment_history";
            // Field order sets the sub-item positions: SelectedIndexChanged reads Memo at 2 and
            // history_number at 3.
            string selreTecDB_ItemName = "[index] ,InsertDate, Memo, history_number";
            string selreTecDB_Condition = "";
            string selreTecDB_Sort = "InsertDate desc";
            string safeId = EscapeSql(id);
            
            // A type outside C, P, B, S, V and L leaves the condition empty.
            switch (type)
            {
                case "C":
                    selreTecDB_Condition = "KINDS = 'C' and ID = '" + safeId + "'";
                    break;
                case "P":
                    selreTecDB_Condition = "KINDS = 'P' and ID = '" + safeId + "'";
                    break;
                case "B":
                    selreTecDB_Condition = "KINDS = 'B' and ID = '" + safeId + "'";
                    break;
                case "S":
                    selreTecDB_Condition = "KINDS = 'S' and ID = '" + safeId + "'";
                    break;
                case "V":
                    selreTecDB_Condition = "KINDS = 'V' and ID = '" + safeId + "'";
                    break;
                case "L":
                    selreTecDB_Condition = "KINDS = 'L' and ID = '" + safeId + "'";
                    break;
            }
            
            //====================================================================
            //Search
            listView_History.Items.Clear();
            
            Class_selreTecDB.selreTecDB_OpenDatabase();
            // This call passes the sort as a fourth argument; Select_Data and IdSearch use the
            // three-argument form with no order.
            Class_selreTecDB.selreTecDB_SelectCommand(selreTecDB_TableName, selreTecDB_ItemName, selreTecDB_Condition, selreTecDB_Sort);
            Class_selreTecDB.selreTecDB_DisplayList(listView_History, 0);
            Class_selreTecDB.selreTecDB_CloseDatabase();

            if (listView_History.Items.Count > 0)
            {
                for (int i = 0; i < listView_History.Items.Count; i++)
                {
                    // Column 0 holds [index] from the query and is overwritten with the 1-based
                    // row position in InsertDate descending order, so the newest memo is 1.
                    listView_History.Items[i].SubItems[0].Text = (i+1) + "";
                }
            }
        }

        /// <summary>
        /// Looks up the name and install date in the table that the type maps to and copies them,
        /// with the id argument, into the disabled boxes at the top.
        /// </summary>
        private void Select_Data(string type, string id)
        {
            string selreTecDB_TableName = "";
            string selreTecDB_ItemName = "";
            string selreTecDB_Condition = "";
            string safeId = EscapeSql(id);

            switch (type)
            {
                case "C":
                    selreTecDB_TableName = "CB_Info";
                    // Each case selects the name first and the date second, because the lines that
                    // fill the text boxes read sub-items 0 and 1.
                    selreTecDB_ItemName = "CBName, InstallDate";
                    selreTecDB_Condition = "cb_id = '" + safeId + "'";
                    break;
                case "P":
                    selreTecDB_TableName = "pole_table";
                    selreTecDB_ItemName = "poleName, InstallDate";
                    selreTecDB_Condition = "pole_id = '" + safeId + "'";
                    break;
                case "B":
                    selreTecDB_TableName = "bsl_info";
                    selreTecDB_ItemName = "RelayName, InstallDate";
                    selreTecDB_Condition = "Relay_id = '" + safeId + "'";
                    break;
                case "S":
                    selreTecDB_TableName = "spole_table";
                    selreTecDB_ItemName = "SpoleName, InstallDate";
                    selreTecDB_Condition = "spole_id = '" + safeId + "'";
                    break;
                case "V":
                    selreTecDB_TableName = "cdmacb_info";
                    // For type V the received time stands in for the install date.
                    selreTecDB_ItemName = "Name, Rcv_Time";
                    selreTecDB_Condition = "cb_id = '" + safeId + "'";
                    break;
                case "L":
                    selreTecDB_TableName = "Lux_info";
                    selreTecDB_ItemName = "LuxName, InstallDate";
                    selreTecDB_Condition = "Lux_id = '" + safeId + "'";
                    break;
            }

            //====================================================================
            //Search
            listView_Data.Items.Clear();
            
            Class_selreTecDB.selreTecDB_OpenDatabase();
            Class_selreTecDB.selreTecDB_SelectCommand(selreTecDB_TableName, selreTecDB_ItemName, selreTecDB_Condition);
            Class_selreTecDB.selreTecDB_DisplayList(listView_Data, 0);
            Class_selreTecDB.selreTecDB_CloseDatabase();

            // With no matching row the three boxes keep whatever text they held before.
            if (listView_Data.Items.Count > 0)
            {
                textBox_id.Text = id;
                textBox_Name.Text = listView_Data.Items[0].SubItems[0].Text;
                textBox_insertDate.Text = listView_Data.Items[0].SubItems[1].Text;
            }
        }

        /// <summary>
        /// Saves the memo box text as a new history row for the form's type and id, then reloads
        /// the list.
        /// </summary>
        private void button_insert_Click(object sender, EventArgs e)
        {
            // Only an exactly empty memo is rejected. Text made of spaces is accepted.
            if (textBox_Memo.Text.Equals(""))
            {
                CommonFunction.CAutoClosingMessageBox.Show("내용을 입력해주세요.", "다시입력바람", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            else
            {
                string selreTecDB_TableName = "Equipment_history";

                //====================================================================
                //Equipment_history 테이블
                StringBuilder selreTecDB_ItemName = new StringBuilder();
                selreTecDB_ItemName.Append("[history_number], ");
                selreTecDB_ItemName.Append("[KINDS], ");
                selreTecDB_ItemName.Append("[ID], ");
                selreTecDB_ItemName.Append("[InsertDate], ");
                selreTecDB_ItemName.Append("[Memo] ");
                
                string db_ItemName = selreTecDB_ItemName.ToString();

                StringBuilder selreTecDB_ItemValue = new StringBuilder();
                // The number is read before the insert so the new row takes the next free number
                // for today.
                string historyNumber = IdSearch();
                // Values are quoted and appended in the same order as the column list above:
                // number, kind, id, time, memo.
                selreTecDB_ItemValue.Append("'");
                selreTecDB_ItemValue.Append(historyNumber);
                selreTecDB_ItemValue.Append("', ");
                selreTecDB_ItemValue.Append("'");
                selreTecDB_ItemValue.Append(EscapeSql(type));
                selreTecDB_ItemValue.Append("', ");
                selreTecDB_ItemValue.Append("'");
                selreTecDB_ItemValue.Append(EscapeSql(id));
                selreTecDB_ItemValue.Append("',");
                selreTecDB_ItemValue.Append("'");
                // The timestamp is written in the current culture's default DateTime format.
                selreTecDB_ItemValue.Append(DateTime.Now);
                selreTecDB_ItemValue.Append("',");
                selreTecDB_ItemValue.Append("'");
                selreTecDB_ItemValue.Append(EscapeSql(textBox_Memo.Text));
                selreTecDB_ItemValue.Append("'");

                string db_ItemValue = selreTecDB_ItemValue.ToString();

                Class_selreTecDB.selreTecDB_OpenDatabase();
                Class_selreTecDB.selreTecDB_InsertCommand(selreTecDB_TableName, db_ItemName, db_ItemValue);
                Class_selreTecDB.selreTecDB_CloseDatabase();

                // Reloads so the new memo shows with refreshed row numbers, then clears the input
                // for the next entry.
                Select_Memo(type, id);
                textBox_Memo.Text = "";
            }
        }

        /// <summary>
        /// Builds the next history number in the form yyMMdd_NNN from the highest number already
        /// stored for today, e.g. max "240315_007" gives "240315_008". The first memo of a day gets
        /// "_001".
        /// </summary>
        private string IdSearch()
        {
            // The yyMMdd prefix limits the LIKE match to numbers made today, so the counter starts
            // again at 001 each day.
            string selreTecDB_Date = DateTime.Now.ToString("yyMMdd");
            string selreTecDB_TableName = "Equipment_history";
            // MAX compares the numbers as strings; the zero-padded counter keeps string order in
            // step with numeric order, so _010 ranks above _009.
            string selreTecDB_ItemName = "max(history_number)";
            string selreTecDB_Condition = "history_number like '" + selreTecDB_Date + "%'";

            // listView_Count is hidden and only holds the MAX result.
            listView_Count.Items.Clear();
            
            Class_selreTecDB.selreTecDB_OpenDatabase();
            Class_selreTecDB.selreTecDB_SelectCommand(selreTecDB_TableName, selreTecDB_ItemName, selreTecDB_Condition);
            Class_selreTecDB.selreTecDB_DisplayList(listView_Count, 0);
            Class_selreTecDB.selreTecDB_CloseDatabase();

            if (listView_Count.Items.Count > 0)
            {
                // MAX over no matching rows comes back as one empty cell, which counts as no
                // number yet for today.
                if (listView_Count.Items[0].SubItems[0].Text.Equals(""))
                {
                    return selreTecDB_Date + "_001";
                }
                else
                {
                    // Split on the underscore puts the date part at 0 and the counter at 1; a
                    // stored "_042" parses to 42 and the result ends in "_043".
                    string[] regNo = listView_Count.Items[0].SubItems[0].Text.Split('_');
                    // A suffix containing "W" is cut to its first three characters so only the
                    // counter digits reach int.Parse.
                    if(regNo[1].Contains("W"))
                    {
                        regNo[1] = regNo[1].Substring(0,3);
                    }
                    // int.Parse throws FormatException when the counter part is not all digits,
                    // and button_insert_Click has no catch around this call.
                    int plus = int.Parse(regNo[1]) + 1;
                    // PadLeft keeps the counter three digits wide, so 9 + 1 becomes "010".
                    return selreTecDB_Date + "_" + plus.ToString().PadLeft(3, '0');
                }
            }
            else
            {
                return selreTecDB_Date + "_001";
            }
        }
        /// <summary>
        /// Returns the form to insert mode. The list selection and the hidden history number are
        /// left as they were.
        /// </summary>
        private void button_new_Click(object sender, EventArgs e)
        {
            textBox_Memo.Text = "";

            this.button_insert.Enabled = true;
            this.button_update.Enabled = false;
        }

        /// <summary>
        /// The comparer receives the clicked column index and the new order; the same handler
        /// serves every column.
        /// </summary>
        private void listView_History_ColumnClick(object sender, ColumnClickEventArgs e)
        {
            ListView aListView = sender as ListView;

            // The default order is None, so the first click sorts descending and each click after
            // that flips the order.
            if (aListView.Sorting == System.Windows.Forms.SortOrder.Descending)
                aListView.Sorting = System.Windows.Forms.SortOrder.Ascending;
            else
                aListView.Sorting = System.Windows.Forms.SortOrder.Descending;

            // Assigning a new comparer makes the ListView sort again right away.
            aListView.ListViewItemSorter = new ListViewItemComparer(e.Column, aListView.Sorting);
        }

        /// <summary>
        /// When no row or several rows are selected, the memo box and the buttons keep their
        /// current state.
        /// </summary>
        private void listView_History_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Exactly one selected row switches the form to edit mode. The hidden history number
            // box then names the row that update and delete act on.
            if (listView_History.Items.Count > 0 && listView_History.SelectedItems.Count == 1)
            {
                textBox_Memo.Text = listView_History.SelectedItems[0].SubItems[2].Text;
                textBox_history_number.Text = listView_History.SelectedItems[0].SubItems[3].Text;
                // Insert and update are never enabled together: selecting a row allows update,
                // while new, update and delete go back to insert.
                this.button_insert.Enabled = false;
                this.button_update.Enabled = true;
            }
        }
        /// <summary>
        /// Asks for confirmation, deletes the row named by the hidden history number, then reloads
        /// the list and returns to insert mode. An exception from any of these steps is caught and
        /// reported as a failure, and the steps after it are skipped.
        /// </summary>
        private void button_delete_Click(object sender, EventArgs e)
        {
            DialogResult dlg = MessageBox.Show("메모를 삭제 하시겠습니까?", "삭제", MessageBoxButtons.OKCancel, MessageBoxIcon.Warning);
            if (dlg == DialogResult.OK)
            {
                try
                {
                    Delete_Memo();

                    CAutoClosingMessageBox.Show("삭제 되었습니다.", "삭제", MessageBoxButtons.OK, MessageBoxIcon.Information);

                    Select_Memo(type,id);
                    textBox_Memo.Text = "";

                    button_insert.Enabled = true;
                    button_update.Enabled = false;
                }
                catch (Exception)
                {
                    CAutoClosingMessageBox.Show("삭제되지 않았습니다. ", "실패", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }
        }

        /// <summary>
        /// The condition comes from the hidden box, so the row removed is the one whose number was
        /// copied there by the last single selection.
        /// </summary>
        private void Delete_Memo()
        {
            string selreTecDB_TableName = "Equipment_history";
            // The row is matched by the history number copied from the selected item.
            string selreTecDB_Condition = "history_Number like '" + EscapeSql(textBox_history_number.Text) + "'";

            Class_selreTecDB.selreTecDB_OpenDatabase();
            Class_selreTecDB.selreTecDB_DeleteCommand(selreTecDB_TableName, selreTecDB_Condition);
            Class_selreTecDB.selreTecDB_CloseDatabase();
        }

        /// <summary>
        /// Follows the same confirm, write, reload and reset sequence as button_delete_Click, with
        /// Update_Memo writing the memo box text into the selected row.
        /// </summary>
        private void button_update_Click(object sender, EventArgs e)
        {
            DialogResult dlg = MessageBox.Show("메모를 수정하시겠습니까?", "수정", MessageBoxButtons.OKCancel, MessageBoxIcon.Warning);
            if (dlg == DialogResult.OK)
            {
                try
                {
                    Update_Memo();

                    CAutoClosingMessageBox.Show("메모가 수정되었습니다!", "등록", MessageBoxButtons.OK, MessageBoxIcon.Information);

                    Select_Memo(type,id);
                    textBox_Memo.Text = "";

                    button_insert.Enabled = true;
                    button_update.Enabled = false;
                }
                catch (Exception)
                {
                    CAutoClosingMessageBox.Show("수정되지 않았습니다. ", "실패", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }
        }

        /// <summary>
        /// Only the Memo column is rewritten; the number, kind, id and insert time keep their
        /// stored values.
        /// </summary>
        private void Update_Memo()
        {
            string selreTecDB_TableName = "Equipment_history";
            // The row is matched by the history number copied from the selected item, as in
            // Delete_Memo.
            string selreTecDB_Condition = "history_Number like '" + EscapeSql(textBox_history_number.Text) + "'";

            StringBuilder selreTecDB_ItemValue = new StringBuilder();
            selreTecDB_ItemValue.Append("Memo = '");
            selreTecDB_ItemValue.Append(EscapeSql(textBox_Memo.Text));
            selreTecDB_ItemValue.Append("'");

            string db_ItemValue = selreTecDB_ItemValue.ToString();

            Class_selreTecDB.selreTecDB_OpenDatabase();
            Class_selreTecDB.selreTecDB_UpdateCommand(selreTecDB_TableName, db_ItemValue, selreTecDB_Condition);
            Class_selreTecDB.selreTecDB_CloseDatabase();
        }

        /// <summary>
        /// Closes the form; any text still in the memo box is not saved.
        /// </summary>
        private void button_Cancle_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Releasing the container disposes imageList1 before the base form disposes its controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// listView_Data, listView_Count, dateTimePicker_CInsertDate and textBox_history_number are
        /// created hidden, and update starts disabled so the form opens in insert mode.
        /// listView_History defines only three columns, so in Details view the history_number at
        /// sub-item 3 has no column and is not displayed.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.listView_History = new System.Windows.Forms.ListView();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader3 = new System.Windows.Forms.ColumnHeader();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.label1 = new System.Windows.Forms.Label();
            this.textBox_Name = new System.Windows.Forms.TextBox();
            this.textBox_Memo = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.button_insert = new System.Windows.Forms.Button();
            this.button_new = new System.Windows.Forms.Button();
            this.button_update = new System.Windows.Forms.Button();
            this.button_delete = new System.Windows.Forms.Button();
            this.textBox_insertDate = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.listView_Data = new System.Windows.Forms.ListView();
            this.listView_Count = new System.Windows.Forms.ListView();
            this.dateTimePicker_CInsertDate = new System.Windows.Forms.DateTimePicker();
            this.textBox_history_number = new System.Windows.Forms.TextBox();
            this.textBox_id = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.button_Cancle = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // listView_History
            // 
            this.listView_History.BackColor = System.Drawing.Color.White;
            this.listView_History.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader1,
            this.columnHeader2,
            this.columnHeader3});
            this.listView_History.FullRowSelect = true;
            this.listView_History.GridLines = true;
            this.listView_History.Location = new System.Drawing.Point(5, 43);
            this.listView_History.Name = "listView_History";
            this.listView_History.Size = new System.Drawing.Size(677, 226);
            this.listView_History.TabIndex = 0;
            this.listView_History.UseCompatibleStateImageBehavior = false;
            this.listView_History.View = System.Windows.Forms.View.Details;
            this.listView_History.ColumnClick += new System.Windows.Forms.ColumnClickEventHandler(this.listView_History_ColumnClick);
            this.listView_History.SelectedIndexChanged += new System.EventHandler(this.listView_History_SelectedIndexChanged);
            // 
            // columnHeader1
            // 
            this.columnHeader1.Text = "번호";
            this.columnHeader1.Width = 39;
            // 
            // columnHeader2
            // 
            this.columnHeader2.Text = "메모등록 날짜";
            this.columnHeader2.Width = 151;
            // 
            // columnHeader3
            // 
            this.columnHeader3.Text = "메모 내용";
            this.columnHeader3.Width = 481;
            // 
            // imageList1
            // 
            this.imageList1.ColorDepth = System.Windows.Forms.ColorDepth.Depth8Bit;
            this.imageList1.ImageSize = new System.Drawing.Size(1, 16);
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("굴림", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.label1.Location = new System.Drawing.Point(136, 14);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(67, 15);
            this.label1.TabIndex = 1;
            this.label1.Text = "표찰명 :";
            // 
            // textBox_Name
            // 
            this.textBox_Name.Enabled = false;
            this.textBox_Name.Font = new System.Drawing.Font("굴림", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.textBox_Name.Location = new System.Drawing.Point(206, 11);
            this.textBox_Name.Name = "textBox_Name";
            this.textBox_Name.Size = new System.Drawing.Size(214, 25);
            this.textBox_Name.TabIndex = 2;
            // 
            // textBox_Memo
            // 
            this.textBox_Memo.Location = new System.Drawing.Point(5, 308);
            this.textBox_Memo.MaxLength = 1000;
            this.textBox_Memo.Multiline = true;
            this.textBox_Memo.Name = "textBox_Memo";
            this.textBox_Memo.Size = new System.Drawing.Size(677, 206);
            this.textBox_Memo.TabIndex = 3;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("굴림", 11.25F, System.Drawing.FontStyle.Bold);
            this.label2.Location = new System.Drawing.Point(12, 287);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(77, 15);
            this.label2.TabIndex = 4;
            this.label2.Text = "메모 내용";
            // 
            // button_insert
            // 
            this.button_insert.Font = new System.Drawing.Font("굴림", 9F);
            this.button_insert.Location = new System.Drawing.Point(422, 520);
            this.button_insert.Name = "button_insert";
            this.button_insert.Size = new System.Drawing.Size(80, 30);
            this.button_insert.TabIndex = 5;
            this.button_insert.Text = "등   록";
            this.button_insert.UseVisualStyleBackColor = true;
            this.button_insert.Click += new System.EventHandler(this.button_insert_Click);
            // 
            // button_new
            // 
            this.button_new.Font = new System.Drawing.Font("굴림", 9F);
            this.button_new.Location = new System.Drawing.Point(5, 520);
            this.button_new.Name = "button_new";
            this.button_new.Size = new System.Drawing.Size(80, 30);
            this.button_new.TabIndex = 6;
            this.button_new.Text = "신   규";
            this.button_new.UseVisualStyleBackColor = true;
            this.button_new.Click += new System.EventHandler(this.button_new_Click);
            // 
            // button_update
            // 
            this.button_update.Enabled = false;
            this.button_update.Font = new System.Drawing.Font("굴림", 9F);
            this.button_update.Location = new System.Drawing.Point(508, 520);
            this.button_update.Name = "button_update";
            this.button_update.Size = new System.Drawing.Size(80, 30);
            this.button_update.TabIndex = 7;
            this.button_update.Text = "수   정";
            this.button_update.UseVisualStyleBackColor = true;
            this.button_update.Click += new System.EventHandler(this.button_update_Click);
            // 
            // button_delete
            // 
            this.button_delete.Font = new System.Drawing.Font("굴림", 9F);
            this.button_delete.Location = new System.Drawing.Point(594, 275);
            this.button_delete.Name = "button_delete";
            this.button_delete.Size = new System.Drawing.Size(80, 30);
            this.button_delete.TabIndex = 8;
            this.button_delete.Text = "선택삭제";
            this.button_delete.UseVisualStyleBackColor = true;
            this.button_delete.Click += new System.EventHandler(this.button_delete_Click);
            // 
            // textBox_insertDate
            // 
            this.textBox_insertDate.Enabled = false;
            this.textBox_insertDate.Font = new System.Drawing.Font("굴림", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.textBox_insertDate.Location = new System.Drawing.Point(509, 11);
            this.textBox_insertDate.Name = "textBox_insertDate";
            this.textBox_insertDate.Size = new System.Drawing.Size(173, 25);
            this.textBox_insertDate.TabIndex = 10;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("굴림", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.label3.Location = new System.Drawing.Point(426, 14);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(77, 15);
            this.label3.TabIndex = 9;
            this.label3.Text = "설치날짜:";
            // 
            // listView_Data
            // 
            this.listView_Data.Location = new System.Drawing.Point(10, 0);
            this.listView_Data.Name = "listView_Data";
            this.listView_Data.Size = new System.Drawing.Size(10, 10);
            this.listView_Data.TabIndex = 11;
            this.listView_Data.UseCompatibleStateImageBehavior = false;
            this.listView_Data.Visible = false;
            // 
            // listView_Count
            // 
            this.listView_Count.Location = new System.Drawing.Point(28, 0);
            this.listView_Count.Name = "listView_Count";
            this.listView_Count.Size = new System.Drawing.Size(10, 10);
            this.listView_Count.TabIndex = 12;
            this.listView_Count.UseCompatibleStateImageBehavior = false;
            this.listView_Count.Visible = false;
            // 
            // dateTimePicker_CInsertDate
            // 
            this.dateTimePicker_CInsertDate.CalendarFont = new System.Drawing.Font("굴림체", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.dateTimePicker_CInsertDate.CustomFormat = "yyyy년 MM월 dd일";
            this.dateTimePicker_CInsertDate.Font = new System.Drawing.Font("굴림", 10F, System.Drawing.FontStyle.Bold);
            this.dateTimePicker_CInsertDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dateTimePicker_CInsertDate.Location = new System.Drawing.Point(563, 276);
            this.dateTimePicker_CInsertDate.Name = "dateTimePicker_CInsertDate";
            this.dateTimePicker_CInsertDate.Size = new System.Drawing.Size(10, 23);
            this.dateTimePicker_CInsertDate.TabIndex = 13;
            this.dateTimePicker_CInsertDate.Visible = false;
            // 
            // textBox_history_number
            // 
            this.textBox_history_number.Location = new System.Drawing.Point(547, 281);
            this.textBox_history_number.Name = "textBox_history_number";
            this.textBox_history_number.Size = new System.Drawing.Size(10, 21);
            this.textBox_history_number.TabIndex = 14;
            this.textBox_history_number.Visible = false;
            // 
            // textBox_id
            // 
            this.textBox_id.Enabled = false;
            this.textBox_id.Font = new System.Drawing.Font("굴림", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.textBox_id.Location = new System.Drawing.Point(50, 11);
            this.textBox_id.Name = "textBox_id";
            this.textBox_id.Size = new System.Drawing.Size(77, 25);
            this.textBox_id.TabIndex = 16;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("굴림", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.label4.Location = new System.Drawing.Point(10, 14);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(34, 15);
            this.label4.TabIndex = 15;
            this.label4.Text = "ID :";
            // 
            // button_Cancle
            // 
            this.button_Cancle.Font = new System.Drawing.Font("굴림", 9F);
            this.button_Cancle.Location = new System.Drawing.Point(594, 520);
            this.button_Cancle.Name = "button_Cancle";
            this.button_Cancle.Size = new System.Drawing.Size(80, 30);
            this.button_Cancle.TabIndex = 17;
            this.button_Cancle.Text = "닫   기";
            this.button_Cancle.UseVisualStyleBackColor = true;
            this.button_Cancle.Click += new System.EventHandler(this.button_Cancle_Click);
            // 
            // Equipment_HistoryForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(686, 557);
            this.Controls.Add(this.button_Cancle);
            this.Controls.Add(this.textBox_id);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.textBox_history_number);
            this.Controls.Add(this.dateTimePicker_CInsertDate);
            this.Controls.Add(this.listView_Count);
            this.Controls.Add(this.listView_Data);
            this.Controls.Add(this.textBox_insertDate);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.button_delete);
            this.Controls.Add(this.button_update);
            this.Controls.Add(this.button_new);
            this.Controls.Add(this.button_insert);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.textBox_Memo);
            this.Controls.Add(this.textBox_Name);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.listView_History);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Equipment_HistoryForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "시설물 이력 관리";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

    }
}
