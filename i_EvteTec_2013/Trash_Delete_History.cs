/*
 * Shows a read-only list of rows from the Trash_History table when the form is created, and lets
 * the user re-sort them by clicking a column header. The constructor gives the selreTecDB object
 * its connection settings from CommonClass before the first read. ReadTrashHistory then opens the
 * database, selects five columns into the list view and closes it again, in that order.
 */
namespace i_EvteTec_2013
{
    using CommonFunction;
    using selreTecDB_Proc;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;

    public class Trash_Delete_History : Form
    {
        private selreTecDB Class_selreTecDB;
        private ColumnHeader columnHeader1;
        private ColumnHeader columnHeader15;
        private ColumnHeader columnHeader16;
        private ColumnHeader columnHeader17;
        private ColumnHeader columnHeader6;
        private IContainer components = null;
        private CommonClass COMMONMODULE = new CommonClass();
        private ListView listView_Delete_History;
        private ListView listView_Unit_ID;

        public Trash_Delete_History()
        {
            this.InitializeComponent();
            this.Class_selreTecDB = new selreTecDB();
            // This must be set before ReadTrashHistory runs on the next line, because that method
            // opens the database through this same object.
            this.Class_selreTecDB.selreTecDB_InitDatabase = this.COMMONMODULE.DBInformation();
            this.ReadTrashHistory();
        }

        /// <summary>
        /// The Sorting value is shared by all columns and flips on every click. Starting from the
        /// default None, the first click sets Ascending. The next click, even on a different
        /// column, sets Descending. A new comparer for the clicked column is installed each time,
        /// which applies the new order.
        /// </summary>
        private void listView_Delete_History_ColumnClick(object sender, ColumnClickEventArgs e)
        {
            if (this.listView_Delete_History.Sorting == SortOrder.Ascending)
            {
                this.listView_Delete_History.Sorting = SortOrder.Descending;
            }
            else
            {
                this.listView_Delete_History.Sorting = SortOrder.Ascending;
            }
            this.listView_Delete_History.ListViewItemSorter = new ListViewItemComparer(e.Column, this.listView_Delete_History.Sorting);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            ComponentResourceManager manager = new ComponentResourceManager(typeof(Trash_Delete_History));
            this.listView_Delete_History = new ListView();
            this.columnHeader6 = new ColumnHeader();
            this.columnHeader15 = new ColumnHeader();
            this.columnHeader16 = new ColumnHeader();
            this.columnHeader17 = new ColumnHeader();
            this.columnHeader1 = new ColumnHeader();
            this.listView_Unit_ID = new ListView();
            base.SuspendLayout();
            this.listView_Delete_History.BackColor = Color.LightGray;
            this.listView_Delete_History.Columns.AddRange(new ColumnHeader[] { this.columnHeader6, this.columnHeader15, this.columnHeader16, this.columnHeader17, this.columnHeader1 });
            this.listView_Delete_History.Font = new Font("굴림", 10f, FontStyle.Bold);
            this.listView_Delete_History.FullRowSelect = true;
            this.listView_Delete_History.GridLines = true;
            this.listView_Delete_History.HideSelection = false;
            this.listView_Delete_History.Location = new Point(5, 4);
            this.listView_Delete_History.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.listView_Delete_History.Name = "listView_Delete_History";
            this.listView_Delete_History.Size = new Size(581, 350);
            this.listView_Delete_History.TabIndex = 0x12;
            this.listView_Delete_History.UseCompatibleStateImageBehavior = false;
            this.listView_Delete_History.View = View.Details;
            this.listView_Delete_History.ColumnClick += new ColumnClickEventHandler(this.listView_Delete_History_ColumnClick);
            this.columnHeader6.Text = "날짜";
            this.columnHeader6.Width = 110;
            this.columnHeader15.Text = "ID";
            this.columnHeader15.TextAlign = HorizontalAlignment.Center;
            this.columnHeader15.Width = 100;
            this.columnHeader16.Text = "종류";
            this.columnHeader16.TextAlign = HorizontalAlignment.Center;
            this.columnHeader17.Text = "번호";
            this.columnHeader17.TextAlign = HorizontalAlignment.Center;
            this.columnHeader17.Width = 100;
            this.columnHeader1.Text = "삭제사유";
            this.columnHeader1.TextAlign = HorizontalAlignment.Center;
            this.columnHeader1.Width = 0xcd;
            this.listView_Unit_ID.Location = new Point(0x87, 2);
            this.listView_Unit_ID.Name = "listView_Unit_ID";
            this.listView_Unit_ID.Size = new Size(0x21, 0x11);
            this.listView_Unit_ID.TabIndex = 0x13;
            this.listView_Unit_ID.UseCompatibleStateImageBehavior = false;
            base.AutoScaleDimensions = new SizeF(7f, 12f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.ClientSize = new Size(590, 0x166);
            base.Controls.Add(this.listView_Unit_ID);
            base.Controls.Add(this.listView_Delete_History);
            base.Icon = (Icon) manager.GetObject("$this.Icon");
            base.Name = "Trash_Delete_History";
            this.Text = "Trash_Delete_History";
            base.ResumeLayout(false);
        }

        /// <summary>
        /// Clearing first means the list holds only this query's rows. The five selected columns
        /// line up, in order, with the five headers built in InitializeComponent.
        /// </summary>
        private void ReadTrashHistory()
        {
            this.listView_Delete_History.Items.Clear();
            this.Class_selreTecDB.selreTecDB_OpenDatabase();
            this.Class_selreTecDB.selreTecDB_SelectCommand("Trash_History", "Delete_Date, Login_ID, Delete_Type, Delete_ID, DetailContent", "");
            this.Class_selreTecDB.selreTecDB_DisplayList(this.listView_Delete_History, 0);
            this.Class_selreTecDB.selreTecDB_CloseDatabase();
        }
    }
}
