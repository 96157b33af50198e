namespace SystemEnvInfo
{
	partial class AS_Command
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

		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AS_Command));
			this.splitContainer1 = new System.Windows.Forms.SplitContainer();
			this.listView_Count = new System.Windows.Forms.ListView();
			this.groupBox_Rst = new System.Windows.Forms.GroupBox();
			this.dateTimePicker_RstDate = new System.Windows.Forms.DateTimePicker();
			this.dateTimePicker_RstTime = new System.Windows.Forms.DateTimePicker();
			this.textBox_Result = new System.Windows.Forms.TextBox();
			this.label8 = new System.Windows.Forms.Label();
			this.label9 = new System.Windows.Forms.Label();
			this.groupBox_Dev = new System.Windows.Forms.GroupBox();
			this.comboBox_XPOLE = new System.Windows.Forms.ComboBox();
			this.comboBox_ObjectID = new System.Windows.Forms.ComboBox();
			this.label_ID = new System.Windows.Forms.Label();
			this.label_Pole = new System.Windows.Forms.Label();
			this.groupBox_Info = new System.Windows.Forms.GroupBox();
			this.comboBox_HPA = new System.Windows.Forms.ComboBox();
			this.textBox_HPB = new System.Windows.Forms.TextBox();
			this.textBox_HPC = new System.Windows.Forms.TextBox();
			this.label6 = new System.Windows.Forms.Label();
			this.textBox_CO = new System.Windows.Forms.TextBox();
			this.button_CO = new System.Windows.Forms.Button();
			this.textBox_Name = new System.Windows.Forms.TextBox();
			this.label1 = new System.Windows.Forms.Label();
			this.groupBox_Cont = new System.Windows.Forms.GroupBox();
			this.label_OrderName = new System.Windows.Forms.Label();
			this.label2 = new System.Windows.Forms.Label();
			this.label4 = new System.Windows.Forms.Label();
			this.label7 = new System.Windows.Forms.Label();
			this.textBox_Content = new System.Windows.Forms.TextBox();
			this.dateTimePicker_Time = new System.Windows.Forms.DateTimePicker();
			this.dateTimePicker_Date = new System.Windows.Forms.DateTimePicker();
			this.sendState = new System.Windows.Forms.TextBox();
			this.listView_POLE = new System.Windows.Forms.ListView();
			this.listView_IDinfo = new System.Windows.Forms.ListView();
			this.listView_Temp = new System.Windows.Forms.ListView();
			this.smsSnd = new System.Windows.Forms.Button();
			this.button_Close = new System.Windows.Forms.Button();
			this.button_Register = new System.Windows.Forms.Button();
			this.splitContainer1.Panel1.SuspendLayout();
			this.splitContainer1.Panel2.SuspendLayout();
			this.splitContainer1.SuspendLayout();
			this.groupBox_Rst.SuspendLayout();
			this.groupBox_Dev.SuspendLayout();
			this.groupBox_Info.SuspendLayout();
			this.groupBox_Cont.SuspendLayout();
			this.SuspendLayout();
			// 
			// splitContainer1
			// 
			this.splitContainer1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.splitContainer1.Location = new System.Drawing.Point(0, 0);
			this.splitContainer1.Margin = new System.Windows.Forms.Padding(5);
			this.splitContainer1.Name = "splitContainer1";
			this.splitContainer1.Orientation = System.Windows.Forms.Orientation.Horizontal;
			this.splitContainer1.Panel1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(223)))), ((int)(((byte)(227)))));
			this.splitContainer1.Panel1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("splitContainer1.Panel1.BackgroundImage")));
			this.splitContainer1.Panel1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.splitContainer1.Panel1.Controls.Add(this.listView_Count);
			this.splitContainer1.Panel1.Controls.Add(this.groupBox_Rst);
			this.splitContainer1.Panel1.Controls.Add(this.groupBox_Dev);
			this.splitContainer1.Panel1.Controls.Add(this.groupBox_Info);
			this.splitContainer1.Panel1.Controls.Add(this.groupBox_Cont);
			this.splitContainer1.Panel2.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("splitContainer1.Panel2.BackgroundImage")));
			this.splitContainer1.Panel2.Controls.Add(this.sendState);
			this.splitContainer1.Panel2.Controls.Add(this.listView_POLE);
			this.splitContainer1.Panel2.Controls.Add(this.listView_IDinfo);
			this.splitContainer1.Panel2.Controls.Add(this.listView_Temp);
			this.splitContainer1.Panel2.Controls.Add(this.smsSnd);
			this.splitContainer1.Panel2.Controls.Add(this.button_Close);
			this.splitContainer1.Panel2.Controls.Add(this.button_Register);
			this.splitContainer1.Size = new System.Drawing.Size(541, 583);
			this.splitContainer1.SplitterDistance = 529;
			this.splitContainer1.SplitterWidth = 1;
			this.splitContainer1.TabIndex = 0;
			// 
			// listView_Count
			// 
			this.listView_Count.Location = new System.Drawing.Point(77, 512);
			this.listView_Count.Name = "listView_Count";
			this.listView_Count.Size = new System.Drawing.Size(10, 10);
			this.listView_Count.TabIndex = 115;
			this.listView_Count.UseCompatibleStateImageBehavior = false;
			this.listView_Count.Visible = false;
			// 
			// groupBox_Rst
			// 
			this.groupBox_Rst.BackColor = System.Drawing.Color.Transparent;
			this.groupBox_Rst.Controls.Add(this.dateTimePicker_RstDate);
			this.groupBox_Rst.Controls.Add(this.dateTimePicker_RstTime);
			this.groupBox_Rst.Controls.Add(this.textBox_Result);
			this.groupBox_Rst.Controls.Add(this.label8);
			this.groupBox_Rst.Controls.Add(this.label9);
			this.groupBox_Rst.Font = new System.Drawing.Font("굴림체", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
			this.groupBox_Rst.ForeColor = System.Drawing.Color.MediumBlue;
			this.groupBox_Rst.Location = new System.Drawing.Point(15, 376);
			this.groupBox_Rst.Name = "groupBox_Rst";
			this.groupBox_Rst.Size = new System.Drawing.Size(507, 132);
			this.groupBox_Rst.TabIndex = 113;
			this.groupBox_Rst.TabStop = false;
			this.groupBox_Rst.Text = "점검 결과";
			// 
			// dateTimePicker_RstDate
			// 
			this.dateTimePicker_RstDate.CalendarFont = new System.Drawing.Font("굴림체", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
			this.dateTimePicker_RstDate.CustomFormat = "yyyy년 MM월 dd일";
			this.dateTimePicker_RstDate.Font = new System.Drawing.Font("굴림체", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
			this.dateTimePicker_RstDate.Format = System.Windows.Forms.DateTimePickerFormat.Short;
			this.dateTimePicker_RstDate.Location = new System.Drawing.Point(122, 25);
			this.dateTimePicker_RstDate.Name = "dateTimePicker_RstDate";
			this.dateTimePicker_RstDate.Size = new System.Drawing.Size(201, 26);
			this.dateTimePicker_RstDate.TabIndex = 0;
			// 
			// dateTimePicker_RstTime
			// 
			this.dateTimePicker_RstTime.CustomFormat = "HH:mm:ss";
			this.dateTimePicker_RstTime.Font = new System.Drawing.Font("굴림체", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
			this.dateTimePicker_RstTime.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
			this.dateTimePicker_RstTime.Location = new System.Drawing.Point(329, 25);
			this.dateTimePicker_RstTime.Name = "dateTimePicker_RstTime";
			this.dateTimePicker_RstTime.ShowUpDown = true;
			this.dateTimePicker_RstTime.Size = new System.Drawing.Size(163, 26);
			this.dateTimePicker_RstTime.TabIndex = 1;
			// 
			// textBox_Result
			// 
			this.textBox_Result.Font = new System.Drawing.Font("굴림체", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
			this.textBox_Result.Location = new System.Drawing.Point(123, 57);
			this.textBox_Result.MaxLength = 20;
			this.textBox_Result.Multiline = true;
			this.textBox_Result.Name = "textBox_Result";
			this.textBox_Result.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
			this.textBox_Result.Size = new System.Drawing.Size(369, 62);
			this.textBox_Result.TabIndex = 2;
			// 
			// label8
			// 
			this.label8.AutoSize = true;
			this.label8.BackColor = System.Drawing.Color.Transparent;
			this.label8.Font = new System.Drawing.Font("굴림", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
			this.label8.ForeColor = System.Drawing.Color.Black;
			this.label8.Location = new System.Drawing.Point(18, 78);
			this.label8.Name = "label8";
			this.label8.Size = new System.Drawing.Size(76, 16);
			this.label8.TabIndex = 114;
			this.label8.Text = "점검결과";
			// 
			// label9
			// 
			this.label9.AutoSize = true;
			this.label9.BackColor = System.Drawing.Color.Transparent;
			this.label9.Font = new System.Drawing.Font("굴림", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
			this.label9.ForeColor = System.Drawing.Color.Black;
			this.label9.Location = new System.Drawing.Point(18, 30);
			this.label9.Name = "label9";
			this.label9.Size = new System.Drawing.Size(76, 16);
			this.label9.TabIndex = 113;
			this.label9.Text = "완료일자";
			// 
			// groupBox_Dev
			// 
			this.groupBox_Dev.BackColor = System.Drawing.Color.Transparent;
			this.groupBox_Dev.Controls.Add(this.comboBox_XPOLE);
			this.groupBox_Dev.Controls.Add(this.comboBox_ObjectID);
			this.groupBox_Dev.Controls.Add(this.label_ID);
			this.groupBox_Dev.Controls.Add(this.label_Pole);
			this.groupBox_Dev.Font = new System.Drawing.Font("굴림체", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
			this.groupBox_Dev.ForeColor = System.Drawing.Color.MediumBlue;
			this.groupBox_Dev.Location = new System.Drawing.Point(15, 17);
			this.groupBox_Dev.Name = "groupBox_Dev";
			this.groupBox_Dev.Size = new System.Drawing.Size(507, 65);
			this.groupBox_Dev.TabIndex = 112;
			this.groupBox_Dev.TabStop = false;
			this.groupBox_Dev.Text = "점검 장비";
			// 
			// comboBox_XPOLE
			// 
			this.comboBox_XPOLE.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBox_XPOLE.Font = new System.Drawing.Font("굴림체", 12F, System.Drawing.FontStyle.Bold);
			this.comboBox_XPOLE.FormattingEnabled = true;
			this.comboBox_XPOLE.Location = new System.Drawing.Point(383, 25);
			this.comboBox_XPOLE.Name = "comboBox_XPOLE";
			this.comboBox_XPOLE.Size = new System.Drawing.Size(108, 24);
			this.comboBox_XPOLE.TabIndex = 1;
			// 
			// comboBox_ObjectID
			// 
			this.comboBox_ObjectID.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBox_ObjectID.Font = new System.Drawing.Font("굴림체", 12F, System.Drawing.FontStyle.Bold);
			this.comboBox_ObjectID.FormattingEnabled = true;
			this.comboBox_ObjectID.Location = new System.Drawing.Point(123, 25);
			this.comboBox_ObjectID.Name = "comboBox_ObjectID";
			this.comboBox_ObjectID.Size = new System.Drawing.Size(101, 24);
			this.comboBox_ObjectID.TabIndex = 0;
			this.comboBox_ObjectID.SelectedValueChanged += new System.EventHandler(this.comboBox_CBID_SelectedValueChanged);
			// 
			// label_ID
			// 
			this.label_ID.AutoSize = true;
			this.label_ID.BackColor = System.Drawing.Color.Transparent;
			this.label_ID.Font = new System.Drawing.Font("굴림", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
			this.label_ID.ForeColor = System.Drawing.Color.Black;
			this.label_ID.Location = new System.Drawing.Point(18, 28);
			this.label_ID.Name = "label_ID";
			this.label_ID.Size = new System.Drawing.Size(99, 16);
			this.label_ID.TabIndex = 94;
			this.label_ID.Text = "분전함 번호";
			// 
			// label_Pole
			// 
			this.label_Pole.AutoSize = true;
			this.label_Pole.BackColor = System.Drawing.Color.Transparent;
			this.label_Pole.Font = new System.Drawing.Font("굴림", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
			this.label_Pole.ForeColor = System.Drawing.Color.Black;
			this.label_Pole.Location = new System.Drawing.Point(284, 28);
			this.label_Pole.Name = "label_Pole";
			this.label_Pole.Size = new System.Drawing.Size(82, 16);
			this.label_Pole.TabIndex = 96;
			this.label_Pole.Text = "등주 번호";
			// 
			// groupBox_Info
			// 
			this.groupBox_Info.BackColor = System.Drawing.Color.Transparent;
			this.groupBox_Info.Controls.Add(this.comboBox_HPA);
			this.groupBox_Info.Controls.Add(this.textBox_HPB);
			this.groupBox_Info.Controls.Add(this.textBox_HPC);
			this.groupBox_Info.Controls.Add(this.label6);
			this.groupBox_Info.Controls.Add(this.textBox_CO);
			this.groupBox_Info.Controls.Add(this.button_CO);
			this.groupBox_Info.Controls.Add(this.textBox_Name);
			this.groupBox_Info.Controls.Add(this.label1);
			this.groupBox_Info.Font = new System.Drawing.Font("굴림체", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
			this.groupBox_Info.ForeColor = System.Drawing.Color.MediumBlue;
			this.groupBox_Info.Location = new System.Drawing.Point(15, 262);
			this.groupBox_Info.Name = "groupBox_Info";
			this.groupBox_Info.Size = new System.Drawing.Size(507, 105);
			this.groupBox_Info.TabIndex = 111;
			this.groupBox_Info.TabStop = false;
			this.groupBox_Info.Text = "점검자 정보";
			// 
			// comboBox_HPA
			// 
			this.comboBox_HPA.Font = new System.Drawing.Font("굴림체", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
			this.comboBox_HPA.FormattingEnabled = true;
			this.comboBox_HPA.Items.AddRange(new object[] {
            "010",
            "062",
            "061",
            "063",
            "070",
            "011",
            "016",
            "017",
            "018",
            "019"});
			this.comboBox_HPA.Location = new System.Drawing.Point(305, 66);
			this.comboBox_HPA.Name = "comboBox_HPA";
			this.comboBox_HPA.Size = new System.Drawing.Size(60, 24);
			this.comboBox_HPA.TabIndex = 3;
			// 
			// textBox_HPB
			// 
			this.textBox_HPB.Font = new System.Drawing.Font("굴림체", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
			this.textBox_HPB.Location = new System.Drawing.Point(371, 66);
			this.textBox_HPB.MaxLength = 4;
			this.textBox_HPB.Name = "textBox_HPB";
			this.textBox_HPB.Size = new System.Drawing.Size(56, 26);
			this.textBox_HPB.TabIndex = 4;
			// 
			// textBox_HPC
			// 
			this.textBox_HPC.Font = new System.Drawing.Font("굴림체", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
			this.textBox_HPC.Location = new System.Drawing.Point(433, 65);
			this.textBox_HPC.MaxLength = 4;
			this.textBox_HPC.Name = "textBox_HPC";
			this.textBox_HPC.Size = new System.Drawing.Size(56, 26);
			this.textBox_HPC.TabIndex = 5;
			// 
			// label6
			// 
			this.label6.AutoSize = true;
			this.label6.BackColor = System.Drawing.Color.Transparent;
			this.label6.Font = new System.Drawing.Font("굴림", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
			this.label6.ForeColor = System.Drawing.Color.Black;
			this.label6.Location = new System.Drawing.Point(18, 24);
			this.label6.Name = "label6";
			this.label6.Size = new System.Drawing.Size(76, 16);
			this.label6.TabIndex = 90;
			this.label6.Text = "점검회사";
			// 
			// textBox_CO
			// 
			this.textBox_CO.Font = new System.Drawing.Font("굴림체", 12F, System.Drawing.FontStyle.Bold);
			this.textBox_CO.Location = new System.Drawing.Point(122, 24);
			this.textBox_CO.MaxLength = 20;
			this.textBox_CO.Name = "textBox_CO";
			this.textBox_CO.Size = new System.Drawing.Size(270, 26);
			this.textBox_CO.TabIndex = 0;
			// 
			// button_CO
			// 
			this.button_CO.BackgroundImage = global::SystemEnvInfo.Properties.Resources._01_but_03_nor;
			this.button_CO.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.button_CO.Cursor = System.Windows.Forms.Cursors.Hand;
			this.button_CO.Font = new System.Drawing.Font("굴림체", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
			this.button_CO.ForeColor = System.Drawing.Color.Black;
			this.button_CO.Location = new System.Drawing.Point(414, 24);
			this.button_CO.Name = "button_CO";
			this.button_CO.Size = new System.Drawing.Size(75, 30);
			this.button_CO.TabIndex = 1;
			this.button_CO.Text = "찾기";
			this.button_CO.UseVisualStyleBackColor = true;
			this.button_CO.Visible = false;
			this.button_CO.Click += new System.EventHandler(this.button_CO_Click);
			// 
			// textBox_Name
			// 
			this.textBox_Name.Font = new System.Drawing.Font("굴림체", 12F, System.Drawing.FontStyle.Bold);
			this.textBox_Name.Location = new System.Drawing.Point(122, 64);
			this.textBox_Name.MaxLength = 20;
			this.textBox_Name.Name = "textBox_Name";
			this.textBox_Name.Size = new System.Drawing.Size(144, 26);
			this.textBox_Name.TabIndex = 2;
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.BackColor = System.Drawing.Color.Transparent;
			this.label1.Font = new System.Drawing.Font("굴림", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
			this.label1.ForeColor = System.Drawing.Color.Black;
			this.label1.Location = new System.Drawing.Point(18, 69);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(42, 16);
			this.label1.TabIndex = 92;
			this.label1.Text = "부서";
			// 
			// groupBox_Cont
			// 
			this.groupBox_Cont.BackColor = System.Drawing.Color.Transparent;
			this.groupBox_Cont.Controls.Add(this.label_OrderName);
			this.groupBox_Cont.Controls.Add(this.label2);
			this.groupBox_Cont.Controls.Add(this.label4);
			this.groupBox_Cont.Controls.Add(this.label7);
			this.groupBox_Cont.Controls.Add(this.textBox_Content);
			this.groupBox_Cont.Controls.Add(this.dateTimePicker_Time);
			this.groupBox_Cont.Controls.Add(this.dateTimePicker_Date);
			this.groupBox_Cont.Font = new System.Drawing.Font("굴림체", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
			this.groupBox_Cont.ForeColor = System.Drawing.Color.MediumBlue;
			this.groupBox_Cont.Location = new System.Drawing.Point(15, 91);
			this.groupBox_Cont.Name = "groupBox_Cont";
			this.groupBox_Cont.Size = new System.Drawing.Size(507, 162);
			this.groupBox_Cont.TabIndex = 110;
			this.groupBox_Cont.TabStop = false;
			this.groupBox_Cont.Text = "점검 내용";
			// 
			// label_OrderName
			// 
			this.label_OrderName.BackColor = System.Drawing.Color.Gainsboro;
			this.label_OrderName.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.label_OrderName.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label_OrderName.ForeColor = System.Drawing.SystemColors.ControlText;
			this.label_OrderName.Location = new System.Drawing.Point(123, 16);
			this.label_OrderName.Name = "label_OrderName";
			this.label_OrderName.Size = new System.Drawing.Size(180, 30);
			this.label_OrderName.TabIndex = 114;
			this.label_OrderName.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.label2.BackColor = System.Drawing.Color.Transparent;
			this.label2.Font = new System.Drawing.Font("굴림", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
			this.label2.ForeColor = System.Drawing.Color.Black;
			this.label2.Location = new System.Drawing.Point(18, 25);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(93, 16);
			this.label2.TabIndex = 108;
			this.label2.Text = "작업지시자";
			// 
			// label4
			// 
			this.label4.AutoSize = true;
			this.label4.BackColor = System.Drawing.Color.Transparent;
			this.label4.Font = new System.Drawing.Font("굴림", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
			this.label4.ForeColor = System.Drawing.Color.Black;
			this.label4.Location = new System.Drawing.Point(18, 63);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(76, 16);
			this.label4.TabIndex = 98;
			this.label4.Text = "지시일자";
			// 
			// label7
			// 
			this.label7.AutoSize = true;
			this.label7.BackColor = System.Drawing.Color.Transparent;
			this.label7.Font = new System.Drawing.Font("굴림", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
			this.label7.ForeColor = System.Drawing.Color.Black;
			this.label7.Location = new System.Drawing.Point(18, 111);
			this.label7.Name = "label7";
			this.label7.Size = new System.Drawing.Size(76, 16);
			this.label7.TabIndex = 104;
			this.label7.Text = "점검내용";
			// 
			// textBox_Content
			// 
			this.textBox_Content.Font = new System.Drawing.Font("굴림체", 12F);
			this.textBox_Content.Location = new System.Drawing.Point(122, 92);
			this.textBox_Content.MaxLength = 50;
			this.textBox_Content.Multiline = true;
			this.textBox_Content.Name = "textBox_Content";
			this.textBox_Content.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
			this.textBox_Content.Size = new System.Drawing.Size(369, 60);
			this.textBox_Content.TabIndex = 2;
			// 
			// dateTimePicker_Time
			// 
			this.dateTimePicker_Time.CalendarFont = new System.Drawing.Font("굴림체", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
			this.dateTimePicker_Time.CustomFormat = "HH:mm:ss";
			this.dateTimePicker_Time.Font = new System.Drawing.Font("굴림체", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
			this.dateTimePicker_Time.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
			this.dateTimePicker_Time.Location = new System.Drawing.Point(329, 58);
			this.dateTimePicker_Time.Name = "dateTimePicker_Time";
			this.dateTimePicker_Time.ShowUpDown = true;
			this.dateTimePicker_Time.Size = new System.Drawing.Size(163, 25);
			this.dateTimePicker_Time.TabIndex = 1;
			// 
			// dateTimePicker_Date
			// 
			this.dateTimePicker_Date.CalendarFont = new System.Drawing.Font("굴림체", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
			this.dateTimePicker_Date.CustomFormat = "yyyy년MM월dd일";
			this.dateTimePicker_Date.Font = new System.Drawing.Font("굴림체", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
			this.dateTimePicker_Date.Format = System.Windows.Forms.DateTimePickerFormat.Short;
			this.dateTimePicker_Date.Location = new System.Drawing.Point(122, 58);
			this.dateTimePicker_Date.Name = "dateTimePicker_Date";
			this.dateTimePicker_Date.Size = new System.Drawing.Size(201, 25);
			this.dateTimePicker_Date.TabIndex = 0;
			// 
			// sendState
			// 
			this.sendState.Enabled = false;
			this.sendState.Location = new System.Drawing.Point(27, 7);
			this.sendState.Name = "sendState";
			this.sendState.Size = new System.Drawing.Size(60, 32);
			this.sendState.TabIndex = 20;
			this.sendState.Visible = false;
			// 
			// listView_POLE
			// 
			this.listView_POLE.BackColor = System.Drawing.Color.LightGray;
			this.listView_POLE.CheckBoxes = true;
			this.listView_POLE.Font = new System.Drawing.Font("굴림체", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
			this.listView_POLE.FullRowSelect = true;
			this.listView_POLE.GridLines = true;
			this.listView_POLE.HideSelection = false;
			this.listView_POLE.Location = new System.Drawing.Point(472, 32);
			this.listView_POLE.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.listView_POLE.Name = "listView_POLE";
			this.listView_POLE.Size = new System.Drawing.Size(13, 17);
			this.listView_POLE.TabIndex = 19;
			this.listView_POLE.UseCompatibleStateImageBehavior = false;
			this.listView_POLE.View = System.Windows.Forms.View.Details;
			this.listView_POLE.Visible = false;
			// 
			// listView_IDinfo
			// 
			this.listView_IDinfo.BackColor = System.Drawing.Color.LightGray;
			this.listView_IDinfo.CheckBoxes = true;
			this.listView_IDinfo.Font = new System.Drawing.Font("굴림체", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
			this.listView_IDinfo.FullRowSelect = true;
			this.listView_IDinfo.GridLines = true;
			this.listView_IDinfo.HideSelection = false;
			this.listView_IDinfo.Location = new System.Drawing.Point(491, 32);
			this.listView_IDinfo.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.listView_IDinfo.Name = "listView_IDinfo";
			this.listView_IDinfo.Size = new System.Drawing.Size(13, 17);
			this.listView_IDinfo.TabIndex = 18;
			this.listView_IDinfo.UseCompatibleStateImageBehavior = false;
			this.listView_IDinfo.View = System.Windows.Forms.View.Details;
			this.listView_IDinfo.Visible = false;
			// 
			// listView_Temp
			// 
			this.listView_Temp.BackColor = System.Drawing.Color.LightGray;
			this.listView_Temp.CheckBoxes = true;
			this.listView_Temp.Font = new System.Drawing.Font("굴림체", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
			this.listView_Temp.FullRowSelect = true;
			this.listView_Temp.GridLines = true;
			this.listView_Temp.HideSelection = false;
			this.listView_Temp.Location = new System.Drawing.Point(510, 32);
			this.listView_Temp.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.listView_Temp.Name = "listView_Temp";
			this.listView_Temp.Size = new System.Drawing.Size(13, 17);
			this.listView_Temp.TabIndex = 17;
			this.listView_Temp.UseCompatibleStateImageBehavior = false;
			this.listView_Temp.View = System.Windows.Forms.View.Details;
			this.listView_Temp.Visible = false;
			// 
			// smsSnd
			// 
			this.smsSnd.AutoSize = true;
			this.smsSnd.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.smsSnd.Cursor = System.Windows.Forms.Cursors.Hand;
			this.smsSnd.Font = new System.Drawing.Font("굴림체", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
			this.smsSnd.Location = new System.Drawing.Point(229, 8);
			this.smsSnd.Name = "smsSnd";
			this.smsSnd.Size = new System.Drawing.Size(75, 31);
			this.smsSnd.TabIndex = 1;
			this.smsSnd.Text = "통보";
			this.smsSnd.UseVisualStyleBackColor = true;
			this.smsSnd.Visible = false;
			// 
			// button_Close
			// 
			this.button_Close.AutoSize = true;
			this.button_Close.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("button_Close.BackgroundImage")));
			this.button_Close.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.button_Close.Cursor = System.Windows.Forms.Cursors.Hand;
			this.button_Close.Font = new System.Drawing.Font("굴림체", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
			this.button_Close.Location = new System.Drawing.Point(339, 8);
			this.button_Close.Name = "button_Close";
			this.button_Close.Size = new System.Drawing.Size(75, 31);
			this.button_Close.TabIndex = 1;
			this.button_Close.Text = "닫기";
			this.button_Close.UseVisualStyleBackColor = true;
			this.button_Close.Click += new System.EventHandler(this.button_Close_Click);
			// 
			// button_Register
			// 
			this.button_Register.AutoSize = true;
			this.button_Register.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("button_Register.BackgroundImage")));
			this.button_Register.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.button_Register.Cursor = System.Windows.Forms.Cursors.Hand;
			this.button_Register.Font = new System.Drawing.Font("굴림체", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
			this.button_Register.Location = new System.Drawing.Point(122, 8);
			this.button_Register.Name = "button_Register";
			this.button_Register.Size = new System.Drawing.Size(75, 31);
			this.button_Register.TabIndex = 0;
			this.button_Register.Text = "등록";
			this.button_Register.UseVisualStyleBackColor = true;
			this.button_Register.Click += new System.EventHandler(this.button_Register_Click);
			// 
			// AS_Command
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(12F, 21F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(541, 583);
			this.Controls.Add(this.splitContainer1);
			this.Font = new System.Drawing.Font("굴림체", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
			this.Margin = new System.Windows.Forms.Padding(5);
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "AS_Command";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "점검 처리";
			this.Load += new System.EventHandler(this.AS_Command_Load);
			this.splitContainer1.Panel1.ResumeLayout(false);
			this.splitContainer1.Panel2.ResumeLayout(false);
			this.splitContainer1.Panel2.PerformLayout();
			this.splitContainer1.ResumeLayout(false);
			this.groupBox_Rst.ResumeLayout(false);
			this.groupBox_Rst.PerformLayout();
			this.groupBox_Dev.ResumeLayout(false);
			this.groupBox_Dev.PerformLayout();
			this.groupBox_Info.ResumeLayout(false);
			this.groupBox_Info.PerformLayout();
			this.groupBox_Cont.ResumeLayout(false);
			this.groupBox_Cont.PerformLayout();
			this.ResumeLayout(false);
		}

		private System.Windows.Forms.SplitContainer splitContainer1;
		private System.Windows.Forms.Button button_Close;
		private System.Windows.Forms.Button button_Register;
		private System.Windows.Forms.Label label_Pole;
		private System.Windows.Forms.Label label_ID;
		private System.Windows.Forms.TextBox textBox_Name;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Label label6;
		private System.Windows.Forms.Label label4;
		private System.Windows.Forms.TextBox textBox_Content;
		private System.Windows.Forms.Label label7;
		private System.Windows.Forms.ListView listView_Temp;
		private System.Windows.Forms.DateTimePicker dateTimePicker_Date;
		private System.Windows.Forms.Button button_CO;
		private System.Windows.Forms.TextBox textBox_CO;
		private System.Windows.Forms.GroupBox groupBox_Cont;
		private System.Windows.Forms.GroupBox groupBox_Rst;
		private System.Windows.Forms.GroupBox groupBox_Dev;
		private System.Windows.Forms.GroupBox groupBox_Info;
		private System.Windows.Forms.DateTimePicker dateTimePicker_Time;
		private System.Windows.Forms.DateTimePicker dateTimePicker_RstDate;
		private System.Windows.Forms.DateTimePicker dateTimePicker_RstTime;
		private System.Windows.Forms.TextBox textBox_Result;
		private System.Windows.Forms.Label label8;
		private System.Windows.Forms.Label label9;
		private System.Windows.Forms.ComboBox comboBox_ObjectID;
		private System.Windows.Forms.ListView listView_IDinfo;
		private System.Windows.Forms.ComboBox comboBox_XPOLE;
		private System.Windows.Forms.ListView listView_POLE;
		private System.Windows.Forms.ComboBox comboBox_HPA;
		private System.Windows.Forms.TextBox textBox_HPB;
		private System.Windows.Forms.TextBox textBox_HPC;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.Label label_OrderName;
		private System.Windows.Forms.Button smsSnd;
		private System.Windows.Forms.TextBox sendState;
		private System.Windows.Forms.ListView listView_Count;
	}
}
