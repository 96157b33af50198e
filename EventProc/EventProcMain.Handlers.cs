/*
 * Event list form handlers that search the database, then view, delete, export, print or order
 * from the list of the open tab. The BSL search turns the tab's checkboxes into one filter string.
 * It appends fragments, strips leftover empty groups and leading operators with Replace, queries
 * the event table into listView_EventList, and copies six of its columns into ListView_Event_BSL.
 * Other handlers pick the list of the selected tab, so the same button acts on the CB, BSL or
 * ISpole list. Shared state includes G_type, which changes the filter and the reset defaults, plus
 * max_Event_Index, m_list and LOGIN_NAME.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using selretec;
using selreTecDB_Proc;
using CommonFunction;
using PrintableListView;
using LightControl;
using SystemEnvInfo;

using System.Drawing;

namespace EventProc
{
	public partial class EventProcMain : Form
	{
		/// <summary>
		/// The filter is built as text and then tidied. For example, with relay "7", no date, only
		/// the control command box checked, G_type 0 and View unchecked, the result is "col1 = 'R'
		/// AND (col8 = '7' AND [index] &gt;= N AND (col2 = '제어명령')) AND SPOLE_ID = '0'".
		/// </summary>
		private void BSL_button_Search_Click(object sender, EventArgs e)
		{
			Cursor = Cursors.WaitCursor;
			listView_EventList.Items.Clear();
			string TblFilter = "";
			string and = " AND ";
			string or = " OR ";
			// With G_type 2 the report group is always part of the search, and the user can't turn
			// it off.
			if (G_type == 2)
			{
				checkBox_BSL_REPORT.Checked = true;
				checkBox_BSL_REPORT.Enabled = false;
			}
			TblFilter = DB_Event.ColumnNameArr[1] + " = 'R'";
			// This opens the outer group that the second ")" at the end closes. A relay condition
			// appended next yields "( AND ...", which the Replace near the end collapses to "(".
			TblFilter += and + "(";
			if (!string.IsNullOrEmpty(textBox_RelayID.Text))
			{
				// Doubling single quotes keeps any quote typed in the relay ID inside the SQL
				// literal.
				TblFilter = TblFilter + and + DB_Event.ColumnNameArr[8] + " = '" + textBox_RelayID.Text.Replace("'", "''") + "'";
			}
			string orderString;
			if (checkBox_BSL_SearchDate.Checked)
			{
				DateTime from = COMMONMODULE.Convert_ToDateTime(dateTimePicker_DateF_BSL.Text);
				// A picked day becomes the range "yyyy-MM-dd 00:00:00" through "yyyy-MM-dd
				// 23:59:59", and both ends are inclusive.
				string fromdate = string.Format("{0:0000}-{1:00}-{2:00} 00:00:00", from.Year, from.Month, from.Day);
				DateTime to = COMMONMODULE.Convert_ToDateTime(dateTimePicker_DateT_BSL.Text);
				string todate = string.Format("{0:0000}-{1:00}-{2:00} 23:59:59", to.Year, to.Month, to.Day);
				TblFilter += and;
				TblFilter += string.Format("({0} >= '{1}' AND {0} <= '{2}')", DB_Event.ColumnNameArr[4], fromdate, todate);
				// Both branches call Check_Index_Count before max_Event_Index is read into the
				// filter below. The dated call passes the start of the range.
				Check_Index_Count(fromdate);
			}
			else
			{
				Check_Index_Count();
			}
			TblFilter += and;
			TblFilter = TblFilter + "[index] >= " + max_Event_Index.ToString();
			TblFilter += and;
			// This opens the command group. Each checked command type adds " OR col2 = ...", and
			// the Replace after the G_type block strips the first " OR ".
			TblFilter += "(";
			TblFilter += (checkBox_BSL_SETUP.Checked ? (or + DB_Event.ColumnNameArr[2] + " = '설정명령'") : "");
			TblFilter += (checkBox_BSL_CMD.Checked ? (or + DB_Event.ColumnNameArr[2] + " = '제어명령'") : "");
			TblFilter += (checkBox_BSL_TEST.Checked ? (or + DB_Event.ColumnNameArr[2] + " = '점검명령'") : "");
			// Operating-state mode AND's the report exclusion inside the command group; the
			// report group below is OR'd in the same group.
			if (G_type == 1)
			{
				TblFilter += and;
				TblFilter += "(";
				TblFilter += DB_Event.ColumnNameArr[2] + " <> '상태보고'";
				TblFilter += and;
				TblFilter += DB_Event.ColumnNameArr[2] + " <> '응답보고'";
				TblFilter += and;
				TblFilter += (DB_Event.ColumnNameArr[2] + " <> '정기보고'");
				TblFilter += ")";
			}
			// This removes the OR right after the command group's "(". If no command box is
			// checked and G_type is 1, "( AND (" is left instead, and the later "(" + AND Replace
			// removes that.
			TblFilter = TblFilter.Replace("(" + or, "(");
			// The report group is OR'd with whatever precedes it in the open group. It holds the
			// report types AND'd with the chosen detail conditions.
			if (checkBox_BSL_REPORT.Checked)
			{
				string sub_Where = "";
				TblFilter += or;
				TblFilter += "(";
				TblFilter += "(";
				TblFilter += DB_Event.ColumnNameArr[2] + " = '상태보고'";
				TblFilter += or;
				TblFilter += DB_Event.ColumnNameArr[2] + " = '응답보고'";
				TblFilter += or;
				TblFilter += (DB_Event.ColumnNameArr[2] + " = '정기보고'");
				TblFilter += ")";
				// The detail conditions are OR'd inside their own " AND (" group, and the whole
				// group is AND'd onto the report types.
				sub_Where = sub_Where + and + "(";
				if (checkBox_BSL2.Checked)
				{
					// false.ToString() gives "False", so the condition text reads "col12 = False".
					// The boolean columns here are compared with that literal.
					sub_Where = sub_Where + or + "(" + DB_Event.ColumnNameArr[12] + " = " + false.ToString() + and + DB_Event.ColumnNameArr[9] + " = '0') ";
				}
				if (checkBox_BSL4.Checked)
				{
					sub_Where = sub_Where + or + "(" + DB_Event.ColumnNameArr[21] + " = " + true.ToString() + and + DB_Event.ColumnNameArr[9] + " = '0') ";
				}
				sub_Where += (checkBox_BSLErr1.Checked ? (or + DB_Event.ColumnNameArr[26] + " = " + true.ToString()) : "");
				if (checkBox_BSLErr2.Checked)
				{
					sub_Where = sub_Where + or + "(" + DB_Event.ColumnNameArr[26] + " = " + false.ToString() + and + DB_Event.ColumnNameArr[9] + " <> '0') ";
				}
				sub_Where += (checkBox_BSLErr3.Checked ? (or + DB_Event.ColumnNameArr[27] + " = " + true.ToString()) : "");
				sub_Where += (checkBox_BSLErr4.Checked ? (or + DB_Event.ColumnNameArr[28] + " = " + true.ToString()) : "");
				sub_Where += (checkBox_BSLErr5.Checked ? (or + DB_Event.ColumnNameArr[29] + " = " + true.ToString()) : "");
				sub_Where += (checkBox_BSLErr6.Checked ? (or + DB_Event.ColumnNameArr[30] + " = " + true.ToString()) : "");
				sub_Where += (checkBox_BSLErr7.Checked ? (or + DB_Event.ColumnNameArr[31] + " = " + true.ToString()) : "");
				sub_Where += (checkBox_BSLErr8.Checked ? (or + DB_Event.ColumnNameArr[32] + " = " + true.ToString()) : "");
				sub_Where += (checkBox_BSLErr9.Checked ? (or + DB_Event.ColumnNameArr[33] + " = " + true.ToString()) : "");
				sub_Where += ")";
				// With no detail box checked, sub_Where is " AND ()" and is removed, so every report
				// type matches with no detail condition.
				sub_Where = sub_Where.Replace(and + "()", "");
				// After an empty group has been dropped, this strips the leading OR of the first
				// detail condition that was checked.
				sub_Where = sub_Where.Replace("(" + or, "(");
				TblFilter += sub_Where;
				TblFilter += ")";
			}
			// When no command box is checked and G_type is not 1, the command group reads "( OR
			// ((..." here. This turns it into "(((..." so the report group stands alone.
			TblFilter = TblFilter.Replace("(" + or, "(");
			// The first ")" closes the command group and the second closes the outer group opened
			// after the 'R' condition.
			TblFilter += ")";
			TblFilter += ")";
			// An empty command group leaves " AND ()", which is removed here. The second pass
			// catches an empty pair that the first removal leaves behind.
			TblFilter = TblFilter.Replace(and + "()", "");
			TblFilter = TblFilter.Replace(and + "()", "");
			TblFilter = TblFilter.Replace("(" + and, "(");
			if (TblFilter.StartsWith(and))
				TblFilter = TblFilter.Remove(0, and.Length);
			// This condition is appended outside the outer group, so it is AND'd with everything
			// before it.
			if (G_type == 0 && !checkBox_View.Checked)
				TblFilter = TblFilter + and + "SPOLE_ID = '0'";
			listView_EventList.Items.Clear();
			// The query fills listView_EventList starting at column 0, and the connection is
			// closed after the list is filled.
			Class_selreTecDB.selreTecDB_OpenDatabase();
			orderString = "event_time DESC";
			Class_selreTecDB.selreTecDB_SelectCommand(DB_Event.TableName, DB_Event.ColumnNAMES, TblFilter, orderString);
			Class_selreTecDB.selreTecDB_DisplayList(listView_EventList, 0);
			Class_selreTecDB.selreTecDB_CloseDatabase();
			ListView_Event_BSL.Items.Clear();
			// Each result row gives a BSL row from source columns 0, 2, 4, 8, 9 and 25. Other
			// handlers rely on this order: BSL SubItems[3] is source column 8, [4] is column 9 and
			// [5] is column 25.
			for (int i = 0; i < listView_EventList.Items.Count; i++)
			{
				ListViewItem lvi = listView_EventList.Items[i];
				ListViewItem lvi_event = ListView_Event_BSL.Items.Add(lvi.SubItems[0].Text);
				lvi_event.SubItems.Add(lvi.SubItems[2].Text);
				lvi_event.SubItems.Add(lvi.SubItems[4].Text);
				lvi_event.SubItems.Add(lvi.SubItems[8].Text);
				lvi_event.SubItems.Add(lvi.SubItems[9].Text);
				lvi_event.SubItems.Add(lvi.SubItems[25].Text);
			}
			Cursor = Cursors.Default;
		}

		/// <summary>
		/// Each selected row opens its own modal dialog, one after another, for the tab that is
		/// open.
		/// </summary>
		private void View_toolStripButton_Click(object sender, EventArgs e)
		{
			if (tabControl_Main.SelectedTab == tabPage_CB)
			{
				foreach (ListViewItem item in ListView_Event_CB.SelectedItems)
				{
					new EventStatus(item.SubItems[0].Text).ShowDialog();
				}
			}
			else if (tabControl_Main.SelectedTab == tabPage_BSL)
			{
				foreach (ListViewItem item in ListView_Event_BSL.SelectedItems)
				{
					// SubItems[4] is source column 9, the same column the report filters compare
					// with '0'. A row with "0" opens BSL_ControlBox on its column-8 text. Any
					// other row opens BSL_SubB with its numeric index.
					if (item.SubItems[4].Text == "0")
					{
						new BSL_ControlBox(3, item.SubItems[3].Text).ShowDialog();
					}
					else
					{
						new BSL_SubB(COMMONMODULE.Convert_ToInt32(item.SubItems[0].Text), 1).ShowDialog();
					}
				}
			}
			else if (tabControl_Main.SelectedTab == tabPage_ISpole)
			{
				foreach (ListViewItem item in ListView_Event_IS.SelectedItems)
				{
					// The type text in SubItems[1] is mapped to a dialog mode by its length, then
					// its first character, then an exact compare. For example, "설정명령" has length 4
					// and starts with '설', so formType is 3, and "이벤트보고" (length 5) gives 2.
					string eventType = item.SubItems[1].Text;
					int formType = 0;
					if (eventType != null)
					{
						switch (eventType.Length)
						{
						case 4:
							switch (eventType[0])
							{
							case '응':
								if (eventType == "응답보고")
								{
									formType = 1;
								}
								break;
							case '상':
								if (eventType == "상태보고")
								{
									formType = 2;
								}
								break;
							case '제':
								if (eventType == "제어보고")
								{
									formType = 2;
								}
								else if (eventType == "제어명령")
								{
									formType = 5;
								}
								break;
							case '정':
								if (eventType == "정기보고")
								{
									formType = 2;
								}
								break;
							case '설':
								if (eventType == "설정명령")
								{
									formType = 3;
								}
								break;
							case '점':
								if (eventType == "점검명령")
								{
									formType = 4;
								}
								break;
							case '이':
								if (eventType == "이력보고")
								{
									formType = 6;
								}
								break;
							}
							break;
						case 5:
							if (eventType == "이벤트보고")
							{
								formType = 2;
							}
							break;
						}
					}
					if (formType == 0)
					{
						// Returning here ends the whole handler, so no dialog opens for any
						// selected row after an unrecognised type.
						return;
					}
					string memo = item.SubItems[3].Text;
					// int.Parse throws a FormatException if the first column holds text that isn't
					// an integer.
					int index = int.Parse(item.SubItems[0].Text);
					new ISpole_sub_event(formType, index, memo).ShowDialog();
				}
			}
		}

		private void Exit_toolStripButton_Click(object sender, EventArgs e)
		{
			Close();
		}

		/// <summary>
		/// On load only the CB or BSL tab is searched; the ISpole tab is not.
		/// </summary>
		private void StatusLIst_Load(object sender, EventArgs e)
		{
			Refresh();
			if (tabControl_Main.SelectedTab == tabPage_CB)
			{
				CB_button_Search_Click(sender, e);
			}
			else if (tabControl_Main.SelectedTab == tabPage_BSL)
			{
				BSL_button_Search_Click(sender, e);
			}
		}

		/// <summary>
		/// Whichever tab is open, its list is written to the chosen file under the same sheet name.
		/// </summary>
		private void Save_toolStripButton_Click(object sender, EventArgs e)
		{
			if (tabControl_Main.SelectedTab == tabPage_CB)
			{
				if (saveFileDialog1.ShowDialog() == DialogResult.OK)
				{
					new ExcelAuto().CreateExcelFile(saveFileDialog1.FileName, "이벤트목록", ListView_Event_CB, false);
				}
			}
			else if (tabControl_Main.SelectedTab == tabPage_BSL)
			{
				if (saveFileDialog1.ShowDialog() == DialogResult.OK)
				{
					new ExcelAuto().CreateExcelFile(saveFileDialog1.FileName, "이벤트목록", ListView_Event_BSL, false);
				}
			}
			else if (tabControl_Main.SelectedTab == tabPage_ISpole)
			{
				if (saveFileDialog1.ShowDialog() == DialogResult.OK)
				{
					new ExcelAuto().CreateExcelFile(saveFileDialog1.FileName, "이벤트목록", ListView_Event_IS, false);
				}
			}
		}

		/// <summary>
		/// This only shows a message and prints nothing.
		/// </summary>
		private void Print_toolStripDropDownButton_Click(object sender, EventArgs e)
		{
			CAutoClosingMessageBox.Show("선택된 이벤트 항목을 양식에 인쇄한다", "인쇄");
		}

		/// <summary>
		/// A row leaves the list only when its database delete returned true, so rows that failed
		/// stay visible. The ISpole tab deletes from its own table.
		/// </summary>
		private void Del_toolStripButton_Click(object sender, EventArgs e)
		{
			if (MessageBox.Show("삭제하시겠습니까?", "삭제 확인", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation) == DialogResult.Yes)
			{
				if (tabControl_Main.SelectedTab == tabPage_CB)
				{
					foreach (ListViewItem item in ListView_Event_CB.SelectedItems)
					{
						if (RegistedDeleteDB(COMMONMODULE.Convert_ToInt32(item.SubItems[0].Text)))
						{
							item.Remove();
						}
					}
				}
				else if (tabControl_Main.SelectedTab == tabPage_BSL)
				{
					foreach (ListViewItem item in ListView_Event_BSL.SelectedItems)
					{
						if (RegistedDeleteDB(COMMONMODULE.Convert_ToInt32(item.SubItems[0].Text)))
						{
							item.Remove();
						}
					}
				}
				else if (tabControl_Main.SelectedTab == tabPage_ISpole)
				{
					foreach (ListViewItem item in ListView_Event_IS.SelectedItems)
					{
						if (RegistedDeleteDB_IS(COMMONMODULE.Convert_ToInt32(item.SubItems[0].Text)))
						{
							item.Remove();
						}
					}
				}
			}
		}

		/// <summary>
		/// The delete call returns an error string, and an empty or null string counts as success.
		/// On failure the error is shown and false is returned so the caller keeps the row.
		/// </summary>
		public bool RegistedDeleteDB(int keyID)
		{
			bool result = true;
			Class_selreTecDB.selreTecDB_OpenDatabase();
			string wClause = DB_Event.ColumnNameArr[0] + " = " + keyID.ToString() + " ";
			string error = Class_selreTecDB.selreTecDB_DeleteCommand(DB_Event.TableName, wClause);
			Class_selreTecDB.selreTecDB_CloseDatabase();
			if (!string.IsNullOrEmpty(error))
			{
				CommonClass.DBMessageBox_Show(error, "DB Error");
				result = false;
			}
			return result;
		}

		/// <summary>
		/// This follows RegistedDeleteDB, but deletes from IOT_Spole_Eventlist and matches on
		/// [index] rather than the first event column.
		/// </summary>
		public bool RegistedDeleteDB_IS(int keyID)
		{
			bool result = true;
			Class_selreTecDB.selreTecDB_OpenDatabase();
			string wClause = "[index] = " + keyID.ToString() + " ";
			string error = Class_selreTecDB.selreTecDB_DeleteCommand("IOT_Spole_Eventlist", wClause);
			Class_selreTecDB.selreTecDB_CloseDatabase();
			if (!string.IsNullOrEmpty(error))
			{
				CommonClass.DBMessageBox_Show(error, "DB Error");
				result = false;
			}
			return result;
		}

		/// <summary>
		/// Any order other than Descending, including None on the first click, switches to
		/// Descending. Assigning a new comparer with the clicked column makes the list re-sort.
		/// </summary>
		private void ListView_Event_ColumnClick(object sender, ColumnClickEventArgs e)
		{
			ListView listView = sender as ListView;
			if (listView.Sorting == SortOrder.Descending)
			{
				listView.Sorting = SortOrder.Ascending;
			}
			else
			{
				listView.Sorting = SortOrder.Descending;
			}
			listView.ListViewItemSorter = new ListViewItemComparer(e.Column, listView.Sorting);
		}

		private void button_BSL_Init_Click(object sender, EventArgs e)
		{
			textBox_RelayID.Text = "";
			checkBox_BSL_SearchDate.Checked = true;
			// Now minus 23:59:59 falls on the previous day, unless the time is 23:59:59 or later.
			// At 10:00 it gives the previous day at 10:00:01, and the search then starts at
			// 00:00:00 of that day. Only the from-date is reset.
			TimeSpan ts = new TimeSpan(23, 59, 59);
			dateTimePicker_DateF_BSL.Value = DateTime.Now.Subtract(ts);
			checkBox_BSL_SETUP.Checked = false;
			checkBox_BSL_CMD.Checked = false;
			checkBox_BSL_TEST.Checked = false;
			checkBox_BSL2.Checked = false;
			checkBox_BSL4.Checked = false;
			// The report box default follows the rule in BSL_button_Search_Click: checked when
			// G_type is 2 and cleared otherwise.
			if (G_type == 2)
			{
				checkBox_BSL_REPORT.Checked = true;
			}
			else
			{
				checkBox_BSL_REPORT.Checked = false;
			}
			checkBox_BSLErr1.Checked = false;
			checkBox_BSLErr2.Checked = false;
			checkBox_BSLErr4.Checked = false;
			checkBox_BSLErr3.Checked = false;
			checkBox_BSLErr5.Checked = false;
			checkBox_BSLErr6.Checked = false;
			checkBox_BSLErr7.Checked = false;
			checkBox_BSLErr8.Checked = false;
			checkBox_BSLErr9.Checked = false;
		}

		/// <summary>
		/// This reset mirrors button_BSL_Init_Click for the CB tab. It has the same from-date
		/// arithmetic and the same G_type 2 default for the first report box.
		/// </summary>
		private void button_CB_Init_Click(object sender, EventArgs e)
		{
			textBox_CBID.Text = "";
			checkBox_CB_SearchDate.Checked = true;
			TimeSpan ts = new TimeSpan(23, 59, 59);
			dateTimePicker_DateF_CB.Value = DateTime.Now.Subtract(ts);
			checkBox_CB_SETUP.Checked = false;
			checkBox_CB_CMD.Checked = false;
			checkBox_CB_TEST.Checked = false;
			if (G_type == 2)
			{
				checkBox_CB_REPORT1.Checked = true;
			}
			else
			{
				checkBox_CB_REPORT1.Checked = false;
			}
			checkBox_CB1.Checked = false;
			checkBox_CB2.Checked = false;
			checkBox_CB3.Checked = false;
			checkBox_CB4.Checked = false;
			checkBox_CB7.Checked = false;
			checkBox_CB8.Checked = false;
			checkBox_CBErr1.Checked = false;
			checkBox_CBErr2.Checked = false;
			checkBox_CBErr3.Checked = false;
			checkBox_CBErr5.Checked = false;
			checkBox_CBErr4.Checked = false;
			checkBox_CBErr7.Checked = false;
			checkBox_CBErr6.Checked = false;
			checkBox_CBLINE_Err1.Checked = false;
			checkBox_CBLINE_Err2.Checked = false;
			checkBox_CBLINE_Err3.Checked = false;
		}

		/// <summary>
		/// The CB detail group is usable only while at least one of the five report type boxes is
		/// checked.
		/// </summary>
		private void checkBox_CB_REPORT_CheckedChanged(object sender, EventArgs e)
		{
			if (checkBox_CB_REPORT1.Checked || checkBox_CB_REPORT2.Checked || checkBox_CB_REPORT3.Checked || checkBox_CB_REPORT4.Checked || checkBox_CB_REPORT5.Checked)
			{
				groupBox_CB.Enabled = true;
			}
			else
			{
				groupBox_CB.Enabled = false;
			}
		}

		/// <summary>
		/// This sets one fore color on the CB detail and error boxes.
		/// </summary>
		private void checkBox_CB_REPORTT_Checked(Color mycolor)
		{
			checkBox_CB1.ForeColor = mycolor;
			checkBox_CB2.ForeColor = mycolor;
			checkBox_CB3.ForeColor = mycolor;
			checkBox_CB4.ForeColor = mycolor;
			checkBox_CB7.ForeColor = mycolor;
			checkBox_CB8.ForeColor = mycolor;
			checkBox_CBErr1.ForeColor = mycolor;
			checkBox_CBErr2.ForeColor = mycolor;
			checkBox_CBErr3.ForeColor = mycolor;
			checkBox_CBErr4.ForeColor = mycolor;
			checkBox_CBErr5.ForeColor = mycolor;
			checkBox_CBErr6.ForeColor = mycolor;
			checkBox_CBErr7.ForeColor = mycolor;
		}

		private void checkBox_BSL_REPORT_CheckedChanged(object sender, EventArgs e)
		{
			// Both group titles show blue while the report search is on and silver while it is
			// off. The detail boxes are set to black in both cases.
			groupBox_SPOLE.ForeColor = groupBox_RELAY.ForeColor = checkBox_BSL_REPORT.Checked ? Color.Blue : Color.Silver;
			checkBox_BSL_REPORT_Checked(Color.Black);
		}

		private void checkBox_BSL_REPORT_Checked(Color mycolor)
		{
			checkBox_BSLErr1.ForeColor = mycolor;
			checkBox_BSLErr2.ForeColor = mycolor;
			checkBox_BSLErr3.ForeColor = mycolor;
			checkBox_BSLErr4.ForeColor = mycolor;
			checkBox_BSLErr5.ForeColor = mycolor;
			checkBox_BSLErr6.ForeColor = mycolor;
			checkBox_BSLErr7.ForeColor = mycolor;
			checkBox_BSLErr8.ForeColor = mycolor;
			checkBox_BSLErr9.ForeColor = mycolor;
			checkBox_BSL2.ForeColor = mycolor;
			checkBox_BSL4.ForeColor = mycolor;
		}

		/// <summary>
		/// View, delete and order stay disabled after a tab change until a row is selected (see
		/// ListView_Event_BSL_SelectedIndexChanged). Then the new tab's search runs.
		/// </summary>
		private void tabControl_Main_SelectedIndexChanged(object sender, EventArgs e)
		{
			Del_toolStripButton.Enabled = View_toolStripButton.Enabled = false;
			toolStripButton_Order.Enabled = false;
			if (tabControl_Main.SelectedTab == tabPage_CB)
			{
				CB_button_Search_Click(sender, e);
			}
			else if (tabControl_Main.SelectedTab == tabPage_BSL)
			{
				BSL_button_Search_Click(sender, e);
			}
			else if (tabControl_Main.SelectedTab == tabPage_ISpole)
			{
				ISpole_button_Search_Click(sender, e);
			}
		}

		/// <summary>
		/// Copies every column header (text, width, alignment) and every row of printlist into
		/// m_list. The inner loop starts at 1 because the item text already holds sub-item 0.
		/// </summary>
		private void FillList(ListView list, ListView printlist)
		{
			for (int i = 0; i < printlist.Columns.Count; i++)
			{
				ColumnHeader columnHeader = m_list.Columns.Add(printlist.Columns[i].Text);
				columnHeader.Width = printlist.Columns[i].Width;
				columnHeader.TextAlign = printlist.Columns[i].TextAlign;
			}
			for (int j = 0; j < printlist.Items.Count; j++)
			{
				ListViewItem listViewItem = m_list.Items.Add(printlist.Items[j].Text);
				for (int k = 1; k < printlist.Columns.Count; k++)
				{
					listViewItem.SubItems.Add(printlist.Items[j].SubItems[k].Text);
				}
			}
		}

		private void Prt_ToolStripMenuItem1_Click(object sender, EventArgs e)
		{
			// m_list is cleared first so rows and columns from an earlier print don't pile up. Its
			// title comes from the form's caption.
			m_list.Items.Clear();
			m_list.Columns.Clear();
			// The list of the open tab is printed.
			if (tabControl_Main.SelectedTab == tabPage_CB)
			{
				FillList(m_list, ListView_Event_CB);
			}
			else if (tabControl_Main.SelectedTab == tabPage_BSL)
			{
				FillList(m_list, ListView_Event_BSL);
			}
			else if (tabControl_Main.SelectedTab == tabPage_ISpole)
			{
				FillList(m_list, ListView_Event_IS);
			}
			m_list.Title = Text;
			m_list.FitToPage = true;
			m_list.PrintPreview();
		}

		private void ListView_Event_BSL_SelectedIndexChanged(object sender, EventArgs e)
		{
			// Selecting a row re-enables the buttons that tab changes disable.
			Del_toolStripButton.Enabled = View_toolStripButton.Enabled = true;
			toolStripButton_Order.Enabled = true;
		}

		private void toolStripButton_Order_Click(object sender, EventArgs e)
		{
			// Slot 0 is always the login name.
			string[] orderInfo = new string[5];
			orderInfo[0] = LOGIN_NAME;
			if (tabControl_Main.SelectedTab == tabPage_CB)
			{
				// Each selected row overwrites the same slots, so only the last selected row is
				// used. orderInfo[4] stays null, and with no selection slots 1 to 3 stay null as well.
				foreach (ListViewItem item in ListView_Event_CB.SelectedItems)
				{
					orderInfo[1] = item.SubItems[3].Text;
					orderInfo[2] = "";
					orderInfo[3] = item.SubItems[4].Text;
				}
			}
			else
			{
				// On any tab other than CB the BSL list is read. Slots 1 to 3 take source columns
				// 8, 9 and 25.
				foreach (ListViewItem item in ListView_Event_BSL.SelectedItems)
				{
					orderInfo[1] = item.SubItems[3].Text;
					orderInfo[2] = item.SubItems[4].Text;
					orderInfo[3] = item.SubItems[5].Text;
				}
			}
			// The last argument is 0 for the CB tab and 1 for any other tab.
			new AS_Command(0, orderInfo, (tabControl_Main.SelectedTab == tabPage_CB) ? 0 : 1).ShowDialog();
		}

		private void tabControl_Main_DrawItem(object sender, DrawItemEventArgs e)
		{
			MyControl.tabControl_List_DrawItemSetColor(1);
			MyControl.tabControl_List_DrawItem(sender, e, 3);
		}

		private void ListView_Event_BSL_DrawItem(object sender, DrawListViewItemEventArgs e)
		{
			MyControl.listView_Common_DrawItem(sender, e);
		}

		private void ListView_Event_BSL_DrawSubItem(object sender, DrawListViewSubItemEventArgs e)
		{
			MyControl.listView_Common_DrawSubItem(sender, e, Brushes.Black);
		}

		private void ListView_Event_BSL_DrawColumnHeader(object sender, DrawListViewColumnHeaderEventArgs e)
		{
			// The brush is disposed right after the header is drawn, since a new one is created
			// for each header draw.
			SolidBrush brush = new SolidBrush(Color.FromArgb(155, 155, 155));
			MyControl.listView_Common_DrawColumnHeader(sender, e, brush);
			brush.Dispose();
		}

		private void checkBox_CBLINE_Err1_CheckedChanged(object sender, EventArgs e)
		{
			// Line error 1 excludes errors 2 and 3. checkBox_CBLINE_Err2_Click clears 1 when 2 or 3
			// is checked.
			if (checkBox_CBLINE_Err1.Checked)
			{
				checkBox_CBLINE_Err2.Checked = checkBox_CBLINE_Err3.Checked = false;
			}
		}

		private void checkBox_CBLINE_Err2_Click(object sender, EventArgs e)
		{
			// Reading the box from sender lets one handler serve any of the line error boxes that
			// excludes error 1.
			CheckBox checkBox = (CheckBox)sender;
			if (checkBox.Checked)
			{
				checkBox_CBLINE_Err1.Checked = false;
			}
		}

		/// <summary>
		/// Click fires after Checked has already toggled. While report box 1 is unchecked, this
		/// toggles it back, so the box can change only while that report type is on.
		/// </summary>
		private void checkBox_CB1_Click(object sender, EventArgs e)
		{
			CheckBox checkBox = (CheckBox)sender;
			if (!checkBox_CB_REPORT1.Checked)
			{
				checkBox.Checked = !checkBox.Checked;
			}
		}

		/// <summary>
		/// Same undo as checkBox_CB1_Click, gated on the BSL report box.
		/// </summary>
		private void checkBox_BSL2_Click(object sender, EventArgs e)
		{
			CheckBox checkBox = (CheckBox)sender;
			if (!checkBox_BSL_REPORT.Checked)
			{
				checkBox.Checked = !checkBox.Checked;
			}
		}

		/// <summary>
		/// Same undo as checkBox_CB1_Click for the CB error boxes.
		/// </summary>
		private void checkBox_CBErr1_Click(object sender, EventArgs e)
		{
			CheckBox checkBox = (CheckBox)sender;
			if (!checkBox_CB_REPORT1.Checked)
			{
				checkBox.Checked = !checkBox.Checked;
			}
		}

		private void ToolStripMenuItem_DWPrint_Click(object sender, EventArgs e)
		{
			EventPrint eventPrint = new EventPrint(LOGIN_NAME, 0);
			// The print dialog is told whether the CB tab is the one open.
			eventPrint.SetEventPrintTabPage = (tabControl_Main.SelectedTab == tabPage_CB);
			eventPrint.ShowDialog();
		}

		private void textBox_CBID_KeyPress(object sender, KeyPressEventArgs e)
		{
			// Only numeric characters and backspace get through; any other key becomes '\0' and is
			// dropped. char.IsNumber also accepts non-ASCII numeric characters.
			if (!char.IsNumber(e.KeyChar) && e.KeyChar != '\b')
			{
				e.KeyChar = '\0';
			}
		}

		private void textBox_CBID_KeyDown(object sender, KeyEventArgs e)
		{
			// Pressing Enter in the ID box runs the search directly.
			if (e.KeyData == Keys.Return)
			{
				Select_eventlist();
			}
		}
	}
}
