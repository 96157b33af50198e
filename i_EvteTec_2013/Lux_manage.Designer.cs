namespace i_EvteTec_2013
{
    partial class Lux_manage
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form 디자이너에서 생성한 코드

        private void InitializeComponent()
        {
            this.listView_Luxlist = new System.Windows.Forms.ListView();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader4 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader3 = new System.Windows.Forms.ColumnHeader();
            this.button_Close = new System.Windows.Forms.Button();
            this.button_Excel = new System.Windows.Forms.Button();
            this.radioButton_allday = new System.Windows.Forms.RadioButton();
            this.radioButton_today = new System.Windows.Forms.RadioButton();
            this.button_refresh = new System.Windows.Forms.Button();
            this.saveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
            this.dateTimePicker_Start = new System.Windows.Forms.DateTimePicker();
            this.dateTimePicker_End = new System.Windows.Forms.DateTimePicker();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.radioButton_10 = new System.Windows.Forms.RadioButton();
            this.radioButton_9 = new System.Windows.Forms.RadioButton();
            this.radioButton_8 = new System.Windows.Forms.RadioButton();
            this.radioButton_7 = new System.Windows.Forms.RadioButton();
            this.radioButton_6 = new System.Windows.Forms.RadioButton();
            this.radioButton_5 = new System.Windows.Forms.RadioButton();
            this.radioButton_4 = new System.Windows.Forms.RadioButton();
            this.label1 = new System.Windows.Forms.Label();
            this.radioButton_3 = new System.Windows.Forms.RadioButton();
            this.radioButton_2 = new System.Windows.Forms.RadioButton();
            this.radioButton_1 = new System.Windows.Forms.RadioButton();
            this.radioButton_A = new System.Windows.Forms.RadioButton();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // listView_Luxlist
            // 
            this.listView_Luxlist.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader1,
            this.columnHeader4,
            this.columnHeader2,
            this.columnHeader3});
            this.listView_Luxlist.FullRowSelect = true;
            this.listView_Luxlist.GridLines = true;
            this.listView_Luxlist.Location = new System.Drawing.Point(3, 84);
            this.listView_Luxlist.Name = "listView_Luxlist";
            this.listView_Luxlist.Size = new System.Drawing.Size(357, 529);
            this.listView_Luxlist.TabIndex = 154;
            this.listView_Luxlist.UseCompatibleStateImageBehavior = false;
            this.listView_Luxlist.View = System.Windows.Forms.View.Details;
            this.listView_Luxlist.ColumnClick += new System.Windows.Forms.ColumnClickEventHandler(this.listView_Luxlist_ColumnClick);
            // 
            // columnHeader1
            // 
            this.columnHeader1.Text = "순번";
            this.columnHeader1.Width = 56;
            // 
            // columnHeader4
            // 
            this.columnHeader4.Text = "번호";
            this.columnHeader4.Width = 69;
            // 
            // columnHeader2
            // 
            this.columnHeader2.Text = "날짜";
            this.columnHeader2.Width = 129;
            // 
            // columnHeader3
            // 
            this.columnHeader3.Text = "조도";
            this.columnHeader3.Width = 76;
            // 
            // button_Close
            // 
            this.button_Close.Location = new System.Drawing.Point(263, 615);
            this.button_Close.Name = "button_Close";
            this.button_Close.Size = new System.Drawing.Size(92, 25);
            this.button_Close.TabIndex = 0;
            this.button_Close.Text = "확  인";
            this.button_Close.UseVisualStyleBackColor = true;
            this.button_Close.Click += new System.EventHandler(this.button_Close_Click);
            // 
            // button_Excel
            // 
            this.button_Excel.Location = new System.Drawing.Point(9, 615);
            this.button_Excel.Name = "button_Excel";
            this.button_Excel.Size = new System.Drawing.Size(92, 25);
            this.button_Excel.TabIndex = 156;
            this.button_Excel.Text = "엑셀 저장";
            this.button_Excel.UseVisualStyleBackColor = true;
            this.button_Excel.Click += new System.EventHandler(this.button_Excel_Click);
            // 
            // radioButton_allday
            // 
            this.radioButton_allday.AutoSize = true;
            this.radioButton_allday.Location = new System.Drawing.Point(53, 124);
            this.radioButton_allday.Name = "radioButton_allday";
            this.radioButton_allday.Size = new System.Drawing.Size(47, 16);
            this.radioButton_allday.TabIndex = 157;
            this.radioButton_allday.Text = "전체";
            this.radioButton_allday.UseVisualStyleBackColor = true;
            this.radioButton_allday.Visible = false;
            this.radioButton_allday.CheckedChanged += new System.EventHandler(this.radioButton_allday_CheckedChanged);
            // 
            // radioButton_today
            // 
            this.radioButton_today.AutoSize = true;
            this.radioButton_today.Location = new System.Drawing.Point(106, 124);
            this.radioButton_today.Name = "radioButton_today";
            this.radioButton_today.Size = new System.Drawing.Size(47, 16);
            this.radioButton_today.TabIndex = 158;
            this.radioButton_today.Text = "오늘";
            this.radioButton_today.UseVisualStyleBackColor = true;
            this.radioButton_today.Visible = false;
            this.radioButton_today.CheckedChanged += new System.EventHandler(this.radioButton_today_CheckedChanged);
            // 
            // button_refresh
            // 
            this.button_refresh.Location = new System.Drawing.Point(259, 46);
            this.button_refresh.Name = "button_refresh";
            this.button_refresh.Size = new System.Drawing.Size(92, 25);
            this.button_refresh.TabIndex = 159;
            this.button_refresh.Text = "갱신";
            this.button_refresh.UseVisualStyleBackColor = true;
            this.button_refresh.Click += new System.EventHandler(this.button_refresh_Click);
            // 
            // dateTimePicker_Start
            // 
            this.dateTimePicker_Start.Location = new System.Drawing.Point(7, 16);
            this.dateTimePicker_Start.Name = "dateTimePicker_Start";
            this.dateTimePicker_Start.Size = new System.Drawing.Size(160, 21);
            this.dateTimePicker_Start.TabIndex = 160;
            // 
            // dateTimePicker_End
            // 
            this.dateTimePicker_End.Location = new System.Drawing.Point(191, 16);
            this.dateTimePicker_End.Name = "dateTimePicker_End";
            this.dateTimePicker_End.Size = new System.Drawing.Size(160, 21);
            this.dateTimePicker_End.TabIndex = 161;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.radioButton_10);
            this.groupBox1.Controls.Add(this.radioButton_9);
            this.groupBox1.Controls.Add(this.radioButton_8);
            this.groupBox1.Controls.Add(this.radioButton_7);
            this.groupBox1.Controls.Add(this.radioButton_6);
            this.groupBox1.Controls.Add(this.radioButton_5);
            this.groupBox1.Controls.Add(this.radioButton_4);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.radioButton_3);
            this.groupBox1.Controls.Add(this.dateTimePicker_Start);
            this.groupBox1.Controls.Add(this.radioButton_2);
            this.groupBox1.Controls.Add(this.dateTimePicker_End);
            this.groupBox1.Controls.Add(this.radioButton_1);
            this.groupBox1.Controls.Add(this.radioButton_A);
            this.groupBox1.Controls.Add(this.button_refresh);
            this.groupBox1.Location = new System.Drawing.Point(3, 3);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(357, 77);
            this.groupBox1.TabIndex = 162;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "검색 설정";
            // 
            // radioButton_10
            // 
            this.radioButton_10.AutoSize = true;
            this.radioButton_10.Location = new System.Drawing.Point(202, 58);
            this.radioButton_10.Name = "radioButton_10";
            this.radioButton_10.Size = new System.Drawing.Size(35, 16);
            this.radioButton_10.TabIndex = 173;
            this.radioButton_10.Text = "10";
            this.radioButton_10.UseVisualStyleBackColor = true;
            this.radioButton_10.CheckedChanged += new System.EventHandler(this.radioButton_1_CheckedChanged);
            // 
            // radioButton_9
            // 
            this.radioButton_9.AutoSize = true;
            this.radioButton_9.Location = new System.Drawing.Point(167, 58);
            this.radioButton_9.Name = "radioButton_9";
            this.radioButton_9.Size = new System.Drawing.Size(29, 16);
            this.radioButton_9.TabIndex = 172;
            this.radioButton_9.Text = "9";
            this.radioButton_9.UseVisualStyleBackColor = true;
            this.radioButton_9.CheckedChanged += new System.EventHandler(this.radioButton_1_CheckedChanged);
            // 
            // radioButton_8
            // 
            this.radioButton_8.AutoSize = true;
            this.radioButton_8.Location = new System.Drawing.Point(132, 58);
            this.radioButton_8.Name = "radioButton_8";
            this.radioButton_8.Size = new System.Drawing.Size(29, 16);
            this.radioButton_8.TabIndex = 171;
            this.radioButton_8.Text = "8";
            this.radioButton_8.UseVisualStyleBackColor = true;
            this.radioButton_8.CheckedChanged += new System.EventHandler(this.radioButton_1_CheckedChanged);
            // 
            // radioButton_7
            // 
            this.radioButton_7.AutoSize = true;
            this.radioButton_7.Location = new System.Drawing.Point(97, 58);
            this.radioButton_7.Name = "radioButton_7";
            this.radioButton_7.Size = new System.Drawing.Size(29, 16);
            this.radioButton_7.TabIndex = 170;
            this.radioButton_7.Text = "7";
            this.radioButton_7.UseVisualStyleBackColor = true;
            this.radioButton_7.CheckedChanged += new System.EventHandler(this.radioButton_1_CheckedChanged);
            // 
            // radioButton_6
            // 
            this.radioButton_6.AutoSize = true;
            this.radioButton_6.Location = new System.Drawing.Point(62, 58);
            this.radioButton_6.Name = "radioButton_6";
            this.radioButton_6.Size = new System.Drawing.Size(29, 16);
            this.radioButton_6.TabIndex = 169;
            this.radioButton_6.Text = "6";
            this.radioButton_6.UseVisualStyleBackColor = true;
            this.radioButton_6.CheckedChanged += new System.EventHandler(this.radioButton_1_CheckedChanged);
            // 
            // radioButton_5
            // 
            this.radioButton_5.AutoSize = true;
            this.radioButton_5.Location = new System.Drawing.Point(202, 39);
            this.radioButton_5.Name = "radioButton_5";
            this.radioButton_5.Size = new System.Drawing.Size(29, 16);
            this.radioButton_5.TabIndex = 168;
            this.radioButton_5.Text = "5";
            this.radioButton_5.UseVisualStyleBackColor = true;
            this.radioButton_5.CheckedChanged += new System.EventHandler(this.radioButton_1_CheckedChanged);
            // 
            // radioButton_4
            // 
            this.radioButton_4.AutoSize = true;
            this.radioButton_4.Location = new System.Drawing.Point(167, 39);
            this.radioButton_4.Name = "radioButton_4";
            this.radioButton_4.Size = new System.Drawing.Size(29, 16);
            this.radioButton_4.TabIndex = 167;
            this.radioButton_4.Text = "4";
            this.radioButton_4.UseVisualStyleBackColor = true;
            this.radioButton_4.CheckedChanged += new System.EventHandler(this.radioButton_1_CheckedChanged);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(173, 22);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(14, 12);
            this.label1.TabIndex = 162;
            this.label1.Text = "~";
            // 
            // radioButton_3
            // 
            this.radioButton_3.AutoSize = true;
            this.radioButton_3.Location = new System.Drawing.Point(132, 39);
            this.radioButton_3.Name = "radioButton_3";
            this.radioButton_3.Size = new System.Drawing.Size(29, 16);
            this.radioButton_3.TabIndex = 166;
            this.radioButton_3.Text = "3";
            this.radioButton_3.UseVisualStyleBackColor = true;
            this.radioButton_3.CheckedChanged += new System.EventHandler(this.radioButton_1_CheckedChanged);
            // 
            // radioButton_2
            // 
            this.radioButton_2.AutoSize = true;
            this.radioButton_2.Location = new System.Drawing.Point(97, 39);
            this.radioButton_2.Name = "radioButton_2";
            this.radioButton_2.Size = new System.Drawing.Size(29, 16);
            this.radioButton_2.TabIndex = 165;
            this.radioButton_2.Text = "2";
            this.radioButton_2.UseVisualStyleBackColor = true;
            this.radioButton_2.CheckedChanged += new System.EventHandler(this.radioButton_1_CheckedChanged);
            // 
            // radioButton_1
            // 
            this.radioButton_1.AutoSize = true;
            this.radioButton_1.Location = new System.Drawing.Point(62, 39);
            this.radioButton_1.Name = "radioButton_1";
            this.radioButton_1.Size = new System.Drawing.Size(29, 16);
            this.radioButton_1.TabIndex = 164;
            this.radioButton_1.Text = "1";
            this.radioButton_1.UseVisualStyleBackColor = true;
            this.radioButton_1.CheckedChanged += new System.EventHandler(this.radioButton_1_CheckedChanged);
            // 
            // radioButton_A
            // 
            this.radioButton_A.AutoSize = true;
            this.radioButton_A.Checked = true;
            this.radioButton_A.Location = new System.Drawing.Point(9, 48);
            this.radioButton_A.Name = "radioButton_A";
            this.radioButton_A.Size = new System.Drawing.Size(47, 16);
            this.radioButton_A.TabIndex = 163;
            this.radioButton_A.TabStop = true;
            this.radioButton_A.Text = "전체";
            this.radioButton_A.UseVisualStyleBackColor = true;
            this.radioButton_A.CheckedChanged += new System.EventHandler(this.radioButton_1_CheckedChanged);
            // 
            // Lux_manage
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(361, 640);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.radioButton_today);
            this.Controls.Add(this.radioButton_allday);
            this.Controls.Add(this.button_Excel);
            this.Controls.Add(this.button_Close);
            this.Controls.Add(this.listView_Luxlist);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Lux_manage";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "조도 확인";
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.ListView listView_Luxlist;
        private System.Windows.Forms.ColumnHeader columnHeader1;
        private System.Windows.Forms.ColumnHeader columnHeader2;
        private System.Windows.Forms.ColumnHeader columnHeader3;
        private System.Windows.Forms.Button button_Close;
        private System.Windows.Forms.Button button_Excel;
        private System.Windows.Forms.RadioButton radioButton_allday;
        private System.Windows.Forms.RadioButton radioButton_today;
        private System.Windows.Forms.Button button_refresh;
        private System.Windows.Forms.SaveFileDialog saveFileDialog1;
        private System.Windows.Forms.DateTimePicker dateTimePicker_Start;
        private System.Windows.Forms.DateTimePicker dateTimePicker_End;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.RadioButton radioButton_A;
        private System.Windows.Forms.RadioButton radioButton_1;
        private System.Windows.Forms.RadioButton radioButton_2;
        private System.Windows.Forms.RadioButton radioButton_3;
        private System.Windows.Forms.RadioButton radioButton_4;
        private System.Windows.Forms.ColumnHeader columnHeader4;
        private System.Windows.Forms.RadioButton radioButton_10;
        private System.Windows.Forms.RadioButton radioButton_9;
        private System.Windows.Forms.RadioButton radioButton_8;
        private System.Windows.Forms.RadioButton radioButton_7;
        private System.Windows.Forms.RadioButton radioButton_6;
        private System.Windows.Forms.RadioButton radioButton_5;
    }
}
