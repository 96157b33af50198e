/*
 * Opens a dialog for creating, editing or closing out an inspection order on a distribution box or
 * repeater, optionally narrowed to one of its poles or flashers. The constructors copy the
 * caller's parameters into ParaArray and set ExecMode and G_Type. The Load handler uses these to
 * pick the source tables, fill the ID combo, and either prefill an empty order or load the
 * existing order row into every field. The register button then writes through RegistedInsertDB,
 * RegistedUpdateDB or RegistedUpdateDB_RST and adds one Equipment_history row. Hidden list views
 * hold query results between steps, and each database call opens and closes the shared connection
 * around a single command.
 */
using System;
using System.Text;
using System.Windows.Forms;

using selreTecDB_Proc;
using CommonFunction;

namespace SystemEnvInfo
{
	public partial class AS_Command : Form
	{
		/// <summary>
		/// Supplies the connection settings given to Class_selreTecDB in both constructors;
		/// database errors are shown through the static CommonClass.DBMessageBox_Show.
		/// </summary>
		CommonClass COMMONMODULE = new CommonClass();
		/// <summary>
		/// One instance is shared by every method here. Each use opens the database, runs one
		/// command, fills a list view or returns an error string, then closes it.
		/// </summary>
		selreTecDB Class_selreTecDB;

        /// <summary>
        /// Supplies the order table name, its full column list and ColumnNameArr, which is indexed
        /// by AS_TABLE.CNindex to build every WHERE and SET clause in this form.
        /// </summary>
        AS_TABLE DB_AS = new AS_TABLE();
 
		/// <summary>
		/// Caller parameters, read by PIndex position; the array is one slot longer than the one
		/// passed in.
		/// </summary>
		string[] ParaArray;

		enum PIndex
		{
			Login,
            MainID,
			SubID,
			Memo,
			END
		};

		/// <summary>
		/// Load also handles 2 and 3 (result entry with the order fields locked) and 4 (history
		/// view with the register button disabled).
		/// </summary>
		int ExecMode = 0;/* 0:Add,1:Update */
		/// <summary>
		/// 1 selects repeater data (BSL_Info, SPOLE_TABLE, kinds B and S); any other value falls
		/// back to distribution-box data in Load and in the ID-change handler.
		/// </summary>
		int G_Type = 0;
		/// <summary>
		/// Key of the order row that the update methods target. Load takes it from the loaded row;
		/// register mode 0 generates a new one.
		/// </summary>
		string G_ID = "";
		/// <summary>
		/// First character of a generated key; Load changes it to "B" when G_Type is 1.
		/// </summary>
		string KINDS = "C";
		/// <summary>
		/// MID and SID are set only by the second constructor, and when non-empty they override the
		/// combo texts at the very end of Load.
		/// </summary>
		string MID = "";
		string SID = "";
		
		public AS_Command(int mode, string[] parray, int type)
		{
			InitializeComponent();

			Class_selreTecDB = new selreTecDB();
			Class_selreTecDB.selreTecDB_InitDatabase = COMMONMODULE.DBInformation();

			ExecMode = mode;
			G_Type = type;
			// The extra slot keeps PIndex.Memo readable when the caller passes only three values.
			// With a length-3 parray, ParaArray has length 4 and Memo is null, so Load leaves the
			// content box empty.
			ParaArray = new string[parray.GetLength(0) + 1];
			for (int i = 0; i < parray.GetLength(0); i++)
			{
				ParaArray[i] = parray[i];
			}
		}

		/// <summary>
		/// _id is read as [0] sub ID, [1] main ID, [2] kind letter. The sub ID is kept only for
		/// kinds "P" and "S", so a box or repeater entry selects no pole.
		/// </summary>
		public AS_Command(int mode, string[] parray, int type, string[] _id)
		{
			InitializeComponent();

			Class_selreTecDB = new selreTecDB();
			Class_selreTecDB.selreTecDB_InitDatabase = COMMONMODULE.DBInformation();

			if (_id[2] == "P" || _id[2] == "S")
			{
				SID = _id[0];
			}

			MID = _id[1];



			ExecMode = mode;
			G_Type = type;
			ParaArray = new string[parray.GetLength(0) + 1];
			for (int i = 0; i < parray.GetLength(0); i++)
			{
				ParaArray[i] = parray[i];
			}
		}

        /// <summary>
        /// Doubles single quotes so the value can sit inside a '...' SQL literal, and turns null
        /// into an empty string. For example, a'b becomes a''b.
        /// </summary>
        private static string SqlText(string value)
        {
            return value == null ? "" : value.Replace("'", "''");
        }

		/// <summary>
		/// The steps run in this order: fill the ID list, apply ExecMode, load any existing row,
		/// then apply the parameter and MID/SID overrides.
		/// </summary>
		private void AS_Command_Load(object sender, EventArgs e)
		{
			string SEL_STR = "";
			
			if(G_Type == 1)
			{
				label_ID.Text = label_ID.Text.Replace("분전함", "중계기");
				label_Pole.Text = label_Pole.Text.Replace("등주", "점멸기");
				KINDS = "B";

				// The column order fixes the SubItems positions read later: 0 is the ID, 1 the
				// company, 2 the department and 3 the phone.
				string COLUMN_NAME = "Relay_ID,InstallCO,InstallPart,InstallTel";
				listView_Temp.Items.Clear();
				Class_selreTecDB.selreTecDB_OpenDatabase();
				Class_selreTecDB.selreTecDB_SelectCommand("BSL_Info", COLUMN_NAME, SEL_STR);
				Class_selreTecDB.selreTecDB_DisplayList(listView_IDinfo, 0);
				Class_selreTecDB.selreTecDB_CloseDatabase();
			}
			else														//	분전함
			{
				string COLUMN_NAME = "CB_ID,InstallCO,InstallPart,InstallTel";
				listView_Temp.Items.Clear();
				Class_selreTecDB.selreTecDB_OpenDatabase();
				Class_selreTecDB.selreTecDB_SelectCommand("CB_Info", COLUMN_NAME, SEL_STR);
				Class_selreTecDB.selreTecDB_DisplayList(listView_IDinfo, 0);
				Class_selreTecDB.selreTecDB_CloseDatabase();
			}

			// Items are added in the same order as the rows of listView_IDinfo, so the combo's
			// SelectedIndex also indexes that list view in comboBox_CBID_SelectedValueChanged.
			comboBox_ObjectID.Items.Clear();
			for (int i = 0; i < listView_IDinfo.Items.Count; i++)
			{
                comboBox_ObjectID.Items.Add(listView_IDinfo.Items[i].Text);
			}

			if (ExecMode == 0)
			{
                button_Register.Text = "등록";
                groupBox_Rst.Enabled = false;
 
                // With a DropDownList combo, setting Text selects the matching item and raises
                // SelectedValueChanged, which refills comboBox_XPOLE. The ID must therefore be set
                // before the pole text so that the pole value has items to match.
                comboBox_ObjectID.Text = ParaArray[(int)PIndex.MainID];

				comboBox_XPOLE.Text = ParaArray[(int)PIndex.SubID];
                label_OrderName.Text = ParaArray[(int)PIndex.Login];

                // A non-empty memo is wrapped in a fixed request message; a null or empty one
                // leaves the content blank.
                textBox_Content.Text = string.IsNullOrEmpty(ParaArray[(int)PIndex.Memo]) ? "" : string.Format("단말기에 문제[{0}]가 발생하였습니다, \r\n빠른 조치 부탁합니다", ParaArray[(int)PIndex.Memo]);
			}
			else
			{
				// Modes 1 to 4 all load an existing order; they differ only in which groups stay
				// editable and in the button caption.
				if (ExecMode == 1)//update
				{
					button_Register.Text = "수정";
	                groupBox_Rst.Enabled = false; 
				}
				else if (ExecMode == 2)//result
				{
					groupBox_Cont.Enabled = groupBox_Dev.Enabled = groupBox_Info.Enabled = false;
				}
				else if (ExecMode == 3)//result
				{
					button_Register.Text = "수정";
					groupBox_Cont.Enabled = groupBox_Dev.Enabled = groupBox_Info.Enabled = false;
				}
				else if (ExecMode == 4)//history
				{
					button_Register.Enabled = false;
				}
	            
	           
	            listView_Temp.Items.Clear();
	            // Filters on the main ID and adds the sub ID only when one was passed. With MainID
	            // 12 and an empty SubID, the clause is just the MainID column = '12'.
	            SEL_STR = DB_AS.ColumnNameArr[(int)AS_TABLE.CNindex.MainID] + " = '" + SqlText(ParaArray[(int)PIndex.MainID]) + "'";
	            if (!string.IsNullOrEmpty(ParaArray[(int)PIndex.SubID]))
	            {
	                SEL_STR += " AND " + DB_AS.ColumnNameArr[(int)AS_TABLE.CNindex.SubID] + " = '" + SqlText(ParaArray[(int)PIndex.SubID]) + "'";                
	            }
	            Class_selreTecDB.selreTecDB_OpenDatabase();
	            Class_selreTecDB.selreTecDB_SelectCommand(DB_AS.TableName, DB_AS.ColumnNAMES, SEL_STR);
	            Class_selreTecDB.selreTecDB_DisplayList(listView_Temp, 0);
	            Class_selreTecDB.selreTecDB_CloseDatabase();

	            comboBox_ObjectID.Text = ParaArray[(int)PIndex.MainID];
	            comboBox_XPOLE.Text = ParaArray[(int)PIndex.SubID];
	            
	            // Every matching row overwrites the same controls, so with several rows the last
	            // one's values and key remain.
	            for (int i = 0; i < listView_Temp.Items.Count; i++)
	            {
	                G_ID = listView_Temp.Items[i].SubItems[0].Text;

	                comboBox_ObjectID.Text = listView_Temp.Items[i].SubItems[1].Text;
	                comboBox_XPOLE.Text = listView_Temp.Items[i].SubItems[2].Text;
	                textBox_CO.Text = listView_Temp.Items[i].SubItems[3].Text;
	                textBox_Name.Text = listView_Temp.Items[i].SubItems[4].Text;

	                char[] delimiterChars2 = { '-' };
	                // The phone in column 10 is applied only when splitting on '-' gives exactly
	                // three parts. For example, 062-123-4567 fills all three boxes, while a value
	                // with no dashes leaves them untouched.
	                string[] strTemp2 = listView_Temp.Items[i].SubItems[10].Text.Trim().Split(delimiterChars2);
	                if (strTemp2 != null && strTemp2.GetLength(0) == 3)
	                {
	                    comboBox_HPA.Text = strTemp2[0];
	                    textBox_HPB.Text = strTemp2[1];
	                    textBox_HPC.Text = strTemp2[2];
	                }

	                char[] delimiterChars = { ' ' };
	                // Column 5 must split on a space into exactly a date part and a time part.
	                // This is the same shape RegistedUpdateDB writes.
	                string[] strTemp = listView_Temp.Items[i].SubItems[5].Text.Trim().Split(delimiterChars);
	                if (strTemp != null && strTemp.GetLength(0) == 2)
	                {
	                    dateTimePicker_Date.Text = strTemp[0];
	                    dateTimePicker_Time.Text = strTemp[1];
	                }

	                label_OrderName.Text = listView_Temp.Items[i].SubItems[6].Text;

	                string tmp = listView_Temp.Items[i].SubItems[7].Text;
	                // When the stored memo contains the notice marker, the marker is removed from
	                // the shown text, recorded in sendState and the notify button is disabled.
	                if (tmp.IndexOf("통보") >= 0)
	                {
	                    textBox_Content.Text = tmp.Replace("통보", "");
	                    sendState.Text = "통보";
	                    smsSnd.Enabled = false;
	                }
	                else
	                {
	                    textBox_Content.Text = tmp;
	                    sendState.Text = "";
	                    smsSnd.Enabled = true;
	                }

	                textBox_Result.Text = listView_Temp.Items[i].SubItems[8].Text;
	                // The result date is only parsed in the result and history modes, so in mode 1
	                // the result pickers keep their defaults.
	                if (ExecMode >= 2)
	                {
	                    strTemp = listView_Temp.Items[i].SubItems[9].Text.Trim().Split(delimiterChars);
	                    if (strTemp != null && strTemp.GetLength(0) == 2)
	                    {
	                        dateTimePicker_RstDate.Text = strTemp[0];
	                        dateTimePicker_RstTime.Text = strTemp[1];
	                    }
	                }
	            }
			}
			
            // Runs in every mode and replaces any IDs loaded from the row with the caller's
            // parameters. MID and SID, when set, take precedence after that.
            comboBox_ObjectID.Text = ParaArray[(int)PIndex.MainID];
			comboBox_XPOLE.Text = ParaArray[(int)PIndex.SubID];
            
			if(MID != "")
			{
				comboBox_ObjectID.Text = MID;
			}
			
			if(SID != "")
			{
				comboBox_XPOLE.Text = SID;
			}
		}

		private void button_Close_Click(object sender, EventArgs e)
		{
			DialogResult = DialogResult.Cancel;
			this.Close();
		}

		/// <summary>
		/// Mode 0 inserts a bare row under a new key and then fills it through the same update used
		/// by mode 1. Modes 2 and 3 write only the result fields, and each path adds one history
		/// row. Other modes write nothing but still close with OK.
		/// </summary>
		private void button_Register_Click(object sender, EventArgs e)
		{
			if (ExecMode == 0)
			{
				G_ID = KINDS;
				// The key is KINDS followed by a four-digit year and two digits each for month,
				// day, hour, minute and second. That gives 15 characters at one-second resolution.
				G_ID += string.Format("{0:D4}{1:D2}{2:D2}{3:D2}{4:D2}{5:D2}", 
					DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day, 
					DateTime.Now.Hour, DateTime.Now.Minute, DateTime.Now.Second);

				RegistedInsertDB(G_ID);
			}

			if (ExecMode == 0 || ExecMode == 1)
			{
				RegistedUpdateDB(G_ID);
                equipment_insert_receipt();
			}
			
			if (ExecMode == 2 || ExecMode == 3)
			{
				RegistedUpdateDB_RST(G_ID);
                equipment_insert_handing();
			}
            

			DialogResult = DialogResult.OK;
			this.Close();
		}

        /// <summary>
        /// Builds the next history number for today as yyMMdd_NNN. It looks up the highest existing
        /// number with today's prefix and adds one to the part after the underscore.
        /// </summary>
        private string IdSearch()
        {
            //**yymmdd
            string LocStr1 = System.DateTime.Now.ToString("yyMMdd");
            string strSelect = "Equipment_history";             // 테이블
            string Rnum = "max(history_number)";
            string CurDate = System.DateTime.Now.ToString("yyMMdd");
            string strWhere = "history_number like '" + CurDate + "%'";
            listView_Count.Items.Clear();

            Class_selreTecDB.selreTecDB_OpenDatabase();
            Class_selreTecDB.selreTecDB_SelectCommand(strSelect, Rnum, strWhere);
            Class_selreTecDB.selreTecDB_DisplayList(listView_Count, 0);
            Class_selreTecDB.selreTecDB_CloseDatabase();

            if (listView_Count.Items.Count > 0)
            {
                // No rows, or an empty maximum, means nothing exists yet for today, so numbering
                // starts at _001.
                if (listView_Count.Items[0].SubItems[0].Text.Equals(""))
                {
                    return LocStr1 + "_001";
                }
                string[] strTemp = listView_Count.Items[0].SubItems[0].Text.Split('_');

                // A part holding "W" is cut to its first three characters before parsing. For
                // example, 012W becomes 012, and the next number is 013.
                if (strTemp[1].Contains("W"))
                {
                    strTemp[1] = strTemp[1].Substring(0, 3);
                }

                int Rnum_tmp = int.Parse(strTemp[1]) + 1;

                // PadLeft only widens to three digits and never truncates, so the number after 999
                // is written as 1000.
                return LocStr1 + "_" + Rnum_tmp.ToString().PadLeft(3, '0');
            }
            else
            {
                return LocStr1 + "_001";
            }
        }

        //접수
        private void equipment_insert_receipt()
        {
            // Records an order as received. The memo combines the requested content with the
            // company, department and phone in one text.
            string strReturnErr = "";
            string strTable = "Equipment_history";
            StringBuilder strColumns = new StringBuilder();
            strColumns.Append("[history_number], ");
            strColumns.Append("[KINDS], ");
            strColumns.Append("[ID], ");
            strColumns.Append("[InsertDate], ");
            strColumns.Append("[Memo] ");
            string History_Colum = strColumns.ToString();

            StringBuilder strValues = new StringBuilder();
            string History_Number = IdSearch();
            strValues.Append("'");
            strValues.Append(History_Number);               //히스토리 번호
            strValues.Append("', ");
            string kind = "", id = "";
            // When a pole or flasher is chosen, the history entry records kind "P" or "S" with
            // that sub ID. Otherwise it records "C" or "B" with the object ID. For a G_Type other
            // than 0 or 1, both values stay empty.
            if (G_Type == 0)                                            //분전함
            {
                if (comboBox_XPOLE.Text == "")
                {
                    kind = "C"; id = comboBox_ObjectID.Text;
                }
                else
                {
                    kind = "P"; id = comboBox_XPOLE.Text;
                }
            }
            else if (G_Type == 1)                                       //중계기
            {
                if (comboBox_XPOLE.Text == "")
                {
                    kind = "B"; id = comboBox_ObjectID.Text;
                }
                else
                {
                    kind = "S"; id = comboBox_XPOLE.Text;
                }
            }
            string phone = comboBox_HPA.Text + "-" + textBox_HPB.Text + "-" + textBox_HPC.Text;
            string memo = "점검요청내용 : " + textBox_Content.Text + ", 점검회사(부서,전화번호) : " + textBox_CO.Text + "(" + textBox_Name.Text + "," + phone + ")";
            strValues.Append("'");
            strValues.Append(kind);                                     //단말기, 중계기, 분전함, 등주
            strValues.Append("', ");
            strValues.Append("'");
            strValues.Append(SqlText(id));                              //보유번호 : BSL_Info 중계기 번호, CB_Info  분전함 번호 ,Pole_Table POlE_ID, SPOLE_TABLE SPOLE_ID
            strValues.Append("',");
            strValues.Append("'");
            // The current time is written using the running culture's default DateTime text
            // format.
            strValues.Append(DateTime.Now);                             //입력일시
            strValues.Append("',");
            strValues.Append("'");
            strValues.Append(SqlText(memo));                            //점검요청내용
            strValues.Append("'");

            string History_Values = strValues.ToString();

            Class_selreTecDB.selreTecDB_OpenDatabase();
            strReturnErr = Class_selreTecDB.selreTecDB_InsertCommand(strTable, History_Colum, History_Values);
            Class_selreTecDB.selreTecDB_CloseDatabase();

            // Errors are shown but not thrown, so button_Register_Click still closes the form with
            // OK after a failed write.
            if (!string.IsNullOrEmpty(strReturnErr))
            {
                CommonClass.DBMessageBox_Show(strReturnErr, "DB Error");
            }
        }

        //접수완료
        private void equipment_insert_handing()
        {
            // Records an order as completed. It matches equipment_insert_receipt except that the
            // memo is the completion prefix followed by the result text.
            string strReturnErr = "";
            string strTable = "Equipment_history";
            StringBuilder strColumns = new StringBuilder();
            strColumns.Append("[history_number], ");
            strColumns.Append("[KINDS], ");
            strColumns.Append("[ID], ");
            strColumns.Append("[InsertDate], ");
            strColumns.Append("[Memo] ");
            string History_Colum = strColumns.ToString();

            StringBuilder strValues = new StringBuilder();
            string History_Number = IdSearch();
            strValues.Append("'");
            strValues.Append(History_Number);               //히스토리 번호
            strValues.Append("', ");
            string kind = "", id = "";
            if (G_Type == 0)                                            //분전함
            {
                if (comboBox_XPOLE.Text == "")
                {
                    kind = "C"; id = comboBox_ObjectID.Text;
                }
                else
                {
                    kind = "P"; id = comboBox_XPOLE.Text;
                }
            }
            else if (G_Type == 1)                                       //중계기
            {
                if (comboBox_XPOLE.Text == "")
                {
                    kind = "B"; id = comboBox_ObjectID.Text;
                }
                else
                {
                    kind = "S"; id = comboBox_XPOLE.Text;
                }
            }
            strValues.Append("'");
            strValues.Append(kind);                                     //단말기, 중계기, 분전함, 등주
            strValues.Append("', ");
            strValues.Append("'");
            strValues.Append(SqlText(id));                              //보유번호 : BSL_Info 중계기 번호, CB_Info  분전함 번호 ,Pole_Table POlE_ID, SPOLE_TABLE SPOLE_ID
            strValues.Append("',");
            strValues.Append("'");
            strValues.Append(DateTime.Now);                             //입력일시
            strValues.Append("',");
            strValues.Append("'");
            strValues.Append(SqlText("점검완료 : " + textBox_Result.Text));          //점검완료내용
            strValues.Append("'");
            string History_Values = strValues.ToString();

            Class_selreTecDB.selreTecDB_OpenDatabase();
            strReturnErr = Class_selreTecDB.selreTecDB_InsertCommand(strTable, History_Colum, History_Values);
            Class_selreTecDB.selreTecDB_CloseDatabase();

            if (!string.IsNullOrEmpty(strReturnErr))
            {
                CommonClass.DBMessageBox_Show(strReturnErr, "DB Error");
            }
        }

		/// <summary>
		/// Creates the row holding only the key column; RegistedUpdateDB fills the rest right after
		/// under the same key.
		/// </summary>
		private void RegistedInsertDB(string kid)
		{
            string strReturnErr = "";

            StringBuilder strColumns = new StringBuilder();
            strColumns.Append(DB_AS.ColumnNameArr[(int)AS_TABLE.CNindex.ASID]);
            string Column = strColumns.ToString();

            StringBuilder strValues = new StringBuilder();
            strValues.Append("'");
            strValues.Append(SqlText(kid));
            strValues.Append(" '");
            string Values = strValues.ToString();

            Class_selreTecDB.selreTecDB_OpenDatabase();
            strReturnErr = Class_selreTecDB.selreTecDB_InsertCommand(DB_AS.TableName, Column, Values);
            Class_selreTecDB.selreTecDB_CloseDatabase();

            if (!string.IsNullOrEmpty(strReturnErr))
            {
                CommonClass.DBMessageBox_Show(strReturnErr, "DB Error");
            }        
		}

		/// <summary>
		/// Writes every order field of the row keyed by kid. The phone is joined with '-' and the
		/// date and time with a space, matching the splits Load applies when reading them back.
		/// </summary>
		private void RegistedUpdateDB(string kid)
		{
            string strReturnErr = "";

			// DB 문자열 변경처리 -- START

            StringBuilder strColumns = new StringBuilder();
            strColumns.Append(DB_AS.ColumnNameArr[(int)AS_TABLE.CNindex.MainID] + " = '");
            strColumns.Append(SqlText(comboBox_ObjectID.Text));
            strColumns.Append("', ");
            strColumns.Append(DB_AS.ColumnNameArr[(int)AS_TABLE.CNindex.SubID] + " = '");
            strColumns.Append(SqlText(comboBox_XPOLE.Text));
            strColumns.Append("', ");
            strColumns.Append(DB_AS.ColumnNameArr[(int)AS_TABLE.CNindex.Install_CO] + " = '");
            strColumns.Append(SqlText(textBox_CO.Text));
            strColumns.Append("' ,");
            strColumns.Append(DB_AS.ColumnNameArr[(int)AS_TABLE.CNindex.Install_Part] + " = '");
            strColumns.Append(SqlText(textBox_Name.Text));
            strColumns.Append("', ");
            strColumns.Append(DB_AS.ColumnNameArr[(int)AS_TABLE.CNindex.Install_Tel] + " = '");
            strColumns.Append(SqlText(comboBox_HPA.Text + "-" + textBox_HPB.Text + "-" + textBox_HPC.Text));
            strColumns.Append("', ");
            strColumns.Append(DB_AS.ColumnNameArr[(int)AS_TABLE.CNindex.Order_Date] + " = '");
            strColumns.Append(SqlText(dateTimePicker_Date.Text + " " + dateTimePicker_Time.Text));
            strColumns.Append("', ");
            strColumns.Append(DB_AS.ColumnNameArr[(int)AS_TABLE.CNindex.Order_Login] + " = '");
            strColumns.Append(SqlText(label_OrderName.Text));
            strColumns.Append("', ");
            strColumns.Append(DB_AS.ColumnNameArr[(int)AS_TABLE.CNindex.Order_MEMO] + " = '");
            strColumns.Append(SqlText(textBox_Content.Text));
            strColumns.Append("' ");
            string Column = strColumns.ToString();

            string Where = DB_AS.ColumnNameArr[(int)AS_TABLE.CNindex.ASID] + " = '" + SqlText(kid) + " '";

            // DB 문자열 변경처리 -- END

            Class_selreTecDB.selreTecDB_OpenDatabase();
            strReturnErr = Class_selreTecDB.selreTecDB_UpdateCommand(DB_AS.TableName, Column, Where);
            Class_selreTecDB.selreTecDB_CloseDatabase();

            if (!string.IsNullOrEmpty(strReturnErr))
            { 
                CommonClass.DBMessageBox_Show(strReturnErr, "DB Error");
            }
		}

		/// <summary>
		/// Writes only the result text and completion date/time, using the space-joined form that
		/// Load splits in modes 2 and above.
		/// </summary>
		private void RegistedUpdateDB_RST(string kid)
		{
            string strReturnErr = "";
			// DB 문자열 변경처리 -- START
            StringBuilder strColumns = new StringBuilder();
            strColumns.Append(DB_AS.ColumnNameArr[(int)AS_TABLE.CNindex.Result_STR] + " = '");
            strColumns.Append(SqlText(textBox_Result.Text));
            strColumns.Append("', ");
            strColumns.Append(DB_AS.ColumnNameArr[(int)AS_TABLE.CNindex.Result_Date] + " = '");
            strColumns.Append(SqlText(dateTimePicker_RstDate.Text + " " + dateTimePicker_RstTime.Text));
            strColumns.Append("' ");
            string Column = strColumns.ToString();

            string Where = DB_AS.ColumnNameArr[(int)AS_TABLE.CNindex.ASID] + " = '" + SqlText(kid) + " '";
			// DB 문자열 변경처리 -- END

			Class_selreTecDB.selreTecDB_OpenDatabase();
			strReturnErr = Class_selreTecDB.selreTecDB_UpdateCommand(DB_AS.TableName, Column, Where);
			Class_selreTecDB.selreTecDB_CloseDatabase();

            if (!string.IsNullOrEmpty(strReturnErr))
            {
            	CommonClass.DBMessageBox_Show(strReturnErr, "DB Error");
            }
		}

		private void comboBox_CO_SelectedIndexChanged(object sender, EventArgs e)
		{
			// Uses the sender's SelectedIndex as a row index into listView_Temp and copies that
			// row's second column into the department box.
			ComboBox cb = (ComboBox)sender; 
			textBox_Name.Text = listView_Temp.Items[cb.SelectedIndex].SubItems[1].Text;
		}

		/// <summary>
		/// Opens the company picker. On OK it copies the company and department, and fills the
		/// phone boxes only when the returned number splits into three dash-separated parts.
		/// </summary>
		private void button_CO_Click(object sender, EventArgs e)
		{
            char[] delimiterChars = { '-' };

			AS_COList coList = new AS_COList();
			if (coList.ShowDialog() == DialogResult.OK)
			{
				textBox_CO.Text = coList.CO_NAME;
				textBox_Name.Text = coList.PART_NAME;

                string[] strTemp = coList.HP_TEL.Trim().Split(delimiterChars);
                if (strTemp != null && strTemp.GetLength(0) == 3)
                {
                    comboBox_HPA.Text = strTemp[0];
                    textBox_HPB.Text = strTemp[1];
                    textBox_HPC.Text = strTemp[2];
                }
			}		
		}

        /// <summary>
        /// Runs when an ID is chosen, including when Load sets the combo text. It reloads the pole
        /// or flasher list for that ID and copies the company, department and phone from the same
        /// listView_IDinfo row.
        /// </summary>
        private void comboBox_CBID_SelectedValueChanged(object sender, EventArgs e)
        {
            if (G_Type == 0)
            {
                listView_POLE.Items.Clear();
                // The ID value is placed into the clause without quotes and without SqlText.
                string strIDWhere = "CB_ID = " + listView_IDinfo.Items[comboBox_ObjectID.SelectedIndex].SubItems[0].Text + " ";
                Class_selreTecDB.selreTecDB_OpenDatabase();
                Class_selreTecDB.selreTecDB_SelectCommand("POLE_TABLE", "POLE_ID", strIDWhere);
                Class_selreTecDB.selreTecDB_DisplayList(listView_POLE, 0);
                Class_selreTecDB.selreTecDB_CloseDatabase();

                comboBox_XPOLE.Items.Clear();
                for (int i = 0; i < listView_POLE.Items.Count; i++)
                {
                    comboBox_XPOLE.Items.Add(listView_POLE.Items[i].Text);
                }
            }
            else
            {
                listView_POLE.Items.Clear();
                string strIDWhere = "Relay_ID = " + listView_IDinfo.Items[comboBox_ObjectID.SelectedIndex].SubItems[0].Text + " ";
                Class_selreTecDB.selreTecDB_OpenDatabase();
                Class_selreTecDB.selreTecDB_SelectCommand("SPOLE_TABLE", "SPOLE_ID", strIDWhere);
                Class_selreTecDB.selreTecDB_DisplayList(listView_POLE, 0);
                Class_selreTecDB.selreTecDB_CloseDatabase();

                comboBox_XPOLE.Items.Clear();
                for (int i = 0; i < listView_POLE.Items.Count; i++)
                {
                    comboBox_XPOLE.Items.Add(listView_POLE.Items[i].Text);
                }
            }


            // SubItems 1 and 2 are the company and department, following the column order of the
            // query in Load.
            textBox_CO.Text = listView_IDinfo.Items[comboBox_ObjectID.SelectedIndex].SubItems[1].Text;
            textBox_Name.Text = listView_IDinfo.Items[comboBox_ObjectID.SelectedIndex].SubItems[2].Text;

            char[] delimiterChars2 = { '-' };
            string[] strTemp2 = listView_IDinfo.Items[comboBox_ObjectID.SelectedIndex].SubItems[3].Text.Trim().Split(delimiterChars2);
            if (strTemp2 != null && strTemp2.GetLength(0) == 3)
            {
                comboBox_HPA.Text = strTemp2[0];
                textBox_HPB.Text = strTemp2[1];
                textBox_HPC.Text = strTemp2[2];
            }
        }
	}
}
