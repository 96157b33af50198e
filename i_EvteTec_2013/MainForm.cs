/*
 * Runs the main window. The constructor builds the menu and the device list, sets the connection
 * string and loads boxes then relays. Load calls ProcessRun.Processor_Start and closing calls
 * ProcessRun.ProcessClose. History opens Equipment_HistoryForm for the selected row. Delete saves
 * that row's kind and ID, then shows Trash_History_Insert modally. That dialog calls back
 * Trash_Result, which deletes the device, records the reason and reloads the list.
 */
using System;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;
using CommonFunction;
using EventProc;
using selreTecDB_Proc;

namespace i_EvteTec_2013
{
    /// <summary>
    /// The main window: a menu that opens the screens and a list of the boxes (C) and relays (B),
    /// whose selected row opens its history or is deleted with a reason.
    /// </summary>
    public class MainForm : Form
    {
        private CommonClass COMMONMODULE = new CommonClass();
        public selreTecDB Class_selreTecDB = new selreTecDB();

        private MenuStrip menuStrip_Main;
        private ListView listView_Device;
        private FlowLayoutPanel panel_Buttons;
        private Button button_History;
        private Button button_Delete;

        // The device the delete dialog was opened for; Trash_Result acts on it.
        string delKind = "";
        /// <summary>
        /// Set by button_Delete_Click before the dialog opens and read when Trash_Result is called
        /// back.
        /// </summary>
        string delID = "";

        public MainForm()
        {
            InitializeComponent();

            // Must be set before Select_Device, which opens the database.
            Class_selreTecDB.selreTecDB_InitDatabase = COMMONMODULE.DBInformation();

            Select_Device();
        }

        private void InitializeComponent()
        {
            this.menuStrip_Main = new MenuStrip();
            this.listView_Device = new ListView();
            this.panel_Buttons = new FlowLayoutPanel();
            this.button_History = new Button();
            this.button_Delete = new Button();

            this.menuStrip_Main.Items.Add("이벤트 조회", null, (s, e) => new EventProcMain(0).Show());
            this.menuStrip_Main.Items.Add("작동 상태", null, (s, e) => new EventProcMain(1).Show());
            this.menuStrip_Main.Items.Add("고장 상태", null, (s, e) => new EventProcMain(2).Show());
            this.menuStrip_Main.Items.Add("이벤트 삭제", null, (s, e) => new Event_DeleteForm().Show());
            this.menuStrip_Main.Items.Add("조도 관리", null, (s, e) => new Lux_manage().Show());
            this.menuStrip_Main.Items.Add("삭제 이력", null, (s, e) => new Trash_Delete_History().Show());

            this.listView_Device.Dock = DockStyle.Fill;
            this.listView_Device.View = View.Details;
            this.listView_Device.FullRowSelect = true;
            this.listView_Device.GridLines = true;
            this.listView_Device.HideSelection = false;
            this.listView_Device.MultiSelect = false;
            this.listView_Device.Columns.Add("ID", 100);
            this.listView_Device.Columns.Add("이름", 250);
            this.listView_Device.Columns.Add("종류", 60);

            this.button_History.Text = "이력 관리";
            this.button_History.Size = new Size(90, 28);
            this.button_History.Click += new EventHandler(this.button_History_Click);
            this.button_Delete.Text = "삭   제";
            this.button_Delete.Size = new Size(90, 28);
            this.button_Delete.Click += new EventHandler(this.button_Delete_Click);
            this.panel_Buttons.Dock = DockStyle.Bottom;
            this.panel_Buttons.Height = 36;
            this.panel_Buttons.Controls.Add(this.button_History);
            this.panel_Buttons.Controls.Add(this.button_Delete);

            this.Controls.Add(this.listView_Device);
            this.Controls.Add(this.panel_Buttons);
            this.Controls.Add(this.menuStrip_Main);
            this.MainMenuStrip = this.menuStrip_Main;
            this.ClientSize = new Size(640, 480);
            this.Name = "MainForm";
            this.Text = "관제시스템";
            this.Load += new EventHandler(this.MainForm_Load);
            this.FormClosing += new FormClosingEventHandler(this.MainForm_FormClosing);
        }

        private void MainForm_Load(object sender, EventArgs e)
        {
            ProcessRun.Processor_Start(true);
        }

        private void MainForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            ProcessRun.ProcessClose(false);
        }

        // Boxes then relays: ID, name, and the kind letter Equipment_HistoryForm takes.
        private void Select_Device()
        {
            listView_Device.Items.Clear();
            Add_Device("CB_Info", "CB_ID, CBName", "CB_ID asc", "C");
            Add_Device("BSL_Info", "Relay_ID, RelayName", "Relay_ID asc", "B");
        }

        private void Add_Device(string table, string columns, string sort, string kind)
        {
            // Only rows added after this count get the kind letter. With 5 boxes already listed,
            // start is 5 and relays get "B" from item 5 on. This works only while
            // selreTecDB_DisplayList adds rows after the existing ones.
            int start = listView_Device.Items.Count;

            Class_selreTecDB.selreTecDB_OpenDatabase();
            Class_selreTecDB.selreTecDB_SelectCommand(table, columns, "", sort);
            Class_selreTecDB.selreTecDB_DisplayList(listView_Device, 0);
            Class_selreTecDB.selreTecDB_CloseDatabase();

            for (int i = start; i < listView_Device.Items.Count; i++)
            {
                // Each select returns two columns, ID and name, as subitems 0 and 1, so the kind
                // letter lands at index 2, where the buttons read it.
                listView_Device.Items[i].SubItems.Add(kind);
            }
        }

        private void button_History_Click(object sender, EventArgs e)
        {
            // MultiSelect is off, so this only returns when nothing is selected.
            if (listView_Device.SelectedItems.Count != 1) return;

            ListViewItem item = listView_Device.SelectedItems[0];
            new Equipment_HistoryForm(item.SubItems[2].Text, item.SubItems[0].Text).Show();
        }

        private void button_Delete_Click(object sender, EventArgs e)
        {
            if (listView_Device.SelectedItems.Count != 1) return;

            delKind = listView_Device.SelectedItems[0].SubItems[2].Text;
            delID = listView_Device.SelectedItems[0].SubItems[0].Text;
            // The dialog is given this form so it can call Trash_Result; it is shown with this
            // window as owner.
            new Trash_History_Insert(this).ShowDialog(this);
        }

        /// <summary>
        /// Called by Trash_History_Insert: true deletes the device and records the reason in
        /// Trash_History, false leaves everything as it is.
        /// </summary>
        public void Trash_Result(bool result, string reason)
        {
            if (!result) return;

            // Any kind other than "C" is treated as a relay.
            string table = delKind == "C" ? "CB_Info" : "BSL_Info";
            string column = delKind == "C" ? "CB_ID" : "Relay_ID";

            using (SqlConnection connection = new SqlConnection(COMMONMODULE.DBInformation()))
            {
                connection.Open();

                SqlCommand delete = new SqlCommand("DELETE FROM " + table + " WHERE " + column + " = @id", connection);
                delete.Parameters.AddWithValue("@id", delID);
                // The device row is deleted before the history row is inserted; both statements
                // run on the same connection.
                delete.ExecuteNonQuery();

                SqlCommand insert = new SqlCommand("INSERT INTO Trash_History (Delete_Date, Login_ID, Delete_Type, Delete_ID, DetailContent) VALUES (@date, @login, @type, @id, @content)", connection);
                insert.Parameters.AddWithValue("@date", DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"));
                // The login ID comes from the registry's LoginID value at the time of the delete.
                insert.Parameters.AddWithValue("@login", selretec.RegistryClass.GGetRegistryKey((int)selretec.RegistryClass.Ilancemode.LoginID));
                insert.Parameters.AddWithValue("@type", delKind);
                insert.Parameters.AddWithValue("@id", delID);
                insert.Parameters.AddWithValue("@content", reason);
                insert.ExecuteNonQuery();
            }

            // Reloads both tables so the deleted device leaves the list.
            Select_Device();
        }
    }
}
