/*
 * Shows lux readings from the Lux_Collection table in a list view, filtered by a date range and
 * optionally by one device. The constructor sets up the database helper and runs the first query.
 * Refresh, the device radio buttons and the hidden all-day/today buttons all re-run Lux_Sel.
 * Lux_Sel builds the WHERE clause, loads rows through an open, select, display, close sequence,
 * then rewrites the first two columns. Column clicks toggle the sort order, and the Excel button
 * exports what the list holds.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using selreTecDB_Proc;
using CommonFunction;
using SystemEnvInfo;


namespace i_EvteTec_2013
{
    public partial class Lux_manage : Form
    {
        CommonClass COMMONMODULE = new CommonClass();
        public selreTecDB Class_selreTecDB = new selreTecDB();
        

        public Lux_manage()
        {
            InitializeComponent();

            // The connection info is assigned here, before Lux_Sel runs, because Lux_Sel opens the
            // database straight away.
            Class_selreTecDB = new selreTecDB();
            Class_selreTecDB.selreTecDB_InitDatabase = COMMONMODULE.DBInformation();

            Lux_Sel();
        }


        #region "기본 설정 영역"

        void Lux_Sel()
        {

            string uiTableNameStr = "Lux_Collection";
            // Receive_ID is selected twice, so the first list column, later overwritten with a row
            // number, and the second, the device number, both receive it.
            string uiFieldStr = "Receive_ID, Receive_ID, Device_Time, Lux, Receive_Time ";

            string uiWhereStr = "";
            // The pickers' time parts are ignored. The range runs from 00:00:00 on the start day
            // to 23:59:59 on the end day, as text compared against Device_Time.
            string iSelectDateStr = string.Format("{0:0000}-{1:00}-{2:00} 00:00:00", dateTimePicker_Start.Value.Year, dateTimePicker_Start.Value.Month, dateTimePicker_Start.Value.Day);
            string iSelectDateStr2 = string.Format("{0:0000}-{1:00}-{2:00} 23:59:59", dateTimePicker_End.Value.Year, dateTimePicker_End.Value.Month, dateTimePicker_End.Value.Day);

            // With the start and end pickers on the same day, the range covers that whole day.
            uiWhereStr = string.Format("({0} >= '{1}' AND {0} <= '{2}')", "Device_Time", iSelectDateStr, iSelectDateStr2);

            // The device buttons share one group, so at most one is checked. radioButton_A adds no
            // device filter. Button N maps to Receive_ID 65000+N, so button 3 gives '65003'.
            if (radioButton_1.Checked == true)
            {
                uiWhereStr += " and Receive_ID = '65001'";
            }
            else if (radioButton_2.Checked == true)
            {
                uiWhereStr += " and Receive_ID = '65002'";
            }
            else if (radioButton_3.Checked == true)
            {
                uiWhereStr += " and Receive_ID = '65003'";
            }
            else if (radioButton_4.Checked == true)
            {
                uiWhereStr += " and Receive_ID = '65004'";
            }
            else if (radioButton_5.Checked == true)
            {
                uiWhereStr += " and Receive_ID = '65005'";
            }
            else if (radioButton_6.Checked == true)
            {
                uiWhereStr += " and Receive_ID = '65006'";
            }
            else if (radioButton_7.Checked == true)
            {
                uiWhereStr += " and Receive_ID = '65007'";
            }
            else if (radioButton_8.Checked == true)
            {
                uiWhereStr += " and Receive_ID = '65008'";
            }
            else if (radioButton_9.Checked == true)
            {
                uiWhereStr += " and Receive_ID = '65009'";
            }
            else if (radioButton_10.Checked == true)
            {
                uiWhereStr += " and Receive_ID = '65010'";
            }

            // The newest readings come first until a column click re-sorts the list.
            string uiSortStr = "Device_Time desc";

            // The list is cleared before the query so that the display call fills an empty list.
            listView_Luxlist.Items.Clear();

            Class_selreTecDB.selreTecDB_OpenDatabase();
            Class_selreTecDB.selreTecDB_SelectCommand(uiTableNameStr, uiFieldStr, uiWhereStr, uiSortStr);
            Class_selreTecDB.selreTecDB_DisplayList(listView_Luxlist, 0);
            Class_selreTecDB.selreTecDB_CloseDatabase();


            //인식값에 65,000은 앞에 추가됨
            if (listView_Luxlist.Items.Count > 0)
            {
                // Column 0 becomes a 1-based row number. Column 1 loses the 65000 prefix only when
                // it is above 65000, so 65007 becomes 7 and 65000 stays as it is. int.Parse throws
                // if that text is not an integer.
                for (int i = 0; i < listView_Luxlist.Items.Count; i++)
                {
                    listView_Luxlist.Items[i].SubItems[0].Text = (i + 1).ToString();
                    int temp = int.Parse(listView_Luxlist.Items[i].SubItems[1].Text);
                    if (temp - 65000 > 0)
                    {
                        listView_Luxlist.Items[i].SubItems[1].Text = (temp - 65000).ToString();
                    }
                }
            }

        }

        private void button_refresh_Click(object sender, EventArgs e)
        {
            Lux_Sel();
        }

        private void button_Close_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// These buttons are hidden. They re-query on both checking and unchecking.
        /// </summary>
        private void radioButton_allday_CheckedChanged(object sender, EventArgs e)
        {
            Lux_Sel();
        }

        private void radioButton_today_CheckedChanged(object sender, EventArgs e)
        {
            Lux_Sel();
        }

        private void button_Excel_Click(object sender, EventArgs e)
        {
            // Nothing is exported unless the user confirms a file name.
            if (saveFileDialog1.ShowDialog() == DialogResult.OK)
            {
                ExcelAuto myExcelAuto = new ExcelAuto();
                myExcelAuto.CreateExcelFile(saveFileDialog1.FileName, this.Text, listView_Luxlist, false);
            }
        }
        #endregion

        #region "List Box 관리 영역"
        private void listView_Luxlist_ColumnClick(object sender, ColumnClickEventArgs e)
        {
            ListView sort = sender as ListView;

            // If the list is unsorted or ascending, a click sorts it descending, and later clicks
            // alternate. The direction is shared by all columns, so clicking a new column flips
            // the previous direction.
            if (sort.Sorting == SortOrder.Descending)
                sort.Sorting = SortOrder.Ascending;
            else
                sort.Sorting = SortOrder.Descending;

            sort.ListViewItemSorter = new ListViewItemComparer(e.Column, sort.Sorting);
        }

        #endregion



        /// <summary>
        /// All eleven device buttons use this handler. CheckedChanged fires for the button losing
        /// the check and for the one gaining it, so the Checked test limits each change to one
        /// query.
        /// </summary>
        private void radioButton_1_CheckedChanged(object sender, EventArgs e)
        {
            RadioButton rb = sender as RadioButton;
            if (rb.Checked == true)
            {
                Lux_Sel();
            }
        }

    }


}
