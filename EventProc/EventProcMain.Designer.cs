using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using SystemEnvInfo;
using selreTecDB_Proc;
using PrintableListView;
using CommonFunction;

using LightControl;


namespace EventProc {
    public partial class EventProcMain : Form {
        /// <summary>
        /// Builds the three tabs; each event list's first column has zero width, so stays hidden.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(EventProcMain));
            this.splitContainer_C = new System.Windows.Forms.SplitContainer();
            this.groupBox_Display2 = new System.Windows.Forms.GroupBox();
            this.checkBox_D2_4 = new System.Windows.Forms.CheckBox();
            this.checkBox_D2_3 = new System.Windows.Forms.CheckBox();
            this.checkBox_D2_2 = new System.Windows.Forms.CheckBox();
            this.checkBox_D2_1 = new System.Windows.Forms.CheckBox();
            this.groupBox_CBLINE = new System.Windows.Forms.GroupBox();
            this.checkBox_CBLINE_Err1 = new System.Windows.Forms.CheckBox();
            this.checkBox_CBLINE_Err3 = new System.Windows.Forms.CheckBox();
            this.checkBox_CBLINE_Err2 = new System.Windows.Forms.CheckBox();
            this.panel_BTN = new System.Windows.Forms.Panel();
            this.button_CB_Init = new System.Windows.Forms.Button();
            this.CB_button_Search = new System.Windows.Forms.Button();
            this.groupBox_ERR = new System.Windows.Forms.GroupBox();
            this.checkBox_CB_REPORT5 = new System.Windows.Forms.CheckBox();
            this.checkBox_CB_REPORT4 = new System.Windows.Forms.CheckBox();
            this.checkBox_CB_REPORT3 = new System.Windows.Forms.CheckBox();
            this.checkBox_CB_REPORT2 = new System.Windows.Forms.CheckBox();
            this.checkBox_CB_REPORT1 = new System.Windows.Forms.CheckBox();
            this.groupBox_CB = new System.Windows.Forms.GroupBox();
            this.checkBox_CB7 = new System.Windows.Forms.CheckBox();
            this.checkBox_CB4 = new System.Windows.Forms.CheckBox();
            this.checkBox_CB1 = new System.Windows.Forms.CheckBox();
            this.checkBox_CB3 = new System.Windows.Forms.CheckBox();
            this.checkBox_CB8 = new System.Windows.Forms.CheckBox();
            this.checkBox_CB2 = new System.Windows.Forms.CheckBox();
            this.checkBox_CB_SearchDate = new System.Windows.Forms.CheckBox();
            this.groupBox_POLE = new System.Windows.Forms.GroupBox();
            this.groupBox_Display = new System.Windows.Forms.GroupBox();
            this.checkBox_D3 = new System.Windows.Forms.CheckBox();
            this.checkBox_D2 = new System.Windows.Forms.CheckBox();
            this.checkBox_CBErr4 = new System.Windows.Forms.CheckBox();
            this.checkBox_CBErr2 = new System.Windows.Forms.CheckBox();
            this.checkBox_CBErr7 = new System.Windows.Forms.CheckBox();
            this.checkBox_CBErr5 = new System.Windows.Forms.CheckBox();
            this.checkBox_CBErr6 = new System.Windows.Forms.CheckBox();
            this.checkBox_CBErr3 = new System.Windows.Forms.CheckBox();
            this.checkBox_CBErr1 = new System.Windows.Forms.CheckBox();
            this.groupBox_OP = new System.Windows.Forms.GroupBox();
            this.checkBox_CB_TEST = new System.Windows.Forms.CheckBox();
            this.checkBox_CB_CMD = new System.Windows.Forms.CheckBox();
            this.checkBox_CB_SETUP = new System.Windows.Forms.CheckBox();
            this.dateTimePicker_DateT_CB = new System.Windows.Forms.DateTimePicker();
            this.dateTimePicker_DateF_CB = new System.Windows.Forms.DateTimePicker();
            this.textBox_CBID = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.ListView_Event_CB = new System.Windows.Forms.ListView();
            this.columnHeader7 = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.columnHeader8 = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.columnHeader1 = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.columnHeader6 = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.columnHeader3 = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.saveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
            this.tabControl_Main = new System.Windows.Forms.TabControl();
            this.tabPage_CB = new System.Windows.Forms.TabPage();
            this.tabPage_BSL = new System.Windows.Forms.TabPage();
            this.splitContainer_R = new System.Windows.Forms.SplitContainer();
            this.groupBox_View = new System.Windows.Forms.GroupBox();
            this.checkBox_View = new System.Windows.Forms.CheckBox();
            this.groupBox_ERR_R = new System.Windows.Forms.GroupBox();
            this.checkBox_BSL_REPORT = new System.Windows.Forms.CheckBox();
            this.panel_BTN_BSL = new System.Windows.Forms.Panel();
            this.BSL_button_Search = new System.Windows.Forms.Button();
            this.button_BSL_Init = new System.Windows.Forms.Button();
            this.listView_EventList = new System.Windows.Forms.ListView();
            this.groupBox_RELAY = new System.Windows.Forms.GroupBox();
            this.checkBox_BSL4 = new System.Windows.Forms.CheckBox();
            this.checkBox_BSL2 = new System.Windows.Forms.CheckBox();
            this.checkBox_BSL_SearchDate = new System.Windows.Forms.CheckBox();
            this.groupBox_SPOLE = new System.Windows.Forms.GroupBox();
            this.checkBox_BSLErr9 = new System.Windows.Forms.CheckBox();
            this.checkBox_BSLErr7 = new System.Windows.Forms.CheckBox();
            this.checkBox_BSLErr2 = new System.Windows.Forms.CheckBox();
            this.checkBox_BSLErr4 = new System.Windows.Forms.CheckBox();
            this.checkBox_BSLErr3 = new System.Windows.Forms.CheckBox();
            this.checkBox_BSLErr8 = new System.Windows.Forms.CheckBox();
            this.checkBox_BSLErr1 = new System.Windows.Forms.CheckBox();
            this.checkBox_BSLErr6 = new System.Windows.Forms.CheckBox();
            this.checkBox_BSLErr5 = new System.Windows.Forms.CheckBox();
            this.groupBox_OP_R = new System.Windows.Forms.GroupBox();
            this.checkBox_BSL_TEST = new System.Windows.Forms.CheckBox();
            this.checkBox_BSL_CMD = new System.Windows.Forms.CheckBox();
            this.checkBox_BSL_SETUP = new System.Windows.Forms.CheckBox();
            this.dateTimePicker_DateT_BSL = new System.Windows.Forms.DateTimePicker();
            this.dateTimePicker_DateF_BSL = new System.Windows.Forms.DateTimePicker();
            this.textBox_RelayID = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.ListView_Event_BSL = new System.Windows.Forms.ListView();
            this.columnHeader5 = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.columnHeader12 = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.columnHeader13 = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.columnHeader14 = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.columnHeader16 = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.columnHeader18 = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.tabPage_ISpole = new System.Windows.Forms.TabPage();
            this.splitContainerI = new System.Windows.Forms.SplitContainer();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.checkBox_IS_NHistory = new System.Windows.Forms.CheckBox();
            this.checkBox_IS_History = new System.Windows.Forms.CheckBox();
            this.groupBox_IS = new System.Windows.Forms.GroupBox();
            this.checkBox_IS6 = new System.Windows.Forms.CheckBox();
            this.checkBox_IS7 = new System.Windows.Forms.CheckBox();
            this.checkBox_IS4 = new System.Windows.Forms.CheckBox();
            this.checkBox_IS5 = new System.Windows.Forms.CheckBox();
            this.checkBox_IS2 = new System.Windows.Forms.CheckBox();
            this.checkBox_IS1 = new System.Windows.Forms.CheckBox();
            this.checkBox_IS3 = new System.Windows.Forms.CheckBox();
            this.groupBox_IS_S = new System.Windows.Forms.GroupBox();
            this.checkBox_IS_2 = new System.Windows.Forms.CheckBox();
            this.checkBox_IS_1 = new System.Windows.Forms.CheckBox();
            this.checkBox_IS_7 = new System.Windows.Forms.CheckBox();
            this.checkBox_IS_6 = new System.Windows.Forms.CheckBox();
            this.checkBox_IS_4 = new System.Windows.Forms.CheckBox();
            this.checkBox_IS_3 = new System.Windows.Forms.CheckBox();
            this.checkBox_IS_5 = new System.Windows.Forms.CheckBox();
            this.panel1 = new System.Windows.Forms.Panel();
            this.button_ISpole_Init = new System.Windows.Forms.Button();
            this.ISpole_button_Search = new System.Windows.Forms.Button();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.checkBox_IS_REPORT5 = new System.Windows.Forms.CheckBox();
            this.checkBox_IS_REPORT4 = new System.Windows.Forms.CheckBox();
            this.checkBox_IS_REPORT3 = new System.Windows.Forms.CheckBox();
            this.checkBox_IS_REPORT2 = new System.Windows.Forms.CheckBox();
            this.checkBox_IS_REPORT1 = new System.Windows.Forms.CheckBox();
            this.checkBox_IS_SearchDate = new System.Windows.Forms.CheckBox();
            this.groupBox7 = new System.Windows.Forms.GroupBox();
            this.checkBox_IS_TEST = new System.Windows.Forms.CheckBox();
            this.checkBox_IS_CMD = new System.Windows.Forms.CheckBox();
            this.checkBox_IS_SETUP = new System.Windows.Forms.CheckBox();
            this.dateTimePicker_DateT_IS = new System.Windows.Forms.DateTimePicker();
            this.dateTimePicker_DateF_IS = new System.Windows.Forms.DateTimePicker();
            this.textBox_ISID = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.ListView_Event_IS = new System.Windows.Forms.ListView();
            this.columnHeader2 = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.columnHeader4 = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.columnHeader9 = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.columnHeader10 = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.columnHeader11 = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.printPreviewDialog_LV = new System.Windows.Forms.PrintPreviewDialog();
            this.printDocument_LV = new System.Drawing.Printing.PrintDocument();
            this.printDialog_LV = new System.Windows.Forms.PrintDialog();
            this.pageSetupDialog_LV = new System.Windows.Forms.PageSetupDialog();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.Exit_toolStripButton = new System.Windows.Forms.ToolStripButton();
            this.toolStripLabel1 = new System.Windows.Forms.ToolStripLabel();
            this.View_toolStripButton = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator14 = new System.Windows.Forms.ToolStripSeparator();
            this.Del_toolStripButton = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator_B = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripButton_Order = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.Save_toolStripButton = new System.Windows.Forms.ToolStripDropDownButton();
            this.Excel_ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.Prt_ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolStripMenuItem_DWPrint = new System.Windows.Forms.ToolStripMenuItem();
            this.check_Index_List = new System.Windows.Forms.ListView();
            this.splitContainer_C.Panel1.SuspendLayout();
            this.splitContainer_C.Panel2.SuspendLayout();
            this.splitContainer_C.SuspendLayout();
            this.groupBox_Display2.SuspendLayout();
            this.groupBox_CBLINE.SuspendLayout();
            this.panel_BTN.SuspendLayout();
            this.groupBox_ERR.SuspendLayout();
            this.groupBox_CB.SuspendLayout();
            this.groupBox_POLE.SuspendLayout();
            this.groupBox_Display.SuspendLayout();
            this.groupBox_OP.SuspendLayout();
            this.tabControl_Main.SuspendLayout();
            this.tabPage_CB.SuspendLayout();
            this.tabPage_BSL.SuspendLayout();
            this.splitContainer_R.Panel1.SuspendLayout();
            this.splitContainer_R.Panel2.SuspendLayout();
            this.splitContainer_R.SuspendLayout();
            this.groupBox_View.SuspendLayout();
            this.groupBox_ERR_R.SuspendLayout();
            this.panel_BTN_BSL.SuspendLayout();
            this.groupBox_RELAY.SuspendLayout();
            this.groupBox_SPOLE.SuspendLayout();
            this.groupBox_OP_R.SuspendLayout();
            this.tabPage_ISpole.SuspendLayout();
            this.splitContainerI.Panel1.SuspendLayout();
            this.splitContainerI.Panel2.SuspendLayout();
            this.splitContainerI.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.groupBox_IS.SuspendLayout();
            this.groupBox_IS_S.SuspendLayout();
            this.panel1.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.groupBox7.SuspendLayout();
            this.toolStrip1.SuspendLayout();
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
            this.splitContainer_C.Panel1.Controls.Add(this.groupBox_Display2);
            this.splitContainer_C.Panel1.Controls.Add(this.groupBox_CBLINE);
            this.splitContainer_C.Panel1.Controls.Add(this.panel_BTN);
            this.splitContainer_C.Panel1.Controls.Add(this.groupBox_ERR);
            this.splitContainer_C.Panel1.Controls.Add(this.groupBox_CB);
            this.splitContainer_C.Panel1.Controls.Add(this.checkBox_CB_SearchDate);
            this.splitContainer_C.Panel1.Controls.Add(this.groupBox_POLE);
            this.splitContainer_C.Panel1.Controls.Add(this.groupBox_OP);
            this.splitContainer_C.Panel1.Controls.Add(this.dateTimePicker_DateT_CB);
            this.splitContainer_C.Panel1.Controls.Add(this.dateTimePicker_DateF_CB);
            this.splitContainer_C.Panel1.Controls.Add(this.textBox_CBID);
            this.splitContainer_C.Panel1.Controls.Add(this.label1);
            // 
            // splitContainer_C.Panel2
            // 
            this.splitContainer_C.Panel2.Controls.Add(this.ListView_Event_CB);
            this.splitContainer_C.Size = new System.Drawing.Size(998, 572);
            this.splitContainer_C.SplitterDistance = 185;
            this.splitContainer_C.TabIndex = 11;
            // 
            // groupBox_Display2
            // 
            this.groupBox_Display2.BackColor = System.Drawing.Color.Transparent;
            this.groupBox_Display2.Controls.Add(this.checkBox_D2_4);
            this.groupBox_Display2.Controls.Add(this.checkBox_D2_3);
            this.groupBox_Display2.Controls.Add(this.checkBox_D2_2);
            this.groupBox_Display2.Controls.Add(this.checkBox_D2_1);
            this.groupBox_Display2.Enabled = false;
            this.groupBox_Display2.Font = new System.Drawing.Font("굴림체", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.groupBox_Display2.ForeColor = System.Drawing.Color.MediumBlue;
            this.groupBox_Display2.Location = new System.Drawing.Point(508, 99);
            this.groupBox_Display2.Name = "groupBox_Display2";
            this.groupBox_Display2.Size = new System.Drawing.Size(258, 77);
            this.groupBox_Display2.TabIndex = 117;
            this.groupBox_Display2.TabStop = false;
            this.groupBox_Display2.Text = "등주 이상 상태";
            this.groupBox_Display2.Visible = false;
            // 
            // checkBox_D2_4
            // 
            this.checkBox_D2_4.AutoSize = true;
            this.checkBox_D2_4.Font = new System.Drawing.Font("굴림체", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.checkBox_D2_4.ForeColor = System.Drawing.Color.Black;
            this.checkBox_D2_4.Location = new System.Drawing.Point(130, 50);
            this.checkBox_D2_4.Name = "checkBox_D2_4";
            this.checkBox_D2_4.Size = new System.Drawing.Size(95, 20);
            this.checkBox_D2_4.TabIndex = 8;
            this.checkBox_D2_4.Text = "강제작동";
            this.checkBox_D2_4.UseVisualStyleBackColor = true;
            // 
            // checkBox_D2_3
            // 
            this.checkBox_D2_3.AutoSize = true;
            this.checkBox_D2_3.Font = new System.Drawing.Font("굴림체", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.checkBox_D2_3.ForeColor = System.Drawing.Color.Black;
            this.checkBox_D2_3.Location = new System.Drawing.Point(130, 24);
            this.checkBox_D2_3.Name = "checkBox_D2_3";
            this.checkBox_D2_3.Size = new System.Drawing.Size(112, 20);
            this.checkBox_D2_3.TabIndex = 7;
            this.checkBox_D2_3.Text = "안정기고장";
            this.checkBox_D2_3.UseVisualStyleBackColor = true;
            // 
            // checkBox_D2_2
            // 
            this.checkBox_D2_2.AutoSize = true;
            this.checkBox_D2_2.Font = new System.Drawing.Font("굴림체", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.checkBox_D2_2.ForeColor = System.Drawing.Color.Black;
            this.checkBox_D2_2.Location = new System.Drawing.Point(13, 50);
            this.checkBox_D2_2.Name = "checkBox_D2_2";
            this.checkBox_D2_2.Size = new System.Drawing.Size(95, 20);
            this.checkBox_D2_2.TabIndex = 5;
            this.checkBox_D2_2.Text = "이상점등";
            this.checkBox_D2_2.UseVisualStyleBackColor = true;
            // 
            // checkBox_D2_1
            // 
            this.checkBox_D2_1.AutoSize = true;
            this.checkBox_D2_1.Font = new System.Drawing.Font("굴림체", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.checkBox_D2_1.ForeColor = System.Drawing.Color.Black;
            this.checkBox_D2_1.Location = new System.Drawing.Point(13, 24);
            this.checkBox_D2_1.Name = "checkBox_D2_1";
            this.checkBox_D2_1.Size = new System.Drawing.Size(78, 20);
            this.checkBox_D2_1.TabIndex = 3;
            this.checkBox_D2_1.Text = "등고장";
            this.checkBox_D2_1.UseVisualStyleBackColor = true;
            // 
            // groupBox_CBLINE
            // 
            this.groupBox_CBLINE.BackColor = System.Drawing.Color.Transparent;
            this.groupBox_CBLINE.Controls.Add(this.checkBox_CBLINE_Err1);
            this.groupBox_CBLINE.Controls.Add(this.checkBox_CBLINE_Err3);
            this.groupBox_CBLINE.Controls.Add(this.checkBox_CBLINE_Err2);
            this.groupBox_CBLINE.Font = new System.Drawing.Font("굴림체", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.groupBox_CBLINE.ForeColor = System.Drawing.Color.MediumBlue;
            this.groupBox_CBLINE.Location = new System.Drawing.Point(508, 45);
            this.groupBox_CBLINE.Name = "groupBox_CBLINE";
            this.groupBox_CBLINE.Size = new System.Drawing.Size(219, 48);
            this.groupBox_CBLINE.TabIndex = 119;
            this.groupBox_CBLINE.TabStop = false;
            this.groupBox_CBLINE.Text = "분기상태";
            // 
            // checkBox_CBLINE_Err1
            // 
            this.checkBox_CBLINE_Err1.AutoSize = true;
            this.checkBox_CBLINE_Err1.BackColor = System.Drawing.Color.Transparent;
            this.checkBox_CBLINE_Err1.Font = new System.Drawing.Font("굴림체", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.checkBox_CBLINE_Err1.ForeColor = System.Drawing.Color.Black;
            this.checkBox_CBLINE_Err1.Location = new System.Drawing.Point(14, 20);
            this.checkBox_CBLINE_Err1.Name = "checkBox_CBLINE_Err1";
            this.checkBox_CBLINE_Err1.Size = new System.Drawing.Size(61, 20);
            this.checkBox_CBLINE_Err1.TabIndex = 7;
            this.checkBox_CBLINE_Err1.Text = "정상";
            this.checkBox_CBLINE_Err1.UseVisualStyleBackColor = false;
            this.checkBox_CBLINE_Err1.CheckedChanged += new System.EventHandler(this.checkBox_CBLINE_Err1_CheckedChanged);
            // 
            // checkBox_CBLINE_Err3
            // 
            this.checkBox_CBLINE_Err3.AutoSize = true;
            this.checkBox_CBLINE_Err3.BackColor = System.Drawing.Color.Transparent;
            this.checkBox_CBLINE_Err3.Font = new System.Drawing.Font("굴림체", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.checkBox_CBLINE_Err3.ForeColor = System.Drawing.Color.Black;
            this.checkBox_CBLINE_Err3.Location = new System.Drawing.Point(148, 20);
            this.checkBox_CBLINE_Err3.Name = "checkBox_CBLINE_Err3";
            this.checkBox_CBLINE_Err3.Size = new System.Drawing.Size(61, 20);
            this.checkBox_CBLINE_Err3.TabIndex = 6;
            this.checkBox_CBLINE_Err3.Text = "이상";
            this.checkBox_CBLINE_Err3.UseVisualStyleBackColor = false;
            this.checkBox_CBLINE_Err3.Click += new System.EventHandler(this.checkBox_CBLINE_Err2_Click);
            // 
            // checkBox_CBLINE_Err2
            // 
            this.checkBox_CBLINE_Err2.AutoSize = true;
            this.checkBox_CBLINE_Err2.BackColor = System.Drawing.Color.Transparent;
            this.checkBox_CBLINE_Err2.Font = new System.Drawing.Font("굴림체", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.checkBox_CBLINE_Err2.ForeColor = System.Drawing.Color.Black;
            this.checkBox_CBLINE_Err2.Location = new System.Drawing.Point(81, 20);
            this.checkBox_CBLINE_Err2.Name = "checkBox_CBLINE_Err2";
            this.checkBox_CBLINE_Err2.Size = new System.Drawing.Size(61, 20);
            this.checkBox_CBLINE_Err2.TabIndex = 5;
            this.checkBox_CBLINE_Err2.Text = "차단";
            this.checkBox_CBLINE_Err2.UseVisualStyleBackColor = false;
            this.checkBox_CBLINE_Err2.Click += new System.EventHandler(this.checkBox_CBLINE_Err2_Click);
            // 
            // panel_BTN
            // 
            this.panel_BTN.BackColor = System.Drawing.Color.Transparent;
            this.panel_BTN.Controls.Add(this.button_CB_Init);
            this.panel_BTN.Controls.Add(this.CB_button_Search);
            this.panel_BTN.Font = new System.Drawing.Font("굴림체", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.panel_BTN.Location = new System.Drawing.Point(887, 65);
            this.panel_BTN.Name = "panel_BTN";
            this.panel_BTN.Size = new System.Drawing.Size(93, 111);
            this.panel_BTN.TabIndex = 119;
            // 
            // button_CB_Init
            // 
            this.button_CB_Init.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("button_CB_Init.BackgroundImage")));
            this.button_CB_Init.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.button_CB_Init.Cursor = System.Windows.Forms.Cursors.Hand;
            this.button_CB_Init.Dock = System.Windows.Forms.DockStyle.Top;
            this.button_CB_Init.Font = new System.Drawing.Font("굴림체", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.button_CB_Init.ForeColor = System.Drawing.Color.Black;
            this.button_CB_Init.Location = new System.Drawing.Point(0, 0);
            this.button_CB_Init.Name = "button_CB_Init";
            this.button_CB_Init.Size = new System.Drawing.Size(93, 54);
            this.button_CB_Init.TabIndex = 10;
            this.button_CB_Init.UseVisualStyleBackColor = true;
            this.button_CB_Init.Click += new System.EventHandler(this.button_CB_Init_Click);
            // 
            // CB_button_Search
            // 
            this.CB_button_Search.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("CB_button_Search.BackgroundImage")));
            this.CB_button_Search.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.CB_button_Search.Cursor = System.Windows.Forms.Cursors.Hand;
            this.CB_button_Search.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.CB_button_Search.Font = new System.Drawing.Font("굴림체", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.CB_button_Search.ForeColor = System.Drawing.Color.Black;
            this.CB_button_Search.Location = new System.Drawing.Point(0, 57);
            this.CB_button_Search.Name = "CB_button_Search";
            this.CB_button_Search.Size = new System.Drawing.Size(93, 54);
            this.CB_button_Search.TabIndex = 9;
            this.CB_button_Search.UseVisualStyleBackColor = true;
            this.CB_button_Search.Click += new System.EventHandler(this.CB_button_Search_Click);
            // 
            // groupBox_ERR
            // 
            this.groupBox_ERR.BackColor = System.Drawing.Color.Transparent;
            this.groupBox_ERR.Controls.Add(this.checkBox_CB_REPORT5);
            this.groupBox_ERR.Controls.Add(this.checkBox_CB_REPORT4);
            this.groupBox_ERR.Controls.Add(this.checkBox_CB_REPORT3);
            this.groupBox_ERR.Controls.Add(this.checkBox_CB_REPORT2);
            this.groupBox_ERR.Controls.Add(this.checkBox_CB_REPORT1);
            this.groupBox_ERR.Font = new System.Drawing.Font("굴림체", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.groupBox_ERR.ForeColor = System.Drawing.Color.MediumBlue;
            this.groupBox_ERR.Location = new System.Drawing.Point(13, 45);
            this.groupBox_ERR.Name = "groupBox_ERR";
            this.groupBox_ERR.Size = new System.Drawing.Size(131, 131);
            this.groupBox_ERR.TabIndex = 118;
            this.groupBox_ERR.TabStop = false;
            this.groupBox_ERR.Text = "단말상태";
            // 
            // checkBox_CB_REPORT5
            // 
            this.checkBox_CB_REPORT5.AutoSize = true;
            this.checkBox_CB_REPORT5.BackColor = System.Drawing.Color.Transparent;
            this.checkBox_CB_REPORT5.Font = new System.Drawing.Font("굴림체", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.checkBox_CB_REPORT5.ForeColor = System.Drawing.Color.Black;
            this.checkBox_CB_REPORT5.Location = new System.Drawing.Point(16, 109);
            this.checkBox_CB_REPORT5.Name = "checkBox_CB_REPORT5";
            this.checkBox_CB_REPORT5.Size = new System.Drawing.Size(112, 20);
            this.checkBox_CB_REPORT5.TabIndex = 13;
            this.checkBox_CB_REPORT5.Text = "이벤트보고";
            this.checkBox_CB_REPORT5.UseVisualStyleBackColor = false;
            this.checkBox_CB_REPORT5.CheckedChanged += new System.EventHandler(this.checkBox_CB_REPORT_CheckedChanged);
            // 
            // checkBox_CB_REPORT4
            // 
            this.checkBox_CB_REPORT4.AutoSize = true;
            this.checkBox_CB_REPORT4.BackColor = System.Drawing.Color.Transparent;
            this.checkBox_CB_REPORT4.Font = new System.Drawing.Font("굴림체", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.checkBox_CB_REPORT4.ForeColor = System.Drawing.Color.Black;
            this.checkBox_CB_REPORT4.Location = new System.Drawing.Point(17, 86);
            this.checkBox_CB_REPORT4.Name = "checkBox_CB_REPORT4";
            this.checkBox_CB_REPORT4.Size = new System.Drawing.Size(95, 20);
            this.checkBox_CB_REPORT4.TabIndex = 12;
            this.checkBox_CB_REPORT4.Text = "정기보고";
            this.checkBox_CB_REPORT4.UseVisualStyleBackColor = false;
            this.checkBox_CB_REPORT4.CheckedChanged += new System.EventHandler(this.checkBox_CB_REPORT_CheckedChanged);
            // 
            // checkBox_CB_REPORT3
            // 
            this.checkBox_CB_REPORT3.AutoSize = true;
            this.checkBox_CB_REPORT3.BackColor = System.Drawing.Color.Transparent;
            this.checkBox_CB_REPORT3.Font = new System.Drawing.Font("굴림체", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.checkBox_CB_REPORT3.ForeColor = System.Drawing.Color.Black;
            this.checkBox_CB_REPORT3.Location = new System.Drawing.Point(17, 63);
            this.checkBox_CB_REPORT3.Name = "checkBox_CB_REPORT3";
            this.checkBox_CB_REPORT3.Size = new System.Drawing.Size(95, 20);
            this.checkBox_CB_REPORT3.TabIndex = 11;
            this.checkBox_CB_REPORT3.Text = "제어보고";
            this.checkBox_CB_REPORT3.UseVisualStyleBackColor = false;
            this.checkBox_CB_REPORT3.CheckedChanged += new System.EventHandler(this.checkBox_CB_REPORT_CheckedChanged);
            // 
            // checkBox_CB_REPORT2
            // 
            this.checkBox_CB_REPORT2.AutoSize = true;
            this.checkBox_CB_REPORT2.BackColor = System.Drawing.Color.Transparent;
            this.checkBox_CB_REPORT2.Font = new System.Drawing.Font("굴림체", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.checkBox_CB_REPORT2.ForeColor = System.Drawing.Color.Black;
            this.checkBox_CB_REPORT2.Location = new System.Drawing.Point(17, 40);
            this.checkBox_CB_REPORT2.Name = "checkBox_CB_REPORT2";
            this.checkBox_CB_REPORT2.Size = new System.Drawing.Size(95, 20);
            this.checkBox_CB_REPORT2.TabIndex = 10;
            this.checkBox_CB_REPORT2.Text = "응답보고";
            this.checkBox_CB_REPORT2.UseVisualStyleBackColor = false;
            this.checkBox_CB_REPORT2.CheckedChanged += new System.EventHandler(this.checkBox_CB_REPORT_CheckedChanged);
            // 
            // checkBox_CB_REPORT1
            // 
            this.checkBox_CB_REPORT1.AutoSize = true;
            this.checkBox_CB_REPORT1.BackColor = System.Drawing.Color.Transparent;
            this.checkBox_CB_REPORT1.Font = new System.Drawing.Font("굴림체", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.checkBox_CB_REPORT1.ForeColor = System.Drawing.Color.Black;
            this.checkBox_CB_REPORT1.Location = new System.Drawing.Point(17, 17);
            this.checkBox_CB_REPORT1.Name = "checkBox_CB_REPORT1";
            this.checkBox_CB_REPORT1.Size = new System.Drawing.Size(95, 20);
            this.checkBox_CB_REPORT1.TabIndex = 5;
            this.checkBox_CB_REPORT1.Text = "상태보고";
            this.checkBox_CB_REPORT1.UseVisualStyleBackColor = false;
            this.checkBox_CB_REPORT1.CheckedChanged += new System.EventHandler(this.checkBox_CB_REPORT_CheckedChanged);
            // 
            // groupBox_CB
            // 
            this.groupBox_CB.BackColor = System.Drawing.Color.Transparent;
            this.groupBox_CB.Controls.Add(this.checkBox_CB7);
            this.groupBox_CB.Controls.Add(this.checkBox_CB4);
            this.groupBox_CB.Controls.Add(this.checkBox_CB1);
            this.groupBox_CB.Controls.Add(this.checkBox_CB3);
            this.groupBox_CB.Controls.Add(this.checkBox_CB8);
            this.groupBox_CB.Controls.Add(this.checkBox_CB2);
            this.groupBox_CB.Enabled = false;
            this.groupBox_CB.Font = new System.Drawing.Font("굴림체", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.groupBox_CB.ForeColor = System.Drawing.Color.MediumBlue;
            this.groupBox_CB.Location = new System.Drawing.Point(150, 99);
            this.groupBox_CB.Name = "groupBox_CB";
            this.groupBox_CB.Size = new System.Drawing.Size(349, 77);
            this.groupBox_CB.TabIndex = 117;
            this.groupBox_CB.TabStop = false;
            this.groupBox_CB.Text = "분전함 상태(단말상태유형에서)";
            // 
            // checkBox_CB7
            // 
            this.checkBox_CB7.AutoSize = true;
            this.checkBox_CB7.Font = new System.Drawing.Font("굴림체", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.checkBox_CB7.ForeColor = System.Drawing.Color.Black;
            this.checkBox_CB7.Location = new System.Drawing.Point(241, 25);
            this.checkBox_CB7.Name = "checkBox_CB7";
            this.checkBox_CB7.Size = new System.Drawing.Size(61, 20);
            this.checkBox_CB7.TabIndex = 11;
            this.checkBox_CB7.Text = "누전";
            this.checkBox_CB7.UseVisualStyleBackColor = true;
            this.checkBox_CB7.Click += new System.EventHandler(this.checkBox_CB1_Click);
            // 
            // checkBox_CB4
            // 
            this.checkBox_CB4.AutoSize = true;
            this.checkBox_CB4.Font = new System.Drawing.Font("굴림체", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.checkBox_CB4.ForeColor = System.Drawing.Color.Black;
            this.checkBox_CB4.Location = new System.Drawing.Point(114, 48);
            this.checkBox_CB4.Name = "checkBox_CB4";
            this.checkBox_CB4.Size = new System.Drawing.Size(106, 20);
            this.checkBox_CB4.TabIndex = 9;
            this.checkBox_CB4.Text = "MAG_B차단";
            this.checkBox_CB4.UseVisualStyleBackColor = true;
            this.checkBox_CB4.Click += new System.EventHandler(this.checkBox_CB1_Click);
            // 
            // checkBox_CB1
            // 
            this.checkBox_CB1.AutoSize = true;
            this.checkBox_CB1.Font = new System.Drawing.Font("굴림체", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.checkBox_CB1.ForeColor = System.Drawing.Color.Black;
            this.checkBox_CB1.Location = new System.Drawing.Point(15, 22);
            this.checkBox_CB1.Name = "checkBox_CB1";
            this.checkBox_CB1.Size = new System.Drawing.Size(78, 20);
            this.checkBox_CB1.TabIndex = 8;
            this.checkBox_CB1.Text = "문열림";
            this.checkBox_CB1.UseVisualStyleBackColor = true;
            this.checkBox_CB1.Click += new System.EventHandler(this.checkBox_CB1_Click);
            // 
            // checkBox_CB3
            // 
            this.checkBox_CB3.AutoSize = true;
            this.checkBox_CB3.Font = new System.Drawing.Font("굴림체", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.checkBox_CB3.ForeColor = System.Drawing.Color.Black;
            this.checkBox_CB3.Location = new System.Drawing.Point(114, 22);
            this.checkBox_CB3.Name = "checkBox_CB3";
            this.checkBox_CB3.Size = new System.Drawing.Size(106, 20);
            this.checkBox_CB3.TabIndex = 7;
            this.checkBox_CB3.Text = "MAG_A차단";
            this.checkBox_CB3.UseVisualStyleBackColor = true;
            this.checkBox_CB3.Click += new System.EventHandler(this.checkBox_CB1_Click);
            // 
            // checkBox_CB8
            // 
            this.checkBox_CB8.AutoSize = true;
            this.checkBox_CB8.Font = new System.Drawing.Font("굴림체", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.checkBox_CB8.ForeColor = System.Drawing.Color.Black;
            this.checkBox_CB8.Location = new System.Drawing.Point(240, 51);
            this.checkBox_CB8.Name = "checkBox_CB8";
            this.checkBox_CB8.Size = new System.Drawing.Size(95, 20);
            this.checkBox_CB8.TabIndex = 2;
            this.checkBox_CB8.Text = "통신감도";
            this.checkBox_CB8.UseVisualStyleBackColor = true;
            this.checkBox_CB8.Click += new System.EventHandler(this.checkBox_CB1_Click);
            // 
            // checkBox_CB2
            // 
            this.checkBox_CB2.AutoSize = true;
            this.checkBox_CB2.Font = new System.Drawing.Font("굴림체", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.checkBox_CB2.ForeColor = System.Drawing.Color.Black;
            this.checkBox_CB2.Location = new System.Drawing.Point(15, 48);
            this.checkBox_CB2.Name = "checkBox_CB2";
            this.checkBox_CB2.Size = new System.Drawing.Size(61, 20);
            this.checkBox_CB2.TabIndex = 6;
            this.checkBox_CB2.Text = "정전";
            this.checkBox_CB2.UseVisualStyleBackColor = true;
            this.checkBox_CB2.Click += new System.EventHandler(this.checkBox_CB1_Click);
            // 
            // checkBox_CB_SearchDate
            // 
            this.checkBox_CB_SearchDate.AutoSize = true;
            this.checkBox_CB_SearchDate.BackColor = System.Drawing.Color.Transparent;
            this.checkBox_CB_SearchDate.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.checkBox_CB_SearchDate.Font = new System.Drawing.Font("굴림체", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.checkBox_CB_SearchDate.ForeColor = System.Drawing.Color.Black;
            this.checkBox_CB_SearchDate.Location = new System.Drawing.Point(294, 15);
            this.checkBox_CB_SearchDate.Name = "checkBox_CB_SearchDate";
            this.checkBox_CB_SearchDate.Size = new System.Drawing.Size(95, 20);
            this.checkBox_CB_SearchDate.TabIndex = 117;
            this.checkBox_CB_SearchDate.Text = "날짜검색";
            this.checkBox_CB_SearchDate.UseVisualStyleBackColor = false;
            // 
            // groupBox_POLE
            // 
            this.groupBox_POLE.BackColor = System.Drawing.Color.Transparent;
            this.groupBox_POLE.Controls.Add(this.groupBox_Display);
            this.groupBox_POLE.Controls.Add(this.checkBox_CBErr4);
            this.groupBox_POLE.Controls.Add(this.checkBox_CBErr2);
            this.groupBox_POLE.Controls.Add(this.checkBox_CBErr7);
            this.groupBox_POLE.Controls.Add(this.checkBox_CBErr5);
            this.groupBox_POLE.Controls.Add(this.checkBox_CBErr6);
            this.groupBox_POLE.Controls.Add(this.checkBox_CBErr3);
            this.groupBox_POLE.Controls.Add(this.checkBox_CBErr1);
            this.groupBox_POLE.Font = new System.Drawing.Font("굴림체", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.groupBox_POLE.ForeColor = System.Drawing.Color.Blue;
            this.groupBox_POLE.Location = new System.Drawing.Point(508, 99);
            this.groupBox_POLE.Name = "groupBox_POLE";
            this.groupBox_POLE.Size = new System.Drawing.Size(368, 77);
            this.groupBox_POLE.TabIndex = 116;
            this.groupBox_POLE.TabStop = false;
            this.groupBox_POLE.Text = "등주 이상 상태";
            // 
            // groupBox_Display
            // 
            this.groupBox_Display.BackColor = System.Drawing.Color.Transparent;
            this.groupBox_Display.Controls.Add(this.checkBox_D3);
            this.groupBox_Display.Controls.Add(this.checkBox_D2);
            this.groupBox_Display.Font = new System.Drawing.Font("굴림체", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.groupBox_Display.ForeColor = System.Drawing.Color.MediumBlue;
            this.groupBox_Display.Location = new System.Drawing.Point(278, 0);
            this.groupBox_Display.Name = "groupBox_Display";
            this.groupBox_Display.Size = new System.Drawing.Size(90, 77);
            this.groupBox_Display.TabIndex = 120;
            this.groupBox_Display.TabStop = false;
            this.groupBox_Display.Text = "분기상태";
            this.groupBox_Display.Visible = false;
            // 
            // checkBox_D3
            // 
            this.checkBox_D3.AutoSize = true;
            this.checkBox_D3.BackColor = System.Drawing.Color.Transparent;
            this.checkBox_D3.ForeColor = System.Drawing.Color.Black;
            this.checkBox_D3.Location = new System.Drawing.Point(14, 50);
            this.checkBox_D3.Name = "checkBox_D3";
            this.checkBox_D3.Size = new System.Drawing.Size(61, 20);
            this.checkBox_D3.TabIndex = 6;
            this.checkBox_D3.Text = "이상";
            this.checkBox_D3.UseVisualStyleBackColor = false;
            // 
            // checkBox_D2
            // 
            this.checkBox_D2.AutoSize = true;
            this.checkBox_D2.BackColor = System.Drawing.Color.Transparent;
            this.checkBox_D2.ForeColor = System.Drawing.Color.Black;
            this.checkBox_D2.Location = new System.Drawing.Point(14, 24);
            this.checkBox_D2.Name = "checkBox_D2";
            this.checkBox_D2.Size = new System.Drawing.Size(61, 20);
            this.checkBox_D2.TabIndex = 5;
            this.checkBox_D2.Text = "차단";
            this.checkBox_D2.UseVisualStyleBackColor = false;
            // 
            // checkBox_CBErr4
            // 
            this.checkBox_CBErr4.AutoSize = true;
            this.checkBox_CBErr4.Font = new System.Drawing.Font("굴림체", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.checkBox_CBErr4.ForeColor = System.Drawing.Color.Black;
            this.checkBox_CBErr4.Location = new System.Drawing.Point(192, 21);
            this.checkBox_CBErr4.Name = "checkBox_CBErr4";
            this.checkBox_CBErr4.Size = new System.Drawing.Size(112, 20);
            this.checkBox_CBErr4.TabIndex = 7;
            this.checkBox_CBErr4.Text = "안정기고장";
            this.checkBox_CBErr4.UseVisualStyleBackColor = true;
            this.checkBox_CBErr4.Click += new System.EventHandler(this.checkBox_CBErr1_Click);
            // 
            // checkBox_CBErr2
            // 
            this.checkBox_CBErr2.AutoSize = true;
            this.checkBox_CBErr2.ForeColor = System.Drawing.Color.Black;
            this.checkBox_CBErr2.Location = new System.Drawing.Point(12, 48);
            this.checkBox_CBErr2.Name = "checkBox_CBErr2";
            this.checkBox_CBErr2.Size = new System.Drawing.Size(60, 19);
            this.checkBox_CBErr2.TabIndex = 9;
            this.checkBox_CBErr2.Text = "소등";
            this.checkBox_CBErr2.UseVisualStyleBackColor = true;
            this.checkBox_CBErr2.Click += new System.EventHandler(this.checkBox_CBErr1_Click);
            // 
            // checkBox_CBErr7
            // 
            this.checkBox_CBErr7.AutoSize = true;
            this.checkBox_CBErr7.Font = new System.Drawing.Font("굴림체", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.checkBox_CBErr7.ForeColor = System.Drawing.Color.Black;
            this.checkBox_CBErr7.Location = new System.Drawing.Point(192, 48);
            this.checkBox_CBErr7.Name = "checkBox_CBErr7";
            this.checkBox_CBErr7.Size = new System.Drawing.Size(95, 20);
            this.checkBox_CBErr7.TabIndex = 8;
            this.checkBox_CBErr7.Text = "강제작동";
            this.checkBox_CBErr7.UseVisualStyleBackColor = true;
            this.checkBox_CBErr7.Click += new System.EventHandler(this.checkBox_CBErr1_Click);
            // 
            // checkBox_CBErr5
            // 
            this.checkBox_CBErr5.AutoSize = true;
            this.checkBox_CBErr5.ForeColor = System.Drawing.Color.Black;
            this.checkBox_CBErr5.Location = new System.Drawing.Point(88, 48);
            this.checkBox_CBErr5.Name = "checkBox_CBErr5";
            this.checkBox_CBErr5.Size = new System.Drawing.Size(94, 19);
            this.checkBox_CBErr5.TabIndex = 5;
            this.checkBox_CBErr5.Text = "이상점등";
            this.checkBox_CBErr5.UseVisualStyleBackColor = true;
            this.checkBox_CBErr5.Click += new System.EventHandler(this.checkBox_CBErr1_Click);
            // 
            // checkBox_CBErr6
            // 
            this.checkBox_CBErr6.AutoSize = true;
            this.checkBox_CBErr6.ForeColor = System.Drawing.Color.Black;
            this.checkBox_CBErr6.Location = new System.Drawing.Point(310, 22);
            this.checkBox_CBErr6.Name = "checkBox_CBErr6";
            this.checkBox_CBErr6.Size = new System.Drawing.Size(60, 19);
            this.checkBox_CBErr6.TabIndex = 4;
            this.checkBox_CBErr6.Text = "누전";
            this.checkBox_CBErr6.UseVisualStyleBackColor = true;
            this.checkBox_CBErr6.Click += new System.EventHandler(this.checkBox_CBErr1_Click);
            // 
            // checkBox_CBErr3
            // 
            this.checkBox_CBErr3.AutoSize = true;
            this.checkBox_CBErr3.ForeColor = System.Drawing.Color.Black;
            this.checkBox_CBErr3.Location = new System.Drawing.Point(88, 22);
            this.checkBox_CBErr3.Name = "checkBox_CBErr3";
            this.checkBox_CBErr3.Size = new System.Drawing.Size(77, 19);
            this.checkBox_CBErr3.TabIndex = 3;
            this.checkBox_CBErr3.Text = "등고장";
            this.checkBox_CBErr3.UseVisualStyleBackColor = true;
            this.checkBox_CBErr3.Click += new System.EventHandler(this.checkBox_CBErr1_Click);
            // 
            // checkBox_CBErr1
            // 
            this.checkBox_CBErr1.AutoSize = true;
            this.checkBox_CBErr1.ForeColor = System.Drawing.Color.Black;
            this.checkBox_CBErr1.Location = new System.Drawing.Point(12, 22);
            this.checkBox_CBErr1.Name = "checkBox_CBErr1";
            this.checkBox_CBErr1.Size = new System.Drawing.Size(60, 19);
            this.checkBox_CBErr1.TabIndex = 4;
            this.checkBox_CBErr1.Text = "점등";
            this.checkBox_CBErr1.UseVisualStyleBackColor = true;
            this.checkBox_CBErr1.Click += new System.EventHandler(this.checkBox_CBErr1_Click);
            // 
            // groupBox_OP
            // 
            this.groupBox_OP.BackColor = System.Drawing.Color.Transparent;
            this.groupBox_OP.Controls.Add(this.checkBox_CB_TEST);
            this.groupBox_OP.Controls.Add(this.checkBox_CB_CMD);
            this.groupBox_OP.Controls.Add(this.checkBox_CB_SETUP);
            this.groupBox_OP.Font = new System.Drawing.Font("굴림체", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.groupBox_OP.ForeColor = System.Drawing.Color.MediumBlue;
            this.groupBox_OP.Location = new System.Drawing.Point(150, 45);
            this.groupBox_OP.Name = "groupBox_OP";
            this.groupBox_OP.Size = new System.Drawing.Size(349, 50);
            this.groupBox_OP.TabIndex = 115;
            this.groupBox_OP.TabStop = false;
            this.groupBox_OP.Text = "작동명령";
            // 
            // checkBox_CB_TEST
            // 
            this.checkBox_CB_TEST.AutoSize = true;
            this.checkBox_CB_TEST.Font = new System.Drawing.Font("굴림체", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.checkBox_CB_TEST.ForeColor = System.Drawing.Color.Black;
            this.checkBox_CB_TEST.Location = new System.Drawing.Point(240, 22);
            this.checkBox_CB_TEST.Name = "checkBox_CB_TEST";
            this.checkBox_CB_TEST.Size = new System.Drawing.Size(95, 20);
            this.checkBox_CB_TEST.TabIndex = 5;
            this.checkBox_CB_TEST.Text = "점검명령";
            this.checkBox_CB_TEST.UseVisualStyleBackColor = true;
            // 
            // checkBox_CB_CMD
            // 
            this.checkBox_CB_CMD.AutoSize = true;
            this.checkBox_CB_CMD.Font = new System.Drawing.Font("굴림체", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.checkBox_CB_CMD.ForeColor = System.Drawing.Color.Black;
            this.checkBox_CB_CMD.Location = new System.Drawing.Point(127, 22);
            this.checkBox_CB_CMD.Name = "checkBox_CB_CMD";
            this.checkBox_CB_CMD.Size = new System.Drawing.Size(95, 20);
            this.checkBox_CB_CMD.TabIndex = 3;
            this.checkBox_CB_CMD.Text = "제어명령";
            this.checkBox_CB_CMD.UseVisualStyleBackColor = true;
            // 
            // checkBox_CB_SETUP
            // 
            this.checkBox_CB_SETUP.AutoSize = true;
            this.checkBox_CB_SETUP.Font = new System.Drawing.Font("굴림체", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.checkBox_CB_SETUP.ForeColor = System.Drawing.Color.Black;
            this.checkBox_CB_SETUP.Location = new System.Drawing.Point(14, 22);
            this.checkBox_CB_SETUP.Name = "checkBox_CB_SETUP";
            this.checkBox_CB_SETUP.Size = new System.Drawing.Size(95, 20);
            this.checkBox_CB_SETUP.TabIndex = 2;
            this.checkBox_CB_SETUP.Text = "설정명령";
            this.checkBox_CB_SETUP.UseVisualStyleBackColor = true;
            // 
            // dateTimePicker_DateT_CB
            // 
            this.dateTimePicker_DateT_CB.CalendarFont = new System.Drawing.Font("굴림체", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.dateTimePicker_DateT_CB.CustomFormat = "yyyy년MM월dd일";
            this.dateTimePicker_DateT_CB.Font = new System.Drawing.Font("굴림체", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.dateTimePicker_DateT_CB.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dateTimePicker_DateT_CB.Location = new System.Drawing.Point(584, 9);
            this.dateTimePicker_DateT_CB.Name = "dateTimePicker_DateT_CB";
            this.dateTimePicker_DateT_CB.Size = new System.Drawing.Size(168, 26);
            this.dateTimePicker_DateT_CB.TabIndex = 112;
            // 
            // dateTimePicker_DateF_CB
            // 
            this.dateTimePicker_DateF_CB.CalendarFont = new System.Drawing.Font("굴림체", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.dateTimePicker_DateF_CB.CustomFormat = "yyyy년MM월dd일";
            this.dateTimePicker_DateF_CB.Font = new System.Drawing.Font("굴림체", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.dateTimePicker_DateF_CB.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dateTimePicker_DateF_CB.Location = new System.Drawing.Point(399, 9);
            this.dateTimePicker_DateF_CB.Name = "dateTimePicker_DateF_CB";
            this.dateTimePicker_DateF_CB.Size = new System.Drawing.Size(168, 26);
            this.dateTimePicker_DateF_CB.TabIndex = 111;
            // 
            // textBox_CBID
            // 
            this.textBox_CBID.Font = new System.Drawing.Font("굴림체", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.textBox_CBID.Location = new System.Drawing.Point(128, 9);
            this.textBox_CBID.MaxLength = 5;
            this.textBox_CBID.Name = "textBox_CBID";
            this.textBox_CBID.Size = new System.Drawing.Size(81, 22);
            this.textBox_CBID.TabIndex = 13;
            this.textBox_CBID.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBox_CBID_KeyDown);
            this.textBox_CBID.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_CBID_KeyPress);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Font = new System.Drawing.Font("굴림체", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.label1.ForeColor = System.Drawing.Color.Black;
            this.label1.Location = new System.Drawing.Point(21, 12);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(93, 16);
            this.label1.TabIndex = 12;
            this.label1.Text = "분전함번호";
            // 
            // ListView_Event_CB
            // 
            this.ListView_Event_CB.AutoArrange = false;
            this.ListView_Event_CB.BackColor = System.Drawing.Color.LightGray;
            this.ListView_Event_CB.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader7,
            this.columnHeader8,
            this.columnHeader1,
            this.columnHeader6,
            this.columnHeader3});
            this.ListView_Event_CB.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ListView_Event_CB.Font = new System.Drawing.Font("굴림체", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.ListView_Event_CB.FullRowSelect = true;
            this.ListView_Event_CB.GridLines = true;
            this.ListView_Event_CB.HideSelection = false;
            this.ListView_Event_CB.Location = new System.Drawing.Point(0, 0);
            this.ListView_Event_CB.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.ListView_Event_CB.Name = "ListView_Event_CB";
            this.ListView_Event_CB.Size = new System.Drawing.Size(994, 379);
            this.ListView_Event_CB.StateImageList = this.imageList1;
            this.ListView_Event_CB.TabIndex = 13;
            this.ListView_Event_CB.UseCompatibleStateImageBehavior = false;
            this.ListView_Event_CB.View = System.Windows.Forms.View.Details;
            this.ListView_Event_CB.ColumnClick += new System.Windows.Forms.ColumnClickEventHandler(this.ListView_Event_ColumnClick);
            this.ListView_Event_CB.SelectedIndexChanged += new System.EventHandler(this.ListView_Event_SelectedIndexChanged);
            this.ListView_Event_CB.DoubleClick += new System.EventHandler(this.ListView_Event_CB_DoubleClick);
            // 
            // columnHeader7
            // 
            this.columnHeader7.Width = 0;
            // 
            // columnHeader8
            // 
            this.columnHeader8.Text = "이벤트유형";
            this.columnHeader8.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.columnHeader8.Width = 122;
            // 
            // columnHeader1
            // 
            this.columnHeader1.Text = "발생시간";
            this.columnHeader1.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.columnHeader1.Width = 195;
            // 
            // columnHeader6
            // 
            this.columnHeader6.Text = "분전함번호";
            this.columnHeader6.Width = 126;
            // 
            // columnHeader3
            // 
            this.columnHeader3.Text = "이벤트 내용";
            this.columnHeader3.Width = 553;
            // 
            // imageList1
            // 
            this.imageList1.ColorDepth = System.Windows.Forms.ColorDepth.Depth8Bit;
            this.imageList1.ImageSize = new System.Drawing.Size(1, 22);
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // tabControl_Main
            // 
            this.tabControl_Main.Controls.Add(this.tabPage_CB);
            this.tabControl_Main.Controls.Add(this.tabPage_BSL);
            this.tabControl_Main.Controls.Add(this.tabPage_ISpole);
            this.tabControl_Main.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl_Main.Font = new System.Drawing.Font("굴림체", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.tabControl_Main.Location = new System.Drawing.Point(0, 39);
            this.tabControl_Main.Name = "tabControl_Main";
            this.tabControl_Main.SelectedIndex = 0;
            this.tabControl_Main.Size = new System.Drawing.Size(1012, 607);
            this.tabControl_Main.TabIndex = 12;
            this.tabControl_Main.DrawItem += new System.Windows.Forms.DrawItemEventHandler(this.tabControl_Main_DrawItem);
            this.tabControl_Main.SelectedIndexChanged += new System.EventHandler(this.tabControl_Main_SelectedIndexChanged);
            // 
            // tabPage_CB
            // 
            this.tabPage_CB.Controls.Add(this.splitContainer_C);
            this.tabPage_CB.Location = new System.Drawing.Point(4, 25);
            this.tabPage_CB.Name = "tabPage_CB";
            this.tabPage_CB.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage_CB.Size = new System.Drawing.Size(1004, 578);
            this.tabPage_CB.TabIndex = 0;
            this.tabPage_CB.Text = "양방향 가로등 상태";
            this.tabPage_CB.UseVisualStyleBackColor = true;
            // 
            // tabPage_BSL
            // 
            this.tabPage_BSL.Controls.Add(this.splitContainer_R);
            this.tabPage_BSL.Location = new System.Drawing.Point(4, 25);
            this.tabPage_BSL.Name = "tabPage_BSL";
            this.tabPage_BSL.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage_BSL.Size = new System.Drawing.Size(1004, 578);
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
            this.splitContainer_R.Panel1.Controls.Add(this.groupBox_View);
            this.splitContainer_R.Panel1.Controls.Add(this.groupBox_ERR_R);
            this.splitContainer_R.Panel1.Controls.Add(this.panel_BTN_BSL);
            this.splitContainer_R.Panel1.Controls.Add(this.groupBox_RELAY);
            this.splitContainer_R.Panel1.Controls.Add(this.checkBox_BSL_SearchDate);
            this.splitContainer_R.Panel1.Controls.Add(this.groupBox_SPOLE);
            this.splitContainer_R.Panel1.Controls.Add(this.groupBox_OP_R);
            this.splitContainer_R.Panel1.Controls.Add(this.dateTimePicker_DateT_BSL);
            this.splitContainer_R.Panel1.Controls.Add(this.dateTimePicker_DateF_BSL);
            this.splitContainer_R.Panel1.Controls.Add(this.textBox_RelayID);
            this.splitContainer_R.Panel1.Controls.Add(this.label2);
            this.splitContainer_R.Panel1.Font = new System.Drawing.Font("굴림", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.splitContainer_R.Panel1.ForeColor = System.Drawing.Color.Black;
            // 
            // splitContainer_R.Panel2
            // 
            this.splitContainer_R.Panel2.Controls.Add(this.ListView_Event_BSL);
            this.splitContainer_R.Size = new System.Drawing.Size(998, 572);
            this.splitContainer_R.SplitterDistance = 185;
            this.splitContainer_R.TabIndex = 12;
            // 
            // groupBox_View
            // 
            this.groupBox_View.BackColor = System.Drawing.Color.Transparent;
            this.groupBox_View.Controls.Add(this.checkBox_View);
            this.groupBox_View.Font = new System.Drawing.Font("굴림", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.groupBox_View.ForeColor = System.Drawing.Color.MediumBlue;
            this.groupBox_View.Location = new System.Drawing.Point(589, 45);
            this.groupBox_View.Name = "groupBox_View";
            this.groupBox_View.Size = new System.Drawing.Size(163, 50);
            this.groupBox_View.TabIndex = 125;
            this.groupBox_View.TabStop = false;
            this.groupBox_View.Text = "목록 항목";
            // 
            // checkBox_View
            // 
            this.checkBox_View.AutoSize = true;
            this.checkBox_View.Font = new System.Drawing.Font("굴림", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.checkBox_View.ForeColor = System.Drawing.Color.Black;
            this.checkBox_View.Location = new System.Drawing.Point(19, 22);
            this.checkBox_View.Name = "checkBox_View";
            this.checkBox_View.Size = new System.Drawing.Size(112, 20);
            this.checkBox_View.TabIndex = 5;
            this.checkBox_View.Text = "점멸기보기";
            this.checkBox_View.UseVisualStyleBackColor = true;
            // 
            // groupBox_ERR_R
            // 
            this.groupBox_ERR_R.BackColor = System.Drawing.Color.Transparent;
            this.groupBox_ERR_R.Controls.Add(this.checkBox_BSL_REPORT);
            this.groupBox_ERR_R.Font = new System.Drawing.Font("굴림", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.groupBox_ERR_R.ForeColor = System.Drawing.Color.MediumBlue;
            this.groupBox_ERR_R.Location = new System.Drawing.Point(413, 45);
            this.groupBox_ERR_R.Name = "groupBox_ERR_R";
            this.groupBox_ERR_R.Size = new System.Drawing.Size(167, 50);
            this.groupBox_ERR_R.TabIndex = 124;
            this.groupBox_ERR_R.TabStop = false;
            this.groupBox_ERR_R.Text = "단말상태";
            // 
            // checkBox_BSL_REPORT
            // 
            this.checkBox_BSL_REPORT.AutoSize = true;
            this.checkBox_BSL_REPORT.Font = new System.Drawing.Font("굴림", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.checkBox_BSL_REPORT.ForeColor = System.Drawing.Color.Black;
            this.checkBox_BSL_REPORT.Location = new System.Drawing.Point(19, 22);
            this.checkBox_BSL_REPORT.Name = "checkBox_BSL_REPORT";
            this.checkBox_BSL_REPORT.Size = new System.Drawing.Size(95, 20);
            this.checkBox_BSL_REPORT.TabIndex = 5;
            this.checkBox_BSL_REPORT.Text = "상태보고";
            this.checkBox_BSL_REPORT.UseVisualStyleBackColor = true;
            this.checkBox_BSL_REPORT.CheckedChanged += new System.EventHandler(this.checkBox_BSL_REPORT_CheckedChanged);
            // 
            // panel_BTN_BSL
            // 
            this.panel_BTN_BSL.BackColor = System.Drawing.Color.Transparent;
            this.panel_BTN_BSL.Controls.Add(this.BSL_button_Search);
            this.panel_BTN_BSL.Controls.Add(this.button_BSL_Init);
            this.panel_BTN_BSL.Controls.Add(this.listView_EventList);
            this.panel_BTN_BSL.Font = new System.Drawing.Font("굴림체", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.panel_BTN_BSL.Location = new System.Drawing.Point(758, 65);
            this.panel_BTN_BSL.Name = "panel_BTN_BSL";
            this.panel_BTN_BSL.Size = new System.Drawing.Size(93, 111);
            this.panel_BTN_BSL.TabIndex = 128;
            // 
            // BSL_button_Search
            // 
            this.BSL_button_Search.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("BSL_button_Search.BackgroundImage")));
            this.BSL_button_Search.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.BSL_button_Search.Cursor = System.Windows.Forms.Cursors.Hand;
            this.BSL_button_Search.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.BSL_button_Search.Font = new System.Drawing.Font("굴림체", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.BSL_button_Search.ForeColor = System.Drawing.Color.Black;
            this.BSL_button_Search.Location = new System.Drawing.Point(0, 57);
            this.BSL_button_Search.Name = "BSL_button_Search";
            this.BSL_button_Search.Size = new System.Drawing.Size(93, 54);
            this.BSL_button_Search.TabIndex = 9;
            this.BSL_button_Search.UseVisualStyleBackColor = true;
            this.BSL_button_Search.Click += new System.EventHandler(this.BSL_button_Search_Click);
            // 
            // button_BSL_Init
            // 
            this.button_BSL_Init.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("button_BSL_Init.BackgroundImage")));
            this.button_BSL_Init.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.button_BSL_Init.Cursor = System.Windows.Forms.Cursors.Hand;
            this.button_BSL_Init.Dock = System.Windows.Forms.DockStyle.Top;
            this.button_BSL_Init.Font = new System.Drawing.Font("굴림체", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.button_BSL_Init.ForeColor = System.Drawing.Color.Black;
            this.button_BSL_Init.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.button_BSL_Init.Location = new System.Drawing.Point(0, 0);
            this.button_BSL_Init.Name = "button_BSL_Init";
            this.button_BSL_Init.Size = new System.Drawing.Size(93, 54);
            this.button_BSL_Init.TabIndex = 10;
            this.button_BSL_Init.UseVisualStyleBackColor = true;
            this.button_BSL_Init.Click += new System.EventHandler(this.button_BSL_Init_Click);
            // 
            // listView_EventList
            // 
            this.listView_EventList.Font = new System.Drawing.Font("굴림체", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.listView_EventList.Location = new System.Drawing.Point(35, 9);
            this.listView_EventList.Name = "listView_EventList";
            this.listView_EventList.Size = new System.Drawing.Size(10, 21);
            this.listView_EventList.TabIndex = 127;
            this.listView_EventList.UseCompatibleStateImageBehavior = false;
            this.listView_EventList.Visible = false;
            // 
            // groupBox_RELAY
            // 
            this.groupBox_RELAY.BackColor = System.Drawing.Color.Transparent;
            this.groupBox_RELAY.Controls.Add(this.checkBox_BSL4);
            this.groupBox_RELAY.Controls.Add(this.checkBox_BSL2);
            this.groupBox_RELAY.Font = new System.Drawing.Font("굴림", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.groupBox_RELAY.ForeColor = System.Drawing.Color.MediumBlue;
            this.groupBox_RELAY.Location = new System.Drawing.Point(25, 99);
            this.groupBox_RELAY.Name = "groupBox_RELAY";
            this.groupBox_RELAY.Size = new System.Drawing.Size(168, 77);
            this.groupBox_RELAY.TabIndex = 125;
            this.groupBox_RELAY.TabStop = false;
            this.groupBox_RELAY.Text = "중계기 상태";
            // 
            // checkBox_BSL4
            // 
            this.checkBox_BSL4.AutoSize = true;
            this.checkBox_BSL4.Font = new System.Drawing.Font("굴림", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.checkBox_BSL4.ForeColor = System.Drawing.Color.Black;
            this.checkBox_BSL4.Location = new System.Drawing.Point(16, 48);
            this.checkBox_BSL4.Name = "checkBox_BSL4";
            this.checkBox_BSL4.Size = new System.Drawing.Size(95, 20);
            this.checkBox_BSL4.TabIndex = 11;
            this.checkBox_BSL4.Text = "통신감도";
            this.checkBox_BSL4.UseVisualStyleBackColor = true;
            this.checkBox_BSL4.Click += new System.EventHandler(this.checkBox_BSL2_Click);
            // 
            // checkBox_BSL2
            // 
            this.checkBox_BSL2.AutoSize = true;
            this.checkBox_BSL2.Font = new System.Drawing.Font("굴림", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.checkBox_BSL2.ForeColor = System.Drawing.Color.Black;
            this.checkBox_BSL2.Location = new System.Drawing.Point(16, 22);
            this.checkBox_BSL2.Name = "checkBox_BSL2";
            this.checkBox_BSL2.Size = new System.Drawing.Size(61, 20);
            this.checkBox_BSL2.TabIndex = 6;
            this.checkBox_BSL2.Text = "정전";
            this.checkBox_BSL2.UseVisualStyleBackColor = true;
            this.checkBox_BSL2.Click += new System.EventHandler(this.checkBox_BSL2_Click);
            // 
            // checkBox_BSL_SearchDate
            // 
            this.checkBox_BSL_SearchDate.AutoSize = true;
            this.checkBox_BSL_SearchDate.BackColor = System.Drawing.Color.Transparent;
            this.checkBox_BSL_SearchDate.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.checkBox_BSL_SearchDate.Font = new System.Drawing.Font("굴림", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.checkBox_BSL_SearchDate.ForeColor = System.Drawing.Color.MediumBlue;
            this.checkBox_BSL_SearchDate.Location = new System.Drawing.Point(289, 15);
            this.checkBox_BSL_SearchDate.Name = "checkBox_BSL_SearchDate";
            this.checkBox_BSL_SearchDate.Size = new System.Drawing.Size(95, 20);
            this.checkBox_BSL_SearchDate.TabIndex = 126;
            this.checkBox_BSL_SearchDate.Text = "날짜검색";
            this.checkBox_BSL_SearchDate.UseVisualStyleBackColor = false;
            // 
            // groupBox_SPOLE
            // 
            this.groupBox_SPOLE.BackColor = System.Drawing.Color.Transparent;
            this.groupBox_SPOLE.Controls.Add(this.checkBox_BSLErr9);
            this.groupBox_SPOLE.Controls.Add(this.checkBox_BSLErr7);
            this.groupBox_SPOLE.Controls.Add(this.checkBox_BSLErr2);
            this.groupBox_SPOLE.Controls.Add(this.checkBox_BSLErr4);
            this.groupBox_SPOLE.Controls.Add(this.checkBox_BSLErr3);
            this.groupBox_SPOLE.Controls.Add(this.checkBox_BSLErr8);
            this.groupBox_SPOLE.Controls.Add(this.checkBox_BSLErr1);
            this.groupBox_SPOLE.Controls.Add(this.checkBox_BSLErr6);
            this.groupBox_SPOLE.Controls.Add(this.checkBox_BSLErr5);
            this.groupBox_SPOLE.Font = new System.Drawing.Font("굴림", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.groupBox_SPOLE.ForeColor = System.Drawing.Color.MediumBlue;
            this.groupBox_SPOLE.Location = new System.Drawing.Point(222, 99);
            this.groupBox_SPOLE.Name = "groupBox_SPOLE";
            this.groupBox_SPOLE.Size = new System.Drawing.Size(530, 77);
            this.groupBox_SPOLE.TabIndex = 124;
            this.groupBox_SPOLE.TabStop = false;
            this.groupBox_SPOLE.Text = "점멸기 이상 상태";
            // 
            // checkBox_BSLErr9
            // 
            this.checkBox_BSLErr9.AutoSize = true;
            this.checkBox_BSLErr9.Font = new System.Drawing.Font("굴림", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.checkBox_BSLErr9.ForeColor = System.Drawing.Color.Black;
            this.checkBox_BSLErr9.Location = new System.Drawing.Point(447, 22);
            this.checkBox_BSLErr9.Name = "checkBox_BSLErr9";
            this.checkBox_BSLErr9.Size = new System.Drawing.Size(61, 20);
            this.checkBox_BSLErr9.TabIndex = 13;
            this.checkBox_BSLErr9.Text = "정전";
            this.checkBox_BSLErr9.UseVisualStyleBackColor = true;
            this.checkBox_BSLErr9.Click += new System.EventHandler(this.checkBox_BSL2_Click);
            // 
            // checkBox_BSLErr7
            // 
            this.checkBox_BSLErr7.AutoSize = true;
            this.checkBox_BSLErr7.Font = new System.Drawing.Font("굴림", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.checkBox_BSLErr7.ForeColor = System.Drawing.Color.Black;
            this.checkBox_BSLErr7.Location = new System.Drawing.Point(252, 48);
            this.checkBox_BSLErr7.Name = "checkBox_BSLErr7";
            this.checkBox_BSLErr7.Size = new System.Drawing.Size(61, 20);
            this.checkBox_BSLErr7.TabIndex = 12;
            this.checkBox_BSLErr7.Text = "통신";
            this.checkBox_BSLErr7.UseVisualStyleBackColor = true;
            this.checkBox_BSLErr7.Click += new System.EventHandler(this.checkBox_BSL2_Click);
            // 
            // checkBox_BSLErr2
            // 
            this.checkBox_BSLErr2.AutoSize = true;
            this.checkBox_BSLErr2.Font = new System.Drawing.Font("굴림", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.checkBox_BSLErr2.ForeColor = System.Drawing.Color.Black;
            this.checkBox_BSLErr2.Location = new System.Drawing.Point(23, 48);
            this.checkBox_BSLErr2.Name = "checkBox_BSLErr2";
            this.checkBox_BSLErr2.Size = new System.Drawing.Size(61, 20);
            this.checkBox_BSLErr2.TabIndex = 10;
            this.checkBox_BSLErr2.Text = "소등";
            this.checkBox_BSLErr2.UseVisualStyleBackColor = true;
            this.checkBox_BSLErr2.Click += new System.EventHandler(this.checkBox_BSL2_Click);
            // 
            // checkBox_BSLErr4
            // 
            this.checkBox_BSLErr4.AutoSize = true;
            this.checkBox_BSLErr4.Font = new System.Drawing.Font("굴림", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.checkBox_BSLErr4.ForeColor = System.Drawing.Color.Black;
            this.checkBox_BSLErr4.Location = new System.Drawing.Point(112, 48);
            this.checkBox_BSLErr4.Name = "checkBox_BSLErr4";
            this.checkBox_BSLErr4.Size = new System.Drawing.Size(112, 20);
            this.checkBox_BSLErr4.TabIndex = 9;
            this.checkBox_BSLErr4.Text = "안정기고장";
            this.checkBox_BSLErr4.UseVisualStyleBackColor = true;
            this.checkBox_BSLErr4.Click += new System.EventHandler(this.checkBox_BSL2_Click);
            // 
            // checkBox_BSLErr3
            // 
            this.checkBox_BSLErr3.AutoSize = true;
            this.checkBox_BSLErr3.Font = new System.Drawing.Font("굴림", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.checkBox_BSLErr3.ForeColor = System.Drawing.Color.Black;
            this.checkBox_BSLErr3.Location = new System.Drawing.Point(112, 22);
            this.checkBox_BSLErr3.Name = "checkBox_BSLErr3";
            this.checkBox_BSLErr3.Size = new System.Drawing.Size(95, 20);
            this.checkBox_BSLErr3.TabIndex = 8;
            this.checkBox_BSLErr3.Text = "강제작동";
            this.checkBox_BSLErr3.UseVisualStyleBackColor = true;
            this.checkBox_BSLErr3.Click += new System.EventHandler(this.checkBox_BSL2_Click);
            // 
            // checkBox_BSLErr8
            // 
            this.checkBox_BSLErr8.AutoSize = true;
            this.checkBox_BSLErr8.Font = new System.Drawing.Font("굴림", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.checkBox_BSLErr8.ForeColor = System.Drawing.Color.Black;
            this.checkBox_BSLErr8.Location = new System.Drawing.Point(331, 22);
            this.checkBox_BSLErr8.Name = "checkBox_BSLErr8";
            this.checkBox_BSLErr8.Size = new System.Drawing.Size(95, 20);
            this.checkBox_BSLErr8.TabIndex = 7;
            this.checkBox_BSLErr8.Text = "램프고장";
            this.checkBox_BSLErr8.UseVisualStyleBackColor = true;
            this.checkBox_BSLErr8.Click += new System.EventHandler(this.checkBox_BSL2_Click);
            // 
            // checkBox_BSLErr1
            // 
            this.checkBox_BSLErr1.AutoSize = true;
            this.checkBox_BSLErr1.Font = new System.Drawing.Font("굴림", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.checkBox_BSLErr1.ForeColor = System.Drawing.Color.Black;
            this.checkBox_BSLErr1.Location = new System.Drawing.Point(23, 22);
            this.checkBox_BSLErr1.Name = "checkBox_BSLErr1";
            this.checkBox_BSLErr1.Size = new System.Drawing.Size(61, 20);
            this.checkBox_BSLErr1.TabIndex = 4;
            this.checkBox_BSLErr1.Text = "점등";
            this.checkBox_BSLErr1.UseVisualStyleBackColor = true;
            this.checkBox_BSLErr1.Click += new System.EventHandler(this.checkBox_BSL2_Click);
            // 
            // checkBox_BSLErr6
            // 
            this.checkBox_BSLErr6.AutoSize = true;
            this.checkBox_BSLErr6.Font = new System.Drawing.Font("굴림", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.checkBox_BSLErr6.ForeColor = System.Drawing.Color.Black;
            this.checkBox_BSLErr6.Location = new System.Drawing.Point(331, 48);
            this.checkBox_BSLErr6.Name = "checkBox_BSLErr6";
            this.checkBox_BSLErr6.Size = new System.Drawing.Size(95, 20);
            this.checkBox_BSLErr6.TabIndex = 5;
            this.checkBox_BSLErr6.Text = "이상점등";
            this.checkBox_BSLErr6.UseVisualStyleBackColor = true;
            this.checkBox_BSLErr6.Click += new System.EventHandler(this.checkBox_BSL2_Click);
            // 
            // checkBox_BSLErr5
            // 
            this.checkBox_BSLErr5.AutoSize = true;
            this.checkBox_BSLErr5.Font = new System.Drawing.Font("굴림", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.checkBox_BSLErr5.ForeColor = System.Drawing.Color.Black;
            this.checkBox_BSLErr5.Location = new System.Drawing.Point(252, 22);
            this.checkBox_BSLErr5.Name = "checkBox_BSLErr5";
            this.checkBox_BSLErr5.Size = new System.Drawing.Size(61, 20);
            this.checkBox_BSLErr5.TabIndex = 4;
            this.checkBox_BSLErr5.Text = "누전";
            this.checkBox_BSLErr5.UseVisualStyleBackColor = true;
            this.checkBox_BSLErr5.Click += new System.EventHandler(this.checkBox_BSL2_Click);
            // 
            // groupBox_OP_R
            // 
            this.groupBox_OP_R.BackColor = System.Drawing.Color.Transparent;
            this.groupBox_OP_R.Controls.Add(this.checkBox_BSL_TEST);
            this.groupBox_OP_R.Controls.Add(this.checkBox_BSL_CMD);
            this.groupBox_OP_R.Controls.Add(this.checkBox_BSL_SETUP);
            this.groupBox_OP_R.Font = new System.Drawing.Font("굴림", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.groupBox_OP_R.ForeColor = System.Drawing.Color.MediumBlue;
            this.groupBox_OP_R.Location = new System.Drawing.Point(25, 43);
            this.groupBox_OP_R.Name = "groupBox_OP_R";
            this.groupBox_OP_R.Size = new System.Drawing.Size(346, 50);
            this.groupBox_OP_R.TabIndex = 123;
            this.groupBox_OP_R.TabStop = false;
            this.groupBox_OP_R.Text = "작동명령";
            // 
            // checkBox_BSL_TEST
            // 
            this.checkBox_BSL_TEST.AutoSize = true;
            this.checkBox_BSL_TEST.Font = new System.Drawing.Font("굴림", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.checkBox_BSL_TEST.ForeColor = System.Drawing.Color.Black;
            this.checkBox_BSL_TEST.Location = new System.Drawing.Point(240, 22);
            this.checkBox_BSL_TEST.Name = "checkBox_BSL_TEST";
            this.checkBox_BSL_TEST.Size = new System.Drawing.Size(95, 20);
            this.checkBox_BSL_TEST.TabIndex = 5;
            this.checkBox_BSL_TEST.Text = "점검명령";
            this.checkBox_BSL_TEST.UseVisualStyleBackColor = true;
            // 
            // checkBox_BSL_CMD
            // 
            this.checkBox_BSL_CMD.AutoSize = true;
            this.checkBox_BSL_CMD.Font = new System.Drawing.Font("굴림", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.checkBox_BSL_CMD.ForeColor = System.Drawing.Color.Black;
            this.checkBox_BSL_CMD.Location = new System.Drawing.Point(128, 22);
            this.checkBox_BSL_CMD.Name = "checkBox_BSL_CMD";
            this.checkBox_BSL_CMD.Size = new System.Drawing.Size(95, 20);
            this.checkBox_BSL_CMD.TabIndex = 3;
            this.checkBox_BSL_CMD.Text = "제어명령";
            this.checkBox_BSL_CMD.UseVisualStyleBackColor = true;
            // 
            // checkBox_BSL_SETUP
            // 
            this.checkBox_BSL_SETUP.AutoSize = true;
            this.checkBox_BSL_SETUP.Font = new System.Drawing.Font("굴림", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.checkBox_BSL_SETUP.ForeColor = System.Drawing.Color.Black;
            this.checkBox_BSL_SETUP.Location = new System.Drawing.Point(16, 22);
            this.checkBox_BSL_SETUP.Name = "checkBox_BSL_SETUP";
            this.checkBox_BSL_SETUP.Size = new System.Drawing.Size(95, 20);
            this.checkBox_BSL_SETUP.TabIndex = 2;
            this.checkBox_BSL_SETUP.Text = "설정명령";
            this.checkBox_BSL_SETUP.UseVisualStyleBackColor = true;
            // 
            // dateTimePicker_DateT_BSL
            // 
            this.dateTimePicker_DateT_BSL.CalendarFont = new System.Drawing.Font("굴림체", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.dateTimePicker_DateT_BSL.CustomFormat = "yyyy년MM월dd일";
            this.dateTimePicker_DateT_BSL.Font = new System.Drawing.Font("굴림", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.dateTimePicker_DateT_BSL.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dateTimePicker_DateT_BSL.Location = new System.Drawing.Point(584, 9);
            this.dateTimePicker_DateT_BSL.Name = "dateTimePicker_DateT_BSL";
            this.dateTimePicker_DateT_BSL.Size = new System.Drawing.Size(168, 26);
            this.dateTimePicker_DateT_BSL.TabIndex = 122;
            // 
            // dateTimePicker_DateF_BSL
            // 
            this.dateTimePicker_DateF_BSL.CalendarFont = new System.Drawing.Font("굴림체", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.dateTimePicker_DateF_BSL.CustomFormat = "yyyy년MM월dd일";
            this.dateTimePicker_DateF_BSL.Font = new System.Drawing.Font("굴림", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.dateTimePicker_DateF_BSL.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dateTimePicker_DateF_BSL.Location = new System.Drawing.Point(399, 9);
            this.dateTimePicker_DateF_BSL.Name = "dateTimePicker_DateF_BSL";
            this.dateTimePicker_DateF_BSL.Size = new System.Drawing.Size(168, 26);
            this.dateTimePicker_DateF_BSL.TabIndex = 121;
            // 
            // textBox_RelayID
            // 
            this.textBox_RelayID.Font = new System.Drawing.Font("굴림", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.textBox_RelayID.Location = new System.Drawing.Point(120, 9);
            this.textBox_RelayID.MaxLength = 5;
            this.textBox_RelayID.Name = "textBox_RelayID";
            this.textBox_RelayID.Size = new System.Drawing.Size(129, 26);
            this.textBox_RelayID.TabIndex = 120;
            this.textBox_RelayID.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_CBID_KeyPress);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Font = new System.Drawing.Font("굴림", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.label2.ForeColor = System.Drawing.Color.MediumBlue;
            this.label2.Location = new System.Drawing.Point(22, 12);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(93, 16);
            this.label2.TabIndex = 119;
            this.label2.Text = "중계기번호";
            // 
            // ListView_Event_BSL
            // 
            this.ListView_Event_BSL.BackColor = System.Drawing.Color.LightGray;
            this.ListView_Event_BSL.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader5,
            this.columnHeader12,
            this.columnHeader13,
            this.columnHeader14,
            this.columnHeader16,
            this.columnHeader18});
            this.ListView_Event_BSL.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ListView_Event_BSL.Font = new System.Drawing.Font("굴림체", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.ListView_Event_BSL.FullRowSelect = true;
            this.ListView_Event_BSL.GridLines = true;
            this.ListView_Event_BSL.HideSelection = false;
            this.ListView_Event_BSL.Location = new System.Drawing.Point(0, 0);
            this.ListView_Event_BSL.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.ListView_Event_BSL.Name = "ListView_Event_BSL";
            this.ListView_Event_BSL.Size = new System.Drawing.Size(994, 379);
            this.ListView_Event_BSL.StateImageList = this.imageList1;
            this.ListView_Event_BSL.TabIndex = 13;
            this.ListView_Event_BSL.UseCompatibleStateImageBehavior = false;
            this.ListView_Event_BSL.View = System.Windows.Forms.View.Details;
            this.ListView_Event_BSL.ColumnClick += new System.Windows.Forms.ColumnClickEventHandler(this.ListView_Event_ColumnClick);
            this.ListView_Event_BSL.SelectedIndexChanged += new System.EventHandler(this.ListView_Event_BSL_SelectedIndexChanged);
            // 
            // columnHeader5
            // 
            this.columnHeader5.Width = 0;
            // 
            // columnHeader12
            // 
            this.columnHeader12.Text = "이벤트유형";
            this.columnHeader12.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.columnHeader12.Width = 120;
            // 
            // columnHeader13
            // 
            this.columnHeader13.Text = "발생시간";
            this.columnHeader13.Width = 195;
            // 
            // columnHeader14
            // 
            this.columnHeader14.Text = "중계기";
            this.columnHeader14.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.columnHeader14.Width = 82;
            // 
            // columnHeader16
            // 
            this.columnHeader16.Text = "점멸기";
            this.columnHeader16.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.columnHeader16.Width = 85;
            // 
            // columnHeader18
            // 
            this.columnHeader18.Text = "이벤트 내용";
            this.columnHeader18.Width = 400;
            // 
            // tabPage_ISpole
            // 
            this.tabPage_ISpole.Controls.Add(this.splitContainerI);
            this.tabPage_ISpole.Location = new System.Drawing.Point(4, 25);
            this.tabPage_ISpole.Name = "tabPage_ISpole";
            this.tabPage_ISpole.Size = new System.Drawing.Size(1004, 578);
            this.tabPage_ISpole.TabIndex = 2;
            this.tabPage_ISpole.Text = "IOT 보안등 상태";
            this.tabPage_ISpole.UseVisualStyleBackColor = true;
            // 
            // splitContainerI
            // 
            this.splitContainerI.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.splitContainerI.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerI.Location = new System.Drawing.Point(0, 0);
            this.splitContainerI.Name = "splitContainerI";
            this.splitContainerI.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // splitContainerI.Panel1
            // 
            this.splitContainerI.Panel1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(71)))), ((int)(((byte)(71)))), ((int)(((byte)(71)))));
            this.splitContainerI.Panel1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("splitContainerI.Panel1.BackgroundImage")));
            this.splitContainerI.Panel1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.splitContainerI.Panel1.Controls.Add(this.groupBox1);
            this.splitContainerI.Panel1.Controls.Add(this.groupBox_IS);
            this.splitContainerI.Panel1.Controls.Add(this.groupBox_IS_S);
            this.splitContainerI.Panel1.Controls.Add(this.panel1);
            this.splitContainerI.Panel1.Controls.Add(this.groupBox3);
            this.splitContainerI.Panel1.Controls.Add(this.checkBox_IS_SearchDate);
            this.splitContainerI.Panel1.Controls.Add(this.groupBox7);
            this.splitContainerI.Panel1.Controls.Add(this.dateTimePicker_DateT_IS);
            this.splitContainerI.Panel1.Controls.Add(this.dateTimePicker_DateF_IS);
            this.splitContainerI.Panel1.Controls.Add(this.textBox_ISID);
            this.splitContainerI.Panel1.Controls.Add(this.label3);
            // 
            // splitContainerI.Panel2
            // 
            this.splitContainerI.Panel2.Controls.Add(this.ListView_Event_IS);
            this.splitContainerI.Size = new System.Drawing.Size(1004, 578);
            this.splitContainerI.SplitterDistance = 187;
            this.splitContainerI.TabIndex = 12;
            // 
            // groupBox1
            // 
            this.groupBox1.BackColor = System.Drawing.Color.Transparent;
            this.groupBox1.Controls.Add(this.checkBox_IS_NHistory);
            this.groupBox1.Controls.Add(this.checkBox_IS_History);
            this.groupBox1.Font = new System.Drawing.Font("굴림체", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.groupBox1.ForeColor = System.Drawing.Color.MediumBlue;
            this.groupBox1.Location = new System.Drawing.Point(442, 37);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(101, 67);
            this.groupBox1.TabIndex = 139;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "이력";
            // 
            // checkBox_IS_NHistory
            // 
            this.checkBox_IS_NHistory.AutoSize = true;
            this.checkBox_IS_NHistory.Font = new System.Drawing.Font("굴림체", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.checkBox_IS_NHistory.ForeColor = System.Drawing.Color.Black;
            this.checkBox_IS_NHistory.Location = new System.Drawing.Point(6, 41);
            this.checkBox_IS_NHistory.Name = "checkBox_IS_NHistory";
            this.checkBox_IS_NHistory.Size = new System.Drawing.Size(95, 20);
            this.checkBox_IS_NHistory.TabIndex = 3;
            this.checkBox_IS_NHistory.Text = "이력제외";
            this.checkBox_IS_NHistory.UseVisualStyleBackColor = true;
            this.checkBox_IS_NHistory.CheckedChanged += new System.EventHandler(this.checkBox_IS_NHistory_CheckedChanged);
            // 
            // checkBox_IS_History
            // 
            this.checkBox_IS_History.AutoSize = true;
            this.checkBox_IS_History.Font = new System.Drawing.Font("굴림체", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.checkBox_IS_History.ForeColor = System.Drawing.Color.Black;
            this.checkBox_IS_History.Location = new System.Drawing.Point(6, 18);
            this.checkBox_IS_History.Name = "checkBox_IS_History";
            this.checkBox_IS_History.Size = new System.Drawing.Size(95, 20);
            this.checkBox_IS_History.TabIndex = 2;
            this.checkBox_IS_History.Text = "이력보기";
            this.checkBox_IS_History.UseVisualStyleBackColor = true;
            this.checkBox_IS_History.CheckedChanged += new System.EventHandler(this.checkBox_IS_History_CheckedChanged);
            // 
            // groupBox_IS
            // 
            this.groupBox_IS.BackColor = System.Drawing.Color.Transparent;
            this.groupBox_IS.Controls.Add(this.checkBox_IS6);
            this.groupBox_IS.Controls.Add(this.checkBox_IS7);
            this.groupBox_IS.Controls.Add(this.checkBox_IS4);
            this.groupBox_IS.Controls.Add(this.checkBox_IS5);
            this.groupBox_IS.Controls.Add(this.checkBox_IS2);
            this.groupBox_IS.Controls.Add(this.checkBox_IS1);
            this.groupBox_IS.Controls.Add(this.checkBox_IS3);
            this.groupBox_IS.Enabled = false;
            this.groupBox_IS.Font = new System.Drawing.Font("굴림", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.groupBox_IS.ForeColor = System.Drawing.Color.MediumBlue;
            this.groupBox_IS.Location = new System.Drawing.Point(558, 45);
            this.groupBox_IS.Name = "groupBox_IS";
            this.groupBox_IS.Size = new System.Drawing.Size(266, 131);
            this.groupBox_IS.TabIndex = 137;
            this.groupBox_IS.TabStop = false;
            this.groupBox_IS.Text = "센서 상태";
            // 
            // checkBox_IS6
            // 
            this.checkBox_IS6.AutoSize = true;
            this.checkBox_IS6.Font = new System.Drawing.Font("굴림", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.checkBox_IS6.ForeColor = System.Drawing.Color.Black;
            this.checkBox_IS6.Location = new System.Drawing.Point(131, 77);
            this.checkBox_IS6.Name = "checkBox_IS6";
            this.checkBox_IS6.Size = new System.Drawing.Size(129, 20);
            this.checkBox_IS6.TabIndex = 12;
            this.checkBox_IS6.Text = "블루투스연결";
            this.checkBox_IS6.UseVisualStyleBackColor = true;
            // 
            // checkBox_IS7
            // 
            this.checkBox_IS7.AutoSize = true;
            this.checkBox_IS7.Font = new System.Drawing.Font("굴림", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.checkBox_IS7.ForeColor = System.Drawing.Color.Black;
            this.checkBox_IS7.Location = new System.Drawing.Point(6, 104);
            this.checkBox_IS7.Name = "checkBox_IS7";
            this.checkBox_IS7.Size = new System.Drawing.Size(110, 20);
            this.checkBox_IS7.TabIndex = 11;
            this.checkBox_IS7.Text = "AI출력상태";
            this.checkBox_IS7.UseVisualStyleBackColor = true;
            // 
            // checkBox_IS4
            // 
            this.checkBox_IS4.AutoSize = true;
            this.checkBox_IS4.Font = new System.Drawing.Font("굴림", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.checkBox_IS4.ForeColor = System.Drawing.Color.Black;
            this.checkBox_IS4.Location = new System.Drawing.Point(131, 50);
            this.checkBox_IS4.Name = "checkBox_IS4";
            this.checkBox_IS4.Size = new System.Drawing.Size(129, 20);
            this.checkBox_IS4.TabIndex = 10;
            this.checkBox_IS4.Text = "근접센서감지";
            this.checkBox_IS4.UseVisualStyleBackColor = true;
            // 
            // checkBox_IS5
            // 
            this.checkBox_IS5.AutoSize = true;
            this.checkBox_IS5.Font = new System.Drawing.Font("굴림", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.checkBox_IS5.ForeColor = System.Drawing.Color.Black;
            this.checkBox_IS5.Location = new System.Drawing.Point(6, 77);
            this.checkBox_IS5.Name = "checkBox_IS5";
            this.checkBox_IS5.Size = new System.Drawing.Size(112, 20);
            this.checkBox_IS5.TabIndex = 9;
            this.checkBox_IS5.Text = "GPS동기화";
            this.checkBox_IS5.UseVisualStyleBackColor = true;
            // 
            // checkBox_IS2
            // 
            this.checkBox_IS2.AutoSize = true;
            this.checkBox_IS2.Font = new System.Drawing.Font("굴림", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.checkBox_IS2.ForeColor = System.Drawing.Color.Black;
            this.checkBox_IS2.Location = new System.Drawing.Point(132, 23);
            this.checkBox_IS2.Name = "checkBox_IS2";
            this.checkBox_IS2.Size = new System.Drawing.Size(129, 20);
            this.checkBox_IS2.TabIndex = 8;
            this.checkBox_IS2.Text = "블루투스정상";
            this.checkBox_IS2.UseVisualStyleBackColor = true;
            // 
            // checkBox_IS1
            // 
            this.checkBox_IS1.AutoSize = true;
            this.checkBox_IS1.Font = new System.Drawing.Font("굴림", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.checkBox_IS1.ForeColor = System.Drawing.Color.Black;
            this.checkBox_IS1.Location = new System.Drawing.Point(6, 23);
            this.checkBox_IS1.Name = "checkBox_IS1";
            this.checkBox_IS1.Size = new System.Drawing.Size(95, 20);
            this.checkBox_IS1.TabIndex = 4;
            this.checkBox_IS1.Text = "GPS정상";
            this.checkBox_IS1.UseVisualStyleBackColor = true;
            // 
            // checkBox_IS3
            // 
            this.checkBox_IS3.AutoSize = true;
            this.checkBox_IS3.Font = new System.Drawing.Font("굴림", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.checkBox_IS3.ForeColor = System.Drawing.Color.Black;
            this.checkBox_IS3.Location = new System.Drawing.Point(6, 50);
            this.checkBox_IS3.Name = "checkBox_IS3";
            this.checkBox_IS3.Size = new System.Drawing.Size(76, 20);
            this.checkBox_IS3.TabIndex = 4;
            this.checkBox_IS3.Text = "AI정상";
            this.checkBox_IS3.UseVisualStyleBackColor = true;
            // 
            // groupBox_IS_S
            // 
            this.groupBox_IS_S.BackColor = System.Drawing.Color.Transparent;
            this.groupBox_IS_S.Controls.Add(this.checkBox_IS_2);
            this.groupBox_IS_S.Controls.Add(this.checkBox_IS_1);
            this.groupBox_IS_S.Controls.Add(this.checkBox_IS_7);
            this.groupBox_IS_S.Controls.Add(this.checkBox_IS_6);
            this.groupBox_IS_S.Controls.Add(this.checkBox_IS_4);
            this.groupBox_IS_S.Controls.Add(this.checkBox_IS_3);
            this.groupBox_IS_S.Controls.Add(this.checkBox_IS_5);
            this.groupBox_IS_S.Enabled = false;
            this.groupBox_IS_S.Font = new System.Drawing.Font("굴림", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.groupBox_IS_S.ForeColor = System.Drawing.Color.MediumBlue;
            this.groupBox_IS_S.Location = new System.Drawing.Point(153, 99);
            this.groupBox_IS_S.Name = "groupBox_IS_S";
            this.groupBox_IS_S.Size = new System.Drawing.Size(399, 77);
            this.groupBox_IS_S.TabIndex = 125;
            this.groupBox_IS_S.TabStop = false;
            this.groupBox_IS_S.Text = "IOT보안등 상태";
            // 
            // checkBox_IS_2
            // 
            this.checkBox_IS_2.AutoSize = true;
            this.checkBox_IS_2.Font = new System.Drawing.Font("굴림", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.checkBox_IS_2.ForeColor = System.Drawing.Color.Black;
            this.checkBox_IS_2.Location = new System.Drawing.Point(17, 48);
            this.checkBox_IS_2.Name = "checkBox_IS_2";
            this.checkBox_IS_2.Size = new System.Drawing.Size(61, 20);
            this.checkBox_IS_2.TabIndex = 19;
            this.checkBox_IS_2.Text = "소등";
            this.checkBox_IS_2.UseVisualStyleBackColor = true;
            this.checkBox_IS_2.CheckedChanged += new System.EventHandler(this.checkBox_IS_2_CheckedChanged);
            // 
            // checkBox_IS_1
            // 
            this.checkBox_IS_1.AutoSize = true;
            this.checkBox_IS_1.Font = new System.Drawing.Font("굴림", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.checkBox_IS_1.ForeColor = System.Drawing.Color.Black;
            this.checkBox_IS_1.Location = new System.Drawing.Point(17, 22);
            this.checkBox_IS_1.Name = "checkBox_IS_1";
            this.checkBox_IS_1.Size = new System.Drawing.Size(61, 20);
            this.checkBox_IS_1.TabIndex = 18;
            this.checkBox_IS_1.Text = "점등";
            this.checkBox_IS_1.UseVisualStyleBackColor = true;
            this.checkBox_IS_1.CheckedChanged += new System.EventHandler(this.checkBox_IS_1_CheckedChanged);
            // 
            // checkBox_IS_7
            // 
            this.checkBox_IS_7.AutoSize = true;
            this.checkBox_IS_7.Font = new System.Drawing.Font("굴림", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.checkBox_IS_7.ForeColor = System.Drawing.Color.Black;
            this.checkBox_IS_7.Location = new System.Drawing.Point(302, 22);
            this.checkBox_IS_7.Name = "checkBox_IS_7";
            this.checkBox_IS_7.Size = new System.Drawing.Size(61, 20);
            this.checkBox_IS_7.TabIndex = 13;
            this.checkBox_IS_7.Text = "정전";
            this.checkBox_IS_7.UseVisualStyleBackColor = true;
            // 
            // checkBox_IS_6
            // 
            this.checkBox_IS_6.AutoSize = true;
            this.checkBox_IS_6.Font = new System.Drawing.Font("굴림", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.checkBox_IS_6.ForeColor = System.Drawing.Color.Black;
            this.checkBox_IS_6.Location = new System.Drawing.Point(201, 48);
            this.checkBox_IS_6.Name = "checkBox_IS_6";
            this.checkBox_IS_6.Size = new System.Drawing.Size(95, 20);
            this.checkBox_IS_6.TabIndex = 12;
            this.checkBox_IS_6.Text = "이상점등";
            this.checkBox_IS_6.UseVisualStyleBackColor = true;
            // 
            // checkBox_IS_4
            // 
            this.checkBox_IS_4.AutoSize = true;
            this.checkBox_IS_4.Font = new System.Drawing.Font("굴림", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.checkBox_IS_4.ForeColor = System.Drawing.Color.Black;
            this.checkBox_IS_4.Location = new System.Drawing.Point(94, 48);
            this.checkBox_IS_4.Name = "checkBox_IS_4";
            this.checkBox_IS_4.Size = new System.Drawing.Size(78, 20);
            this.checkBox_IS_4.TabIndex = 9;
            this.checkBox_IS_4.Text = "등고장";
            this.checkBox_IS_4.UseVisualStyleBackColor = true;
            // 
            // checkBox_IS_3
            // 
            this.checkBox_IS_3.AutoSize = true;
            this.checkBox_IS_3.Font = new System.Drawing.Font("굴림", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.checkBox_IS_3.ForeColor = System.Drawing.Color.Black;
            this.checkBox_IS_3.Location = new System.Drawing.Point(94, 22);
            this.checkBox_IS_3.Name = "checkBox_IS_3";
            this.checkBox_IS_3.Size = new System.Drawing.Size(95, 20);
            this.checkBox_IS_3.TabIndex = 8;
            this.checkBox_IS_3.Text = "강제작동";
            this.checkBox_IS_3.UseVisualStyleBackColor = true;
            // 
            // checkBox_IS_5
            // 
            this.checkBox_IS_5.AutoSize = true;
            this.checkBox_IS_5.Font = new System.Drawing.Font("굴림", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.checkBox_IS_5.ForeColor = System.Drawing.Color.Black;
            this.checkBox_IS_5.Location = new System.Drawing.Point(201, 22);
            this.checkBox_IS_5.Name = "checkBox_IS_5";
            this.checkBox_IS_5.Size = new System.Drawing.Size(61, 20);
            this.checkBox_IS_5.TabIndex = 4;
            this.checkBox_IS_5.Text = "디밍";
            this.checkBox_IS_5.UseVisualStyleBackColor = true;
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.Transparent;
            this.panel1.Controls.Add(this.button_ISpole_Init);
            this.panel1.Controls.Add(this.ISpole_button_Search);
            this.panel1.Font = new System.Drawing.Font("굴림체", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.panel1.Location = new System.Drawing.Point(852, 63);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(93, 111);
            this.panel1.TabIndex = 119;
            // 
            // button_ISpole_Init
            // 
            this.button_ISpole_Init.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("button_ISpole_Init.BackgroundImage")));
            this.button_ISpole_Init.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.button_ISpole_Init.Cursor = System.Windows.Forms.Cursors.Hand;
            this.button_ISpole_Init.Dock = System.Windows.Forms.DockStyle.Top;
            this.button_ISpole_Init.Font = new System.Drawing.Font("굴림체", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.button_ISpole_Init.ForeColor = System.Drawing.Color.Black;
            this.button_ISpole_Init.Location = new System.Drawing.Point(0, 0);
            this.button_ISpole_Init.Name = "button_ISpole_Init";
            this.button_ISpole_Init.Size = new System.Drawing.Size(93, 54);
            this.button_ISpole_Init.TabIndex = 10;
            this.button_ISpole_Init.UseVisualStyleBackColor = true;
            this.button_ISpole_Init.Click += new System.EventHandler(this.button_ISpole_Init_Click);
            // 
            // ISpole_button_Search
            // 
            this.ISpole_button_Search.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("ISpole_button_Search.BackgroundImage")));
            this.ISpole_button_Search.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.ISpole_button_Search.Cursor = System.Windows.Forms.Cursors.Hand;
            this.ISpole_button_Search.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.ISpole_button_Search.Font = new System.Drawing.Font("굴림체", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.ISpole_button_Search.ForeColor = System.Drawing.Color.Black;
            this.ISpole_button_Search.Location = new System.Drawing.Point(0, 57);
            this.ISpole_button_Search.Name = "ISpole_button_Search";
            this.ISpole_button_Search.Size = new System.Drawing.Size(93, 54);
            this.ISpole_button_Search.TabIndex = 9;
            this.ISpole_button_Search.UseVisualStyleBackColor = true;
            this.ISpole_button_Search.Click += new System.EventHandler(this.ISpole_button_Search_Click);
            // 
            // groupBox3
            // 
            this.groupBox3.BackColor = System.Drawing.Color.Transparent;
            this.groupBox3.Controls.Add(this.checkBox_IS_REPORT5);
            this.groupBox3.Controls.Add(this.checkBox_IS_REPORT4);
            this.groupBox3.Controls.Add(this.checkBox_IS_REPORT3);
            this.groupBox3.Controls.Add(this.checkBox_IS_REPORT2);
            this.groupBox3.Controls.Add(this.checkBox_IS_REPORT1);
            this.groupBox3.Font = new System.Drawing.Font("굴림체", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.groupBox3.ForeColor = System.Drawing.Color.MediumBlue;
            this.groupBox3.Location = new System.Drawing.Point(16, 44);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(131, 131);
            this.groupBox3.TabIndex = 118;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "단말상태";
            // 
            // checkBox_IS_REPORT5
            // 
            this.checkBox_IS_REPORT5.AutoSize = true;
            this.checkBox_IS_REPORT5.BackColor = System.Drawing.Color.Transparent;
            this.checkBox_IS_REPORT5.Font = new System.Drawing.Font("굴림체", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.checkBox_IS_REPORT5.ForeColor = System.Drawing.Color.Black;
            this.checkBox_IS_REPORT5.Location = new System.Drawing.Point(17, 109);
            this.checkBox_IS_REPORT5.Name = "checkBox_IS_REPORT5";
            this.checkBox_IS_REPORT5.Size = new System.Drawing.Size(112, 20);
            this.checkBox_IS_REPORT5.TabIndex = 13;
            this.checkBox_IS_REPORT5.Text = "이벤트보고";
            this.checkBox_IS_REPORT5.UseVisualStyleBackColor = false;
            this.checkBox_IS_REPORT5.CheckedChanged += new System.EventHandler(this.checkBox_IS_REPORT_CheckedChanged);
            // 
            // checkBox_IS_REPORT4
            // 
            this.checkBox_IS_REPORT4.AutoSize = true;
            this.checkBox_IS_REPORT4.BackColor = System.Drawing.Color.Transparent;
            this.checkBox_IS_REPORT4.Font = new System.Drawing.Font("굴림체", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.checkBox_IS_REPORT4.ForeColor = System.Drawing.Color.Black;
            this.checkBox_IS_REPORT4.Location = new System.Drawing.Point(17, 86);
            this.checkBox_IS_REPORT4.Name = "checkBox_IS_REPORT4";
            this.checkBox_IS_REPORT4.Size = new System.Drawing.Size(95, 20);
            this.checkBox_IS_REPORT4.TabIndex = 12;
            this.checkBox_IS_REPORT4.Text = "정기보고";
            this.checkBox_IS_REPORT4.UseVisualStyleBackColor = false;
            this.checkBox_IS_REPORT4.CheckedChanged += new System.EventHandler(this.checkBox_IS_REPORT_CheckedChanged);
            // 
            // checkBox_IS_REPORT3
            // 
            this.checkBox_IS_REPORT3.AutoSize = true;
            this.checkBox_IS_REPORT3.BackColor = System.Drawing.Color.Transparent;
            this.checkBox_IS_REPORT3.Font = new System.Drawing.Font("굴림체", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.checkBox_IS_REPORT3.ForeColor = System.Drawing.Color.Black;
            this.checkBox_IS_REPORT3.Location = new System.Drawing.Point(17, 63);
            this.checkBox_IS_REPORT3.Name = "checkBox_IS_REPORT3";
            this.checkBox_IS_REPORT3.Size = new System.Drawing.Size(95, 20);
            this.checkBox_IS_REPORT3.TabIndex = 11;
            this.checkBox_IS_REPORT3.Text = "제어보고";
            this.checkBox_IS_REPORT3.UseVisualStyleBackColor = false;
            this.checkBox_IS_REPORT3.CheckedChanged += new System.EventHandler(this.checkBox_IS_REPORT_CheckedChanged);
            // 
            // checkBox_IS_REPORT2
            // 
            this.checkBox_IS_REPORT2.AutoSize = true;
            this.checkBox_IS_REPORT2.BackColor = System.Drawing.Color.Transparent;
            this.checkBox_IS_REPORT2.Font = new System.Drawing.Font("굴림체", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.checkBox_IS_REPORT2.ForeColor = System.Drawing.Color.Black;
            this.checkBox_IS_REPORT2.Location = new System.Drawing.Point(17, 40);
            this.checkBox_IS_REPORT2.Name = "checkBox_IS_REPORT2";
            this.checkBox_IS_REPORT2.Size = new System.Drawing.Size(95, 20);
            this.checkBox_IS_REPORT2.TabIndex = 10;
            this.checkBox_IS_REPORT2.Text = "응답보고";
            this.checkBox_IS_REPORT2.UseVisualStyleBackColor = false;
            this.checkBox_IS_REPORT2.CheckedChanged += new System.EventHandler(this.checkBox_IS_REPORT_CheckedChanged);
            // 
            // checkBox_IS_REPORT1
            // 
            this.checkBox_IS_REPORT1.AutoSize = true;
            this.checkBox_IS_REPORT1.BackColor = System.Drawing.Color.Transparent;
            this.checkBox_IS_REPORT1.Font = new System.Drawing.Font("굴림체", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.checkBox_IS_REPORT1.ForeColor = System.Drawing.Color.Black;
            this.checkBox_IS_REPORT1.Location = new System.Drawing.Point(17, 17);
            this.checkBox_IS_REPORT1.Name = "checkBox_IS_REPORT1";
            this.checkBox_IS_REPORT1.Size = new System.Drawing.Size(95, 20);
            this.checkBox_IS_REPORT1.TabIndex = 5;
            this.checkBox_IS_REPORT1.Text = "상태보고";
            this.checkBox_IS_REPORT1.UseVisualStyleBackColor = false;
            this.checkBox_IS_REPORT1.CheckedChanged += new System.EventHandler(this.checkBox_IS_REPORT_CheckedChanged);
            // 
            // checkBox_IS_SearchDate
            // 
            this.checkBox_IS_SearchDate.AutoSize = true;
            this.checkBox_IS_SearchDate.BackColor = System.Drawing.Color.Transparent;
            this.checkBox_IS_SearchDate.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.checkBox_IS_SearchDate.Font = new System.Drawing.Font("굴림체", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.checkBox_IS_SearchDate.ForeColor = System.Drawing.Color.Black;
            this.checkBox_IS_SearchDate.Location = new System.Drawing.Point(297, 17);
            this.checkBox_IS_SearchDate.Name = "checkBox_IS_SearchDate";
            this.checkBox_IS_SearchDate.Size = new System.Drawing.Size(95, 20);
            this.checkBox_IS_SearchDate.TabIndex = 117;
            this.checkBox_IS_SearchDate.Text = "날짜검색";
            this.checkBox_IS_SearchDate.UseVisualStyleBackColor = false;
            // 
            // groupBox7
            // 
            this.groupBox7.BackColor = System.Drawing.Color.Transparent;
            this.groupBox7.Controls.Add(this.checkBox_IS_TEST);
            this.groupBox7.Controls.Add(this.checkBox_IS_CMD);
            this.groupBox7.Controls.Add(this.checkBox_IS_SETUP);
            this.groupBox7.Font = new System.Drawing.Font("굴림체", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.groupBox7.ForeColor = System.Drawing.Color.MediumBlue;
            this.groupBox7.Location = new System.Drawing.Point(153, 45);
            this.groupBox7.Name = "groupBox7";
            this.groupBox7.Size = new System.Drawing.Size(283, 50);
            this.groupBox7.TabIndex = 115;
            this.groupBox7.TabStop = false;
            this.groupBox7.Text = "작동명령";
            // 
            // checkBox_IS_TEST
            // 
            this.checkBox_IS_TEST.AutoSize = true;
            this.checkBox_IS_TEST.Font = new System.Drawing.Font("굴림체", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.checkBox_IS_TEST.ForeColor = System.Drawing.Color.Black;
            this.checkBox_IS_TEST.Location = new System.Drawing.Point(192, 22);
            this.checkBox_IS_TEST.Name = "checkBox_IS_TEST";
            this.checkBox_IS_TEST.Size = new System.Drawing.Size(95, 20);
            this.checkBox_IS_TEST.TabIndex = 5;
            this.checkBox_IS_TEST.Text = "점검명령";
            this.checkBox_IS_TEST.UseVisualStyleBackColor = true;
            // 
            // checkBox_IS_CMD
            // 
            this.checkBox_IS_CMD.AutoSize = true;
            this.checkBox_IS_CMD.Font = new System.Drawing.Font("굴림체", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.checkBox_IS_CMD.ForeColor = System.Drawing.Color.Black;
            this.checkBox_IS_CMD.Location = new System.Drawing.Point(99, 22);
            this.checkBox_IS_CMD.Name = "checkBox_IS_CMD";
            this.checkBox_IS_CMD.Size = new System.Drawing.Size(95, 20);
            this.checkBox_IS_CMD.TabIndex = 3;
            this.checkBox_IS_CMD.Text = "제어명령";
            this.checkBox_IS_CMD.UseVisualStyleBackColor = true;
            // 
            // checkBox_IS_SETUP
            // 
            this.checkBox_IS_SETUP.AutoSize = true;
            this.checkBox_IS_SETUP.Font = new System.Drawing.Font("굴림체", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.checkBox_IS_SETUP.ForeColor = System.Drawing.Color.Black;
            this.checkBox_IS_SETUP.Location = new System.Drawing.Point(8, 22);
            this.checkBox_IS_SETUP.Name = "checkBox_IS_SETUP";
            this.checkBox_IS_SETUP.Size = new System.Drawing.Size(95, 20);
            this.checkBox_IS_SETUP.TabIndex = 2;
            this.checkBox_IS_SETUP.Text = "설정명령";
            this.checkBox_IS_SETUP.UseVisualStyleBackColor = true;
            // 
            // dateTimePicker_DateT_IS
            // 
            this.dateTimePicker_DateT_IS.CalendarFont = new System.Drawing.Font("굴림체", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.dateTimePicker_DateT_IS.CustomFormat = "yyyy년MM월dd일";
            this.dateTimePicker_DateT_IS.Font = new System.Drawing.Font("굴림체", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.dateTimePicker_DateT_IS.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dateTimePicker_DateT_IS.Location = new System.Drawing.Point(587, 11);
            this.dateTimePicker_DateT_IS.Name = "dateTimePicker_DateT_IS";
            this.dateTimePicker_DateT_IS.Size = new System.Drawing.Size(168, 26);
            this.dateTimePicker_DateT_IS.TabIndex = 112;
            // 
            // dateTimePicker_DateF_IS
            // 
            this.dateTimePicker_DateF_IS.CalendarFont = new System.Drawing.Font("굴림체", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.dateTimePicker_DateF_IS.CustomFormat = "yyyy년MM월dd일";
            this.dateTimePicker_DateF_IS.Font = new System.Drawing.Font("굴림체", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.dateTimePicker_DateF_IS.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dateTimePicker_DateF_IS.Location = new System.Drawing.Point(402, 11);
            this.dateTimePicker_DateF_IS.Name = "dateTimePicker_DateF_IS";
            this.dateTimePicker_DateF_IS.Size = new System.Drawing.Size(168, 26);
            this.dateTimePicker_DateF_IS.TabIndex = 111;
            // 
            // textBox_ISID
            // 
            this.textBox_ISID.Font = new System.Drawing.Font("굴림체", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.textBox_ISID.Location = new System.Drawing.Point(153, 13);
            this.textBox_ISID.MaxLength = 5;
            this.textBox_ISID.Name = "textBox_ISID";
            this.textBox_ISID.Size = new System.Drawing.Size(81, 22);
            this.textBox_ISID.TabIndex = 13;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.Font = new System.Drawing.Font("굴림체", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.label3.ForeColor = System.Drawing.Color.Black;
            this.label3.Location = new System.Drawing.Point(24, 14);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(120, 16);
            this.label3.TabIndex = 12;
            this.label3.Text = "IOT보안등번호";
            // 
            // ListView_Event_IS
            // 
            this.ListView_Event_IS.AutoArrange = false;
            this.ListView_Event_IS.BackColor = System.Drawing.Color.LightGray;
            this.ListView_Event_IS.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader2,
            this.columnHeader4,
            this.columnHeader9,
            this.columnHeader10,
            this.columnHeader11});
            this.ListView_Event_IS.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ListView_Event_IS.Font = new System.Drawing.Font("굴림체", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.ListView_Event_IS.FullRowSelect = true;
            this.ListView_Event_IS.GridLines = true;
            this.ListView_Event_IS.HideSelection = false;
            this.ListView_Event_IS.Location = new System.Drawing.Point(0, 0);
            this.ListView_Event_IS.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.ListView_Event_IS.Name = "ListView_Event_IS";
            this.ListView_Event_IS.Size = new System.Drawing.Size(1000, 383);
            this.ListView_Event_IS.StateImageList = this.imageList1;
            this.ListView_Event_IS.TabIndex = 13;
            this.ListView_Event_IS.UseCompatibleStateImageBehavior = false;
            this.ListView_Event_IS.View = System.Windows.Forms.View.Details;
            this.ListView_Event_IS.ColumnClick += new System.Windows.Forms.ColumnClickEventHandler(this.ListView_Event_IS_ColumnClick);
            this.ListView_Event_IS.SelectedIndexChanged += new System.EventHandler(this.ListView_Event_IS_SelectedIndexChanged);
            this.ListView_Event_IS.DoubleClick += new System.EventHandler(this.ListView_Event_IS_DoubleClick);
            // 
            // columnHeader2
            // 
            this.columnHeader2.Width = 0;
            // 
            // columnHeader4
            // 
            this.columnHeader4.Text = "이벤트유형";
            this.columnHeader4.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.columnHeader4.Width = 119;
            // 
            // columnHeader9
            // 
            this.columnHeader9.Text = "발생시간";
            this.columnHeader9.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.columnHeader9.Width = 195;
            // 
            // columnHeader10
            // 
            this.columnHeader10.Text = "IOT보안등번호";
            this.columnHeader10.Width = 159;
            // 
            // columnHeader11
            // 
            this.columnHeader11.Text = "이벤트 내용";
            this.columnHeader11.Width = 553;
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
            // toolStrip1
            // 
            this.toolStrip1.AutoSize = false;
            this.toolStrip1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(223)))), ((int)(((byte)(227)))));
            this.toolStrip1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("toolStrip1.BackgroundImage")));
            this.toolStrip1.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStrip1.ImageScalingSize = new System.Drawing.Size(30, 30);
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.Exit_toolStripButton,
            this.toolStripLabel1,
            this.View_toolStripButton,
            this.toolStripSeparator14,
            this.Del_toolStripButton,
            this.toolStripSeparator_B,
            this.toolStripButton_Order,
            this.toolStripSeparator2,
            this.Save_toolStripButton});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(1012, 39);
            this.toolStrip1.TabIndex = 10;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // Exit_toolStripButton
            // 
            this.Exit_toolStripButton.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.Exit_toolStripButton.Font = new System.Drawing.Font("굴림체", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.Exit_toolStripButton.Image = ((System.Drawing.Image)(resources.GetObject("Exit_toolStripButton.Image")));
            this.Exit_toolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.Exit_toolStripButton.Name = "Exit_toolStripButton";
            this.Exit_toolStripButton.Size = new System.Drawing.Size(71, 36);
            this.Exit_toolStripButton.Text = "완료";
            this.Exit_toolStripButton.ToolTipText = "완 료";
            this.Exit_toolStripButton.Click += new System.EventHandler(this.Exit_toolStripButton_Click);
            // 
            // toolStripLabel1
            // 
            this.toolStripLabel1.Image = global::EventProc.Properties.Resources.메뉴상단여백1;
            this.toolStripLabel1.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripLabel1.Name = "toolStripLabel1";
            this.toolStripLabel1.Size = new System.Drawing.Size(40, 36);
            // 
            // View_toolStripButton
            // 
            this.View_toolStripButton.BackColor = System.Drawing.Color.Transparent;
            this.View_toolStripButton.Enabled = false;
            this.View_toolStripButton.Font = new System.Drawing.Font("굴림체", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.View_toolStripButton.Image = ((System.Drawing.Image)(resources.GetObject("View_toolStripButton.Image")));
            this.View_toolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.View_toolStripButton.Name = "View_toolStripButton";
            this.View_toolStripButton.Size = new System.Drawing.Size(146, 36);
            this.View_toolStripButton.Text = "이벤트상세보기";
            this.View_toolStripButton.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.View_toolStripButton.ToolTipText = "이벤트 내역의 상세보기";
            this.View_toolStripButton.Click += new System.EventHandler(this.View_toolStripButton_Click);
            // 
            // toolStripSeparator14
            // 
            this.toolStripSeparator14.Name = "toolStripSeparator14";
            this.toolStripSeparator14.Size = new System.Drawing.Size(6, 39);
            // 
            // Del_toolStripButton
            // 
            this.Del_toolStripButton.BackColor = System.Drawing.Color.Transparent;
            this.Del_toolStripButton.Enabled = false;
            this.Del_toolStripButton.Font = new System.Drawing.Font("굴림체", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.Del_toolStripButton.Image = ((System.Drawing.Image)(resources.GetObject("Del_toolStripButton.Image")));
            this.Del_toolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.Del_toolStripButton.Name = "Del_toolStripButton";
            this.Del_toolStripButton.Size = new System.Drawing.Size(116, 36);
            this.Del_toolStripButton.Text = "이벤트삭제";
            this.Del_toolStripButton.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.Del_toolStripButton.ToolTipText = "이벤트항목을 삭제";
            this.Del_toolStripButton.Click += new System.EventHandler(this.Del_toolStripButton_Click);
            // 
            // toolStripSeparator_B
            // 
            this.toolStripSeparator_B.Name = "toolStripSeparator_B";
            this.toolStripSeparator_B.Size = new System.Drawing.Size(6, 39);
            // 
            // toolStripButton_Order
            // 
            this.toolStripButton_Order.BackColor = System.Drawing.Color.Transparent;
            this.toolStripButton_Order.Enabled = false;
            this.toolStripButton_Order.Font = new System.Drawing.Font("굴림체", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.toolStripButton_Order.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton_Order.Image")));
            this.toolStripButton_Order.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton_Order.Name = "toolStripButton_Order";
            this.toolStripButton_Order.Size = new System.Drawing.Size(146, 36);
            this.toolStripButton_Order.Text = "작업지시서작성";
            this.toolStripButton_Order.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.toolStripButton_Order.ToolTipText = "이벤트 내역의 상세보기";
            this.toolStripButton_Order.Click += new System.EventHandler(this.toolStripButton_Order_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 39);
            // 
            // Save_toolStripButton
            // 
            this.Save_toolStripButton.BackColor = System.Drawing.Color.Transparent;
            this.Save_toolStripButton.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.Excel_ToolStripMenuItem,
            this.toolStripSeparator1,
            this.Prt_ToolStripMenuItem,
            this.ToolStripMenuItem_DWPrint});
            this.Save_toolStripButton.Font = new System.Drawing.Font("굴림체", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.Save_toolStripButton.Image = ((System.Drawing.Image)(resources.GetObject("Save_toolStripButton.Image")));
            this.Save_toolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.Save_toolStripButton.Name = "Save_toolStripButton";
            this.Save_toolStripButton.Size = new System.Drawing.Size(80, 36);
            this.Save_toolStripButton.Text = "파일";
            this.Save_toolStripButton.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.Save_toolStripButton.ToolTipText = "이벤트 내용을 Excel파일 형태로 저장";
            // 
            // Excel_ToolStripMenuItem
            // 
            this.Excel_ToolStripMenuItem.Name = "Excel_ToolStripMenuItem";
            this.Excel_ToolStripMenuItem.Size = new System.Drawing.Size(180, 22);
            this.Excel_ToolStripMenuItem.Text = "엑셀저장";
            this.Excel_ToolStripMenuItem.Click += new System.EventHandler(this.Save_toolStripButton_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(177, 6);
            // 
            // Prt_ToolStripMenuItem
            // 
            this.Prt_ToolStripMenuItem.Name = "Prt_ToolStripMenuItem";
            this.Prt_ToolStripMenuItem.Size = new System.Drawing.Size(180, 22);
            this.Prt_ToolStripMenuItem.Text = "인쇄";
            this.Prt_ToolStripMenuItem.Click += new System.EventHandler(this.Prt_ToolStripMenuItem1_Click);
            // 
            // ToolStripMenuItem_DWPrint
            // 
            this.ToolStripMenuItem_DWPrint.Name = "ToolStripMenuItem_DWPrint";
            this.ToolStripMenuItem_DWPrint.Size = new System.Drawing.Size(180, 22);
            this.ToolStripMenuItem_DWPrint.Text = "일보/주보인쇄";
            this.ToolStripMenuItem_DWPrint.Visible = false;
            this.ToolStripMenuItem_DWPrint.Click += new System.EventHandler(this.ToolStripMenuItem_DWPrint_Click);
            // 
            // check_Index_List
            // 
            this.check_Index_List.Location = new System.Drawing.Point(593, 12);
            this.check_Index_List.Name = "check_Index_List";
            this.check_Index_List.Size = new System.Drawing.Size(13, 10);
            this.check_Index_List.TabIndex = 13;
            this.check_Index_List.UseCompatibleStateImageBehavior = false;
            this.check_Index_List.View = System.Windows.Forms.View.Details;
            this.check_Index_List.Visible = false;
            // 
            // EventProcMain
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(237)))), ((int)(((byte)(237)))));
            this.ClientSize = new System.Drawing.Size(1012, 646);
            this.Controls.Add(this.check_Index_List);
            this.Controls.Add(this.tabControl_Main);
            this.Controls.Add(this.toolStrip1);
            this.DoubleBuffered = true;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "EventProcMain";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "이벤트 상황";
            this.Load += new System.EventHandler(this.StatusLIst_Load);
            this.splitContainer_C.Panel1.ResumeLayout(false);
            this.splitContainer_C.Panel1.PerformLayout();
            this.splitContainer_C.Panel2.ResumeLayout(false);
            this.splitContainer_C.ResumeLayout(false);
            this.groupBox_Display2.ResumeLayout(false);
            this.groupBox_Display2.PerformLayout();
            this.groupBox_CBLINE.ResumeLayout(false);
            this.groupBox_CBLINE.PerformLayout();
            this.panel_BTN.ResumeLayout(false);
            this.groupBox_ERR.ResumeLayout(false);
            this.groupBox_ERR.PerformLayout();
            this.groupBox_CB.ResumeLayout(false);
            this.groupBox_CB.PerformLayout();
            this.groupBox_POLE.ResumeLayout(false);
            this.groupBox_POLE.PerformLayout();
            this.groupBox_Display.ResumeLayout(false);
            this.groupBox_Display.PerformLayout();
            this.groupBox_OP.ResumeLayout(false);
            this.groupBox_OP.PerformLayout();
            this.tabControl_Main.ResumeLayout(false);
            this.tabPage_CB.ResumeLayout(false);
            this.tabPage_BSL.ResumeLayout(false);
            this.splitContainer_R.Panel1.ResumeLayout(false);
            this.splitContainer_R.Panel1.PerformLayout();
            this.splitContainer_R.Panel2.ResumeLayout(false);
            this.splitContainer_R.ResumeLayout(false);
            this.groupBox_View.ResumeLayout(false);
            this.groupBox_View.PerformLayout();
            this.groupBox_ERR_R.ResumeLayout(false);
            this.groupBox_ERR_R.PerformLayout();
            this.panel_BTN_BSL.ResumeLayout(false);
            this.groupBox_RELAY.ResumeLayout(false);
            this.groupBox_RELAY.PerformLayout();
            this.groupBox_SPOLE.ResumeLayout(false);
            this.groupBox_SPOLE.PerformLayout();
            this.groupBox_OP_R.ResumeLayout(false);
            this.groupBox_OP_R.PerformLayout();
            this.tabPage_ISpole.ResumeLayout(false);
            this.splitContainerI.Panel1.ResumeLayout(false);
            this.splitContainerI.Panel1.PerformLayout();
            this.splitContainerI.Panel2.ResumeLayout(false);
            this.splitContainerI.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox_IS.ResumeLayout(false);
            this.groupBox_IS.PerformLayout();
            this.groupBox_IS_S.ResumeLayout(false);
            this.groupBox_IS_S.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.groupBox7.ResumeLayout(false);
            this.groupBox7.PerformLayout();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.ResumeLayout(false);

        }
    }
}
