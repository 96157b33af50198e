/*
 * Searches the smart-pole event table for the 'I' service type and shows matching rows in
 * ListView_Event_IS, and also handles the related filter checkboxes, row double-clicks and column
 * sorting. The search click turns the form's controls into a SQL condition string, passes it to
 * the Class_selreTecDB open/select/display/close sequence, and loads the results into
 * listView_EventList. It then copies rows from that list into ListView_Event_IS, keeping only rows
 * whose pole_status bits match the state checkboxes. Several checkbox handlers keep pairs of
 * options exclusive, or clear the state and sensor filters whenever their group boxes are
 * disabled.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

using selreTecDB_Proc;
using CommonFunction;

namespace EventProc
{
	/// <summary>
	/// EventProcMain에 대한 요약 설명입니다.
	/// </summary>
	public partial class EventProcMain : Form
	{
		/// <summary>
		/// 사용 중인 모든 리소스를 정리합니다.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// Only managed disposal releases the designer container; the base call runs in both
			// cases.
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		private void ISpole_button_Search_Click(object sender, System.EventArgs e)
		{
			this.Cursor = Cursors.WaitCursor;

			string selectTableName = "IOT_Spole_Eventlist";
			string selectFieldName = "[index], Event_type, Event_time, ID, Event_Memo, pole_status, subtype";
			listView_EventList.Items.Clear();
			string selectCondition = "";
			string and_str = " AND ";
			string or_str = " OR ";


			// The condition is assembled with empty placeholders such as " AND (" and " OR ",
			// which are stripped later. With no ID, no date, no type boxes and no report boxes,
			// "servicetype = 'I' AND ( AND [index] >= N AND ())" loses " AND ()" and then "( AND
			// ", leaving "servicetype = 'I' AND ([index] >= N)".
			selectCondition = "servicetype = 'I'";                             //가로등
			selectCondition += and_str + "(";

			if(!string.IsNullOrEmpty(textBox_ISID.Text))
			{
				// Single quotes are doubled so the typed ID stays inside one SQL string literal.
				selectCondition += and_str + "ID = '"+textBox_ISID.Text.Replace("'", "''")+"'";
			}

			if(checkBox_IS_SearchDate.Checked)
			{
				//검색 시작 날짜
				DateTime converttime;
				converttime = COMMONMODULE.Convert_ToDateTime(dateTimePicker_DateF_IS.Text);
				// The day picked expands to run from 00:00:00 on the first day to 23:59:59 on the
				// last day.
				string s_DateF = string.Format("{0:0000}-{1:00}-{2:00} 00:00:00", converttime.Year, converttime.Month, converttime.Day);
				//검색 끝 날짜
				converttime = COMMONMODULE.Convert_ToDateTime(dateTimePicker_DateT_IS.Text);
				// Each date keeps only its calendar day, so the range covers the first day from
				// midnight through the last second of the end day.
				string s_DateT = string.Format("{0:0000}-{1:00}-{2:00} 23:59:59", converttime.Year, converttime.Month, converttime.Day);


				selectCondition += and_str + string.Format("({0} >= '{1}' AND {0} <= '{2}')", "Event_time", s_DateF, s_DateT);
				// max_Event_Index_IS is read below only after Check_Index_Count_IS has run; when
				// the date filter is on, that call receives the start date.
				Check_Index_Count_IS(s_DateF);
			}
			else
			{
				Check_Index_Count_IS();
			}
			selectCondition += and_str;
			selectCondition += "[index] >= " + max_Event_Index_IS.ToString();

			selectCondition += and_str + "(";
			// Each checked type adds " OR term". The Replace on the next statement turns the
			// leading "( OR " into "(", so the first term has no operator.
			selectCondition += (checkBox_IS_SETUP.Checked) ? or_str + "Event_type = '설정명령'" : "";
			selectCondition += (checkBox_IS_CMD.Checked) ? or_str + "Event_type = '제어명령'" : "";
			selectCondition += (checkBox_IS_TEST.Checked) ? or_str + "Event_type = '점검명령'" : "";
			selectCondition += (checkBox_IS_History.Checked) ? or_str + "subtype = '이력보고'" : "";
			selectCondition = selectCondition.Replace("(" + or_str, "(");

			// Report 2 counts here, so it adds a report group to the search even though it does
			// not enable the state and sensor boxes.
			if(checkBox_IS_REPORT1.Checked || checkBox_IS_REPORT2.Checked || checkBox_IS_REPORT3.Checked || checkBox_IS_REPORT4.Checked || checkBox_IS_REPORT5.Checked)
			{
				string tmp = "";
				selectCondition += or_str + "(";
				// isFirst is 1 once a report term has been written, so the next term is preceded
				// by " OR ".
				int isFirst=0;

				selectCondition += "(";
				if(checkBox_IS_REPORT1.Checked)
				{
					selectCondition += "Event_type = '상태보고'";
					isFirst = 1;
				}
				if(checkBox_IS_REPORT2.Checked)
				{
					if(isFirst == 1)
					{
						isFirst = 0;
						selectCondition += or_str;
					}
					selectCondition += "Event_type = '응답보고'";
					isFirst = 1;
				}
				if(checkBox_IS_REPORT3.Checked)
				{
					if(isFirst == 1)
					{
						isFirst = 0;
						selectCondition += or_str;
					}
					selectCondition += "Event_type = '제어보고'";
					isFirst = 1;
				}
				if(checkBox_IS_REPORT4.Checked)
				{
					if(isFirst == 1)
					{
						isFirst = 0;
						selectCondition += or_str;
					}
					selectCondition += "Event_type = '정기보고'";
					isFirst = 1;
				}
				if(checkBox_IS_REPORT5.Checked)
				{
					if(isFirst == 1)
					{
						isFirst = 0;
						selectCondition += or_str;
					}
					selectCondition += "Event_type = '이벤트보고'";
				}
				selectCondition += ")";

				tmp = tmp + and_str + "(";
				// Sensors 1–3 match on False and sensors 4–7 on True. When no sensor box is
				// checked, tmp is " AND ()" and the Replace below removes it.
				tmp += (checkBox_IS1.Checked) ? or_str + "Sensor1 = "+false.ToString() : "";
				tmp += (checkBox_IS2.Checked) ? or_str + "Sensor2 = "+false.ToString() : "";
				tmp += (checkBox_IS3.Checked) ? or_str + "Sensor3 = "+false.ToString() : "";
				tmp += (checkBox_IS4.Checked) ? or_str + "Sensor4 = "+true.ToString() : "";
				tmp += (checkBox_IS5.Checked) ? or_str + "Sensor5 = "+true.ToString() : "";
				tmp += (checkBox_IS6.Checked) ? or_str + "Sensor6 = "+true.ToString() : "";
				tmp += (checkBox_IS7.Checked) ? or_str + "Sensor7 = "+true.ToString() : "";
				tmp += ")";

				tmp = tmp.Replace(and_str + "()", "");
				tmp = tmp.Replace("(" + or_str, "(");
				selectCondition += tmp;

				selectCondition += ")";
			}
			// The type group and the outer group are closed here. The empty-group removal runs
			// twice because closing an empty inner group can leave a second " AND ()" behind.
			selectCondition = selectCondition.Replace("(" + or_str, "(");			
			selectCondition += ")";
			selectCondition += ")";
			selectCondition = selectCondition.Replace(and_str + "()", "");
			selectCondition = selectCondition.Replace(and_str + "()", "");
			selectCondition = selectCondition.Replace("(" + and_str, "(");

			//이력보고
			selectCondition += (checkBox_IS_History.Checked) ? and_str + "subtype = '이력보고'" : "";
			//이력보고 이외
			selectCondition += (checkBox_IS_NHistory.Checked) ? and_str + "subtype is null" : "";

			if(selectCondition.StartsWith(and_str))
				selectCondition = selectCondition.Remove(0, and_str.Length);

            // The select and the display must run between open and close. Results go to
            // listView_EventList sorted newest first, and are filtered again below.
            Class_selreTecDB.selreTecDB_OpenDatabase();
			string tmpSortOption = "event_time DESC";
            Class_selreTecDB.selreTecDB_SelectCommand(selectTableName, selectFieldName, selectCondition, tmpSortOption);
			Class_selreTecDB.selreTecDB_DisplayList(listView_EventList, 0);
            Class_selreTecDB.selreTecDB_CloseDatabase();

			//리스트에 나타내기
			ListView_Event_IS.Sorting = SortOrder.None;
			ListView_Event_IS.Items.Clear();
			// Each state box sets one bit: IS_1=1, IS_3=2, IS_4=4, IS_5=8, IS_6=16, IS_7=32. A row
			// is kept only when every selected bit is set in its status. With no box checked the
			// mask is 0 and every row passes.
			byte seleted_state=0;
			if(checkBox_IS_1.Checked)
				seleted_state = 1;

			if(checkBox_IS_3.Checked)
				seleted_state += 2;

			if(checkBox_IS_4.Checked)
				seleted_state += 4;

			if(checkBox_IS_5.Checked)
				seleted_state += 8;

			if(checkBox_IS_6.Checked)
				seleted_state += 16;

			if(checkBox_IS_7.Checked)
				seleted_state += 32;

			for (int ii = 0;ii<listView_EventList.Items.Count ; ii++)
			{
				ListViewItem item = listView_EventList.Items[ii];
				//상태값 결과 확인작업
				int nStatus=0;
				// Column 5 holds pole_status. Empty text counts as 0, and any other text must
				// parse as an integer.
				if(item.SubItems[5].Text != "")
				{
					nStatus = int.Parse(item.SubItems[5].Text);
					
				}

				byte not_aa = 0;
				
				

				// 비상상태만
				if(checkBox_IS_2.Checked)
				{
					// Emergency-only also requires bit 1 to be clear. With IS_3 and IS_5 checked
					// (mask 10), status 10 passes but 11 is dropped; without this option both
					// pass.
					not_aa = 1;
					if((nStatus & seleted_state) == seleted_state && (nStatus & not_aa) == 0)
					{
						// Columns 0–4 are copied: index, type, time, ID and memo. Column 6, the
						// subtype, is used only to colour history rows.
						ListViewItem aaitems1 = ListView_Event_IS.Items.Add(item.SubItems[0].Text);
						aaitems1.SubItems.Add(item.SubItems[1].Text);
						aaitems1.SubItems.Add(item.SubItems[2].Text);
						aaitems1.SubItems.Add(item.SubItems[3].Text);
						aaitems1.SubItems.Add(item.SubItems[4].Text);

						//이력보고 구분
						if(item.SubItems[6].Text == "이력보고")
							aaitems1.ForeColor = Color.FromArgb(20, 100, 150);
					}
				}

				//비상 구분 X
				else
				{
					if((nStatus & seleted_state) == seleted_state)
					{
						ListViewItem aaitems1 = ListView_Event_IS.Items.Add(item.SubItems[0].Text);
						aaitems1.SubItems.Add(item.SubItems[1].Text);
						aaitems1.SubItems.Add(item.SubItems[2].Text);
						aaitems1.SubItems.Add(item.SubItems[3].Text);
						aaitems1.SubItems.Add(item.SubItems[4].Text);

						//이력보고 구분
						if(item.SubItems[6].Text == "이력보고")
							aaitems1.ForeColor = Color.FromArgb(20, 100, 150);
					}
				}
			}

			this.Cursor = Cursors.Default;
		}

		private void checkBox_IS_REPORT_CheckedChanged(object sender, System.EventArgs e)
		{
			// Only reports 1, 3, 4 and 5 enable the state and sensor groups. Disabling them also
			// unchecks every box inside, so no hidden filter carries over into the next search.
			if(checkBox_IS_REPORT1.Checked || checkBox_IS_REPORT3.Checked || checkBox_IS_REPORT4.Checked || checkBox_IS_REPORT5.Checked)
			{
				groupBox_IS.Enabled = true;
				groupBox_IS_S.Enabled = true;
			}
			else
			{
				groupBox_IS.Enabled = false;
				groupBox_IS_S.Enabled = false;

				checkBox_IS_1.Checked = false;
				checkBox_IS_2.Checked = false;
				checkBox_IS_3.Checked = false;
				checkBox_IS_4.Checked = false;
				checkBox_IS_5.Checked = false;
				checkBox_IS_6.Checked = false;
				checkBox_IS_7.Checked = false;

				checkBox_IS1.Checked = false;
				checkBox_IS2.Checked = false;
				checkBox_IS3.Checked = false;
				checkBox_IS4.Checked = false;
				checkBox_IS5.Checked = false;
				checkBox_IS6.Checked = false;
				checkBox_IS7.Checked = false;

			}

		}

		private void button_ISpole_Init_Click(object sender, System.EventArgs e)
		{
			textBox_ISID.Text = "";
			checkBox_IS_SearchDate.Checked = true;
			System.TimeSpan tp = new TimeSpan(23,59,59);
			// The start date becomes about one day before now. The end picker is left unchanged.
			dateTimePicker_DateF_IS.Value = System.DateTime.Now.Subtract(tp);
			checkBox_IS_SETUP.Checked = false;
			checkBox_IS_CMD.Checked = false;
			checkBox_IS_TEST.Checked = false;
			checkBox_IS_History.Checked = false;
			checkBox_IS_NHistory.Checked = false;
			checkBox_IS_REPORT1.Checked = false;
			checkBox_IS_REPORT2.Checked = false;
			checkBox_IS_REPORT3.Checked = false;
			checkBox_IS_REPORT4.Checked = false;
			checkBox_IS_REPORT5.Checked = false;
			checkBox_IS_1.Checked = false;
			checkBox_IS_2.Checked = false;
			checkBox_IS_3.Checked = false;
			checkBox_IS_4.Checked = false;
			checkBox_IS_5.Checked = false;
			checkBox_IS_6.Checked = false;
			checkBox_IS_7.Checked = false;
			checkBox_IS1.Checked = false;
			checkBox_IS2.Checked = false;
			checkBox_IS3.Checked = false;
			checkBox_IS4.Checked = false;
			checkBox_IS5.Checked = false;
			checkBox_IS6.Checked = false;
			checkBox_IS7.Checked = false;
		}

		/// <summary>
		/// Boxes 1 and 2 exclude each other because one requires bit 1 and the other requires it
		/// clear.
		/// </summary>
		private void checkBox_IS_1_CheckedChanged(object sender, System.EventArgs e)
		{
			if(checkBox_IS_1.Checked)
				checkBox_IS_2.Checked = false;
		}

		private void checkBox_IS_2_CheckedChanged(object sender, System.EventArgs e)
		{
			if(checkBox_IS_2.Checked)
				checkBox_IS_1.Checked = false;
		}
		
		private void ListView_Event_IS_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			Del_toolStripButton.Enabled = View_toolStripButton.Enabled = true;
		} 

		private void ListView_Event_IS_DoubleClick(object sender, System.EventArgs e)
		{
			ListView.SelectedListViewItemCollection lvic = ListView_Event_IS.SelectedItems;
			foreach(ListViewItem lvi in lvic)
			{
				string strtype = lvi.SubItems[1].Text;
				int formtype=0;
				// The event type in column 1 selects the detail form layout; several report types
				// share layout 2.
				switch(strtype)
				{
					case "응답보고"	:	formtype = 1;	break;
					case "상태보고"	:	formtype = 2;	break;
					case "제어보고"	:	formtype = 2;	break;
					case "정기보고"	:	formtype = 2;	break;
					case "설정명령"	:	formtype = 3;	break;
					case "이벤트보고":	formtype = 2;	break;
					case "점검명령"	:	formtype = 4;	break;
					case "제어명령"	:	formtype = 5;	break;
					case "이력보고"	:	formtype = 6;	break;
				}
				// An unrecognised type returns from the whole handler, so any remaining selected
				// rows are not opened.
				if(formtype == 0)
					return;

				// The text passed as the memo comes from column 3 of the copied row.
				string strMemo = lvi.SubItems[3].Text;
				int  no = int.Parse(lvi.SubItems[0].Text);
				ISpole_sub_event frm = new ISpole_sub_event(formtype, no, strMemo);
				// Each selected row opens its own modal dialog, which is disposed once it closes.
				frm.ShowDialog();
				frm.Dispose();
			}
		}

		private void ListView_Event_IS_ColumnClick(object sender, System.Windows.Forms.ColumnClickEventArgs e)
		{
			ListView listView = sender as ListView;
			// Every header click flips the order, and anything other than descending becomes
			// descending. A new comparer is built for the clicked column.
			if(listView.Sorting == SortOrder.Descending) 
				listView.Sorting = SortOrder.Ascending;
			else 
				listView.Sorting = SortOrder.Descending; 
            
			listView.ListViewItemSorter = new ListViewItemComparer(e.Column, listView.Sorting);
		}


		private void checkBox_IS_History_CheckedChanged(object sender, System.EventArgs e)
		{
			// The two history options exclude each other, since one requires the history subtype
			// and the other requires a null subtype.
			if(checkBox_IS_History.Checked)
				checkBox_IS_NHistory.Checked = false;
		}

		private void checkBox_IS_NHistory_CheckedChanged(object sender, System.EventArgs e)
		{
			if(checkBox_IS_NHistory.Checked)
				checkBox_IS_History.Checked = false;
		}
        
		private void ListView_Event_CB_DoubleClick(object sender, System.EventArgs e)
		{
			ListView.SelectedListViewItemCollection lvic = ListView_Event_CB.SelectedItems;
			
			foreach(ListViewItem lvi in lvic)
			{
				// Column 0 text of each selected row is passed to a modal EventStatus dialog, one
				// after another.
				EventStatus frm = new EventStatus(lvi.SubItems[0].Text);
				frm.ShowDialog();
				frm.Dispose();
			}
		}

	}
}
