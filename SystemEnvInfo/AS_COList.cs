/*
 * Lets the user choose a contractor. On Load the list is filled from AS_CO, sorted by name,
 * through selreTecDB in the order open, select, display, close. OK, Enter or a double-click copies
 * the selected row's three columns into the public fields and closes with DialogResult.OK. Callers
 * read CO_NAME, PART_NAME and HP_TEL after ShowDialog returns OK.
 */
using System;
using System.Windows.Forms;

using selreTecDB_Proc;
using CommonFunction;

namespace SystemEnvInfo
{
	/// <summary>
	/// Lists the contractors of table AS_CO. OK hands back the chosen row in CO_NAME, PART_NAME
	/// and HP_TEL.
	/// </summary>
	public class AS_COList : Form
	{
		CommonClass COMMONMODULE = new CommonClass();
		selreTecDB Class_selreTecDB;

		public string CO_NAME = "";
		public string PART_NAME = "";
		public string HP_TEL = "";

		ListView listView_CO = new ListView();
		Button button_OK = new Button();
		Button button_Cancel = new Button();

		public AS_COList()
		{
			this.Text = "A/S 업체 목록";
			this.ClientSize = new System.Drawing.Size(460, 300);
			this.StartPosition = FormStartPosition.CenterParent;

			listView_CO.View = View.Details;
			listView_CO.FullRowSelect = true;
			listView_CO.GridLines = true;
			listView_CO.HideSelection = false;
			listView_CO.MultiSelect = false;
			listView_CO.Location = new System.Drawing.Point(10, 10);
			listView_CO.Size = new System.Drawing.Size(440, 240);
			listView_CO.Columns.Add("업체명", 160);
			listView_CO.Columns.Add("부서", 120);
			listView_CO.Columns.Add("전화번호", 140);
			// A double-click goes through the same handler as OK, including its check for a
			// selection.
			listView_CO.DoubleClick += new EventHandler(button_OK_Click);

			button_OK.Text = "확인";
			button_OK.Location = new System.Drawing.Point(280, 262);
			button_OK.Click += new EventHandler(button_OK_Click);
			button_Cancel.Text = "취소";
			button_Cancel.Location = new System.Drawing.Point(370, 262);
			// Cancel closes the modal form through its DialogResult alone. OK has no DialogResult,
			// so its handler sets one after copying the row.
			button_Cancel.DialogResult = DialogResult.Cancel;

			this.Controls.Add(listView_CO);
			this.Controls.Add(button_OK);
			this.Controls.Add(button_Cancel);
			this.AcceptButton = button_OK;
			this.CancelButton = button_Cancel;
			this.Load += new EventHandler(AS_COList_Load);

			Class_selreTecDB = new selreTecDB();
			// Only the connection string is set here; Load opens and closes the database itself
			// each time the form is shown.
			Class_selreTecDB.selreTecDB_InitDatabase = COMMONMODULE.DBInformation();
		}

		private void AS_COList_Load(object sender, EventArgs e)
		{
			listView_CO.Items.Clear();
			Class_selreTecDB.selreTecDB_OpenDatabase();
			// The selected column order matches the list's columns and the SubItems indexes 0 to 2
			// that button_OK_Click reads.
			Class_selreTecDB.selreTecDB_SelectCommand("AS_CO", "CO_NAME,PART_NAME,HP_TEL", "", "CO_NAME ASC");
			Class_selreTecDB.selreTecDB_DisplayList(listView_CO, 0);
			Class_selreTecDB.selreTecDB_CloseDatabase();
		}

		private void button_OK_Click(object sender, EventArgs e)
		{
			// With nothing selected, OK does nothing and the dialog stays open.
			if (listView_CO.SelectedItems.Count == 0)
			{
				return;
			}
			ListViewItem item = listView_CO.SelectedItems[0];
			CO_NAME = item.SubItems[0].Text;
			PART_NAME = item.SubItems[1].Text;
			HP_TEL = item.SubItems[2].Text;

			DialogResult = DialogResult.OK;
			this.Close();
		}
	}
}
