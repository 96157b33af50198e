namespace i_EvteTec_2013
{
    partial class Event_DeleteForm
    {
        /// <summary>
        /// 필수 디자이너 변수입니다.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 사용 중인 모든 리소스를 정리합니다.
        /// </summary>
        /// <param name="disposing">관리되는 리소스를 삭제해야 하면 true이고, 그렇지 않으면 false입니다.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// 디자이너 지원에 필요한 메서드입니다. 
        /// 이 메서드의 내용을 코드 편집기로 수정하지 마십시오.
        /// </summary>
        private void InitializeComponent()
        {
            this.checkBox_Event = new System.Windows.Forms.CheckBox();
            this.checkBox_TRX = new System.Windows.Forms.CheckBox();
            this.checkBox_SMS = new System.Windows.Forms.CheckBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.dateTimePicker_Start = new System.Windows.Forms.DateTimePicker();
            this.button_Delete = new System.Windows.Forms.Button();
            this.button_Close = new System.Windows.Forms.Button();
            this.textBox_memo = new System.Windows.Forms.TextBox();
            this.listView_Event = new System.Windows.Forms.ListView();
            this.listView_TRX = new System.Windows.Forms.ListView();
            this.listView_SMS = new System.Windows.Forms.ListView();
            this.button_Clear = new System.Windows.Forms.Button();
            this.check_Index_List = new System.Windows.Forms.ListView();
            this.button_Pole_Status_Clear = new System.Windows.Forms.Button();
            this.listView_P_Status_Clear = new System.Windows.Forms.ListView();
            this.button_Pole_Status_Clear2 = new System.Windows.Forms.Button();
            this.listView_polelist = new System.Windows.Forms.ListView();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader3 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader4 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader5 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader6 = new System.Windows.Forms.ColumnHeader();
            this.radioButton_Polescan_no = new System.Windows.Forms.RadioButton();
            this.radioButton_Polescan_ok = new System.Windows.Forms.RadioButton();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.button_Excel = new System.Windows.Forms.Button();
            this.saveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.SuspendLayout();
            // 
            // checkBox_Event
            // 
            this.checkBox_Event.AutoSize = true;
            this.checkBox_Event.Location = new System.Drawing.Point(19, 20);
            this.checkBox_Event.Name = "checkBox_Event";
            this.checkBox_Event.Size = new System.Drawing.Size(75, 16);
            this.checkBox_Event.TabIndex = 0;
            this.checkBox_Event.Text = "EventList";
            this.checkBox_Event.UseVisualStyleBackColor = true;
            // 
            // checkBox_TRX
            // 
            this.checkBox_TRX.AutoSize = true;
            this.checkBox_TRX.Location = new System.Drawing.Point(100, 20);
            this.checkBox_TRX.Name = "checkBox_TRX";
            this.checkBox_TRX.Size = new System.Drawing.Size(79, 16);
            this.checkBox_TRX.TabIndex = 1;
            this.checkBox_TRX.Text = "TRXEvent";
            this.checkBox_TRX.UseVisualStyleBackColor = true;
            // 
            // checkBox_SMS
            // 
            this.checkBox_SMS.AutoSize = true;
            this.checkBox_SMS.Location = new System.Drawing.Point(185, 20);
            this.checkBox_SMS.Name = "checkBox_SMS";
            this.checkBox_SMS.Size = new System.Drawing.Size(71, 16);
            this.checkBox_SMS.TabIndex = 2;
            this.checkBox_SMS.Text = "SMSList";
            this.checkBox_SMS.UseVisualStyleBackColor = true;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.checkBox_SMS);
            this.groupBox1.Controls.Add(this.checkBox_Event);
            this.groupBox1.Controls.Add(this.checkBox_TRX);
            this.groupBox1.Location = new System.Drawing.Point(9, 7);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(267, 44);
            this.groupBox1.TabIndex = 3;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Database";
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.dateTimePicker_Start);
            this.groupBox2.Location = new System.Drawing.Point(9, 58);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(267, 46);
            this.groupBox2.TabIndex = 4;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "기준 날짜";
            // 
            // dateTimePicker_Start
            // 
            this.dateTimePicker_Start.Location = new System.Drawing.Point(53, 17);
            this.dateTimePicker_Start.Name = "dateTimePicker_Start";
            this.dateTimePicker_Start.Size = new System.Drawing.Size(160, 21);
            this.dateTimePicker_Start.TabIndex = 5;
            // 
            // button_Delete
            // 
            this.button_Delete.Location = new System.Drawing.Point(109, 110);
            this.button_Delete.Name = "button_Delete";
            this.button_Delete.Size = new System.Drawing.Size(75, 23);
            this.button_Delete.TabIndex = 5;
            this.button_Delete.Text = "삭제";
            this.button_Delete.UseVisualStyleBackColor = true;
            this.button_Delete.Click += new System.EventHandler(this.button_Delete_Click);
            // 
            // button_Close
            // 
            this.button_Close.Location = new System.Drawing.Point(109, 386);
            this.button_Close.Name = "button_Close";
            this.button_Close.Size = new System.Drawing.Size(75, 23);
            this.button_Close.TabIndex = 6;
            this.button_Close.Text = "닫기";
            this.button_Close.UseVisualStyleBackColor = true;
            this.button_Close.Click += new System.EventHandler(this.button_Close_Click);
            // 
            // textBox_memo
            // 
            this.textBox_memo.Location = new System.Drawing.Point(9, 139);
            this.textBox_memo.Multiline = true;
            this.textBox_memo.Name = "textBox_memo";
            this.textBox_memo.Size = new System.Drawing.Size(267, 241);
            this.textBox_memo.TabIndex = 7;
            // 
            // listView_Event
            // 
            this.listView_Event.Location = new System.Drawing.Point(14, 115);
            this.listView_Event.Name = "listView_Event";
            this.listView_Event.Size = new System.Drawing.Size(10, 10);
            this.listView_Event.TabIndex = 8;
            this.listView_Event.UseCompatibleStateImageBehavior = false;
            this.listView_Event.Visible = false;
            // 
            // listView_TRX
            // 
            this.listView_TRX.Location = new System.Drawing.Point(30, 110);
            this.listView_TRX.Name = "listView_TRX";
            this.listView_TRX.Size = new System.Drawing.Size(10, 10);
            this.listView_TRX.TabIndex = 9;
            this.listView_TRX.UseCompatibleStateImageBehavior = false;
            this.listView_TRX.Visible = false;
            // 
            // listView_SMS
            // 
            this.listView_SMS.Location = new System.Drawing.Point(46, 110);
            this.listView_SMS.Name = "listView_SMS";
            this.listView_SMS.Size = new System.Drawing.Size(10, 10);
            this.listView_SMS.TabIndex = 10;
            this.listView_SMS.UseCompatibleStateImageBehavior = false;
            this.listView_SMS.Visible = false;
            // 
            // button_Clear
            // 
            this.button_Clear.Location = new System.Drawing.Point(224, 351);
            this.button_Clear.Name = "button_Clear";
            this.button_Clear.Size = new System.Drawing.Size(45, 23);
            this.button_Clear.TabIndex = 11;
            this.button_Clear.Text = "Clear";
            this.button_Clear.UseVisualStyleBackColor = true;
            this.button_Clear.Click += new System.EventHandler(this.button_Clear_Click);
            // 
            // check_Index_List
            // 
            this.check_Index_List.Location = new System.Drawing.Point(227, 110);
            this.check_Index_List.Name = "check_Index_List";
            this.check_Index_List.Size = new System.Drawing.Size(10, 10);
            this.check_Index_List.TabIndex = 6;
            this.check_Index_List.UseCompatibleStateImageBehavior = false;
            this.check_Index_List.Visible = false;
            // 
            // button_Pole_Status_Clear
            // 
            this.button_Pole_Status_Clear.Location = new System.Drawing.Point(7, 379);
            this.button_Pole_Status_Clear.Name = "button_Pole_Status_Clear";
            this.button_Pole_Status_Clear.Size = new System.Drawing.Size(209, 23);
            this.button_Pole_Status_Clear.TabIndex = 12;
            this.button_Pole_Status_Clear.Text = "등주감시기 없는 가로등 전체 초기화";
            this.button_Pole_Status_Clear.UseVisualStyleBackColor = true;
            this.button_Pole_Status_Clear.Click += new System.EventHandler(this.button_Pole_Status_Clear_Click);
            // 
            // listView_P_Status_Clear
            // 
            this.listView_P_Status_Clear.Location = new System.Drawing.Point(262, 123);
            this.listView_P_Status_Clear.Name = "listView_P_Status_Clear";
            this.listView_P_Status_Clear.Size = new System.Drawing.Size(10, 10);
            this.listView_P_Status_Clear.TabIndex = 151;
            this.listView_P_Status_Clear.UseCompatibleStateImageBehavior = false;
            this.listView_P_Status_Clear.Visible = false;
            // 
            // button_Pole_Status_Clear2
            // 
            this.button_Pole_Status_Clear2.Location = new System.Drawing.Point(221, 379);
            this.button_Pole_Status_Clear2.Name = "button_Pole_Status_Clear2";
            this.button_Pole_Status_Clear2.Size = new System.Drawing.Size(209, 23);
            this.button_Pole_Status_Clear2.TabIndex = 152;
            this.button_Pole_Status_Clear2.Text = "등주감시기 없는 가로등 부분 초기화";
            this.button_Pole_Status_Clear2.UseVisualStyleBackColor = true;
            this.button_Pole_Status_Clear2.Click += new System.EventHandler(this.button_Pole_Status_Clear2_Click);
            // 
            // listView_polelist
            // 
            this.listView_polelist.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader1,
            this.columnHeader2,
            this.columnHeader3,
            this.columnHeader4,
            this.columnHeader5,
            this.columnHeader6});
            this.listView_polelist.FullRowSelect = true;
            this.listView_polelist.GridLines = true;
            this.listView_polelist.Location = new System.Drawing.Point(8, 42);
            this.listView_polelist.Name = "listView_polelist";
            this.listView_polelist.Size = new System.Drawing.Size(487, 331);
            this.listView_polelist.TabIndex = 153;
            this.listView_polelist.UseCompatibleStateImageBehavior = false;
            this.listView_polelist.View = System.Windows.Forms.View.Details;
            // 
            // columnHeader1
            // 
            this.columnHeader1.Text = "순번";
            this.columnHeader1.Width = 50;
            // 
            // columnHeader2
            // 
            this.columnHeader2.Text = "분전함번호";
            this.columnHeader2.Width = 75;
            // 
            // columnHeader3
            // 
            this.columnHeader3.Text = "가로등번호";
            this.columnHeader3.Width = 75;
            // 
            // columnHeader4
            // 
            this.columnHeader4.Text = "가로등표찰";
            this.columnHeader4.Width = 135;
            // 
            // columnHeader5
            // 
            this.columnHeader5.Text = "분기번호";
            // 
            // columnHeader6
            // 
            this.columnHeader6.Text = "분기순번";
            // 
            // radioButton_Polescan_no
            // 
            this.radioButton_Polescan_no.AutoSize = true;
            this.radioButton_Polescan_no.Location = new System.Drawing.Point(9, 20);
            this.radioButton_Polescan_no.Name = "radioButton_Polescan_no";
            this.radioButton_Polescan_no.Size = new System.Drawing.Size(237, 16);
            this.radioButton_Polescan_no.TabIndex = 154;
            this.radioButton_Polescan_no.Text = "상태가없어야하는 가로등(등주감시기X)";
            this.radioButton_Polescan_no.UseVisualStyleBackColor = true;
            this.radioButton_Polescan_no.CheckedChanged += new System.EventHandler(this.radioButton_Polescan_no_CheckedChanged);
            // 
            // radioButton_Polescan_ok
            // 
            this.radioButton_Polescan_ok.AutoSize = true;
            this.radioButton_Polescan_ok.Location = new System.Drawing.Point(254, 20);
            this.radioButton_Polescan_ok.Name = "radioButton_Polescan_ok";
            this.radioButton_Polescan_ok.Size = new System.Drawing.Size(238, 16);
            this.radioButton_Polescan_ok.TabIndex = 155;
            this.radioButton_Polescan_ok.Text = "상태가있어야하는 가로등(등주감시기O)";
            this.radioButton_Polescan_ok.UseVisualStyleBackColor = true;
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.button_Excel);
            this.groupBox3.Controls.Add(this.radioButton_Polescan_no);
            this.groupBox3.Controls.Add(this.radioButton_Polescan_ok);
            this.groupBox3.Controls.Add(this.button_Pole_Status_Clear);
            this.groupBox3.Controls.Add(this.button_Pole_Status_Clear2);
            this.groupBox3.Controls.Add(this.listView_polelist);
            this.groupBox3.Location = new System.Drawing.Point(282, 7);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(502, 412);
            this.groupBox3.TabIndex = 156;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "가로등 데이터 초기화";
            // 
            // button_Excel
            // 
            this.button_Excel.Location = new System.Drawing.Point(435, 379);
            this.button_Excel.Name = "button_Excel";
            this.button_Excel.Size = new System.Drawing.Size(61, 23);
            this.button_Excel.TabIndex = 156;
            this.button_Excel.Text = "엑셀변환";
            this.button_Excel.UseVisualStyleBackColor = true;
            this.button_Excel.Click += new System.EventHandler(this.button_Excel_Click);
            // 
            // Event_DeleteForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(786, 425);
            this.Controls.Add(this.groupBox3);
            this.Controls.Add(this.listView_P_Status_Clear);
            this.Controls.Add(this.check_Index_List);
            this.Controls.Add(this.button_Clear);
            this.Controls.Add(this.listView_SMS);
            this.Controls.Add(this.listView_TRX);
            this.Controls.Add(this.listView_Event);
            this.Controls.Add(this.textBox_memo);
            this.Controls.Add(this.button_Close);
            this.Controls.Add(this.button_Delete);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "Event_DeleteForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "데이터 관리";
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.CheckBox checkBox_Event;
        private System.Windows.Forms.CheckBox checkBox_TRX;
        private System.Windows.Forms.CheckBox checkBox_SMS;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.DateTimePicker dateTimePicker_Start;
        private System.Windows.Forms.Button button_Delete;
        private System.Windows.Forms.Button button_Close;
        private System.Windows.Forms.TextBox textBox_memo;
        private System.Windows.Forms.ListView listView_Event;
        private System.Windows.Forms.ListView listView_TRX;
        private System.Windows.Forms.ListView listView_SMS;
        private System.Windows.Forms.Button button_Clear;
        private System.Windows.Forms.ListView check_Index_List;
        private System.Windows.Forms.Button button_Pole_Status_Clear;
        private System.Windows.Forms.ListView listView_P_Status_Clear;
        private System.Windows.Forms.Button button_Pole_Status_Clear2;
        private System.Windows.Forms.ListView listView_polelist;
        private System.Windows.Forms.ColumnHeader columnHeader1;
        private System.Windows.Forms.ColumnHeader columnHeader2;
        private System.Windows.Forms.ColumnHeader columnHeader3;
        private System.Windows.Forms.ColumnHeader columnHeader4;
        private System.Windows.Forms.ColumnHeader columnHeader5;
        private System.Windows.Forms.ColumnHeader columnHeader6;
        private System.Windows.Forms.RadioButton radioButton_Polescan_no;
        private System.Windows.Forms.RadioButton radioButton_Polescan_ok;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.Button button_Excel;
        private System.Windows.Forms.SaveFileDialog saveFileDialog1;
    }
}
