using System;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;

using CommonFunction;

namespace EventProc
{
	/// <summary>
	/// Shows one database row as column name and value pairs. The detail dialogs of the event
	/// screens pass the table, the key column and the key of the row.
	/// </summary>
	public class RowDetail : Form
	{
		protected ListView listView_Detail;

		public RowDetail(string caption, string table, string keyColumn, object key)
		{
			listView_Detail = new ListView();
			listView_Detail.Dock = DockStyle.Fill;
			listView_Detail.View = View.Details;
			listView_Detail.FullRowSelect = true;
			listView_Detail.GridLines = true;
			listView_Detail.Columns.Add("항목", 150);
			listView_Detail.Columns.Add("값", 300);
			Controls.Add(listView_Detail);
			Text = caption;
			ClientSize = new Size(480, 560);
			StartPosition = FormStartPosition.CenterParent;

			using (SqlConnection conn = new SqlConnection(new CommonClass().DBInformation()))
			{
				conn.Open();
				SqlCommand cmd = new SqlCommand("SELECT * FROM " + table + " WHERE " + keyColumn + " = @key", conn);
				cmd.Parameters.AddWithValue("@key", key);
				using (SqlDataReader reader = cmd.ExecuteReader())
				{
					if (reader.Read())
					{
						for (int i = 0; i < reader.FieldCount; i++)
						{
							listView_Detail.Items.Add(reader.GetName(i)).SubItems.Add(reader.GetValue(i).ToString());
						}
					}
				}
			}
		}
	}

	/// <summary>
	/// One EventList row, by [Index].
	/// </summary>
	public class EventStatus : RowDetail
	{
		public EventStatus(string index)
			: base("이벤트 상세", "EventList", "[Index]", index)
		{
		}
	}

	/// <summary>
	/// One IOT_Spole_Eventlist row, by [index]. The callers pass the form type chosen from the
	/// event type and the pole ID, which goes into the caption.
	/// </summary>
	public class ISpole_sub_event : RowDetail
	{
		public ISpole_sub_event(int type, int index, string memo)
			: base("스마트폴 이벤트 상세 [" + memo + "]", "IOT_Spole_Eventlist", "[index]", index)
		{
		}
	}
}

namespace LightControl
{
	/// <summary>
	/// One BSL_Info row, the relay's, by Relay_ID.
	/// </summary>
	public class BSL_ControlBox : EventProc.RowDetail
	{
		public BSL_ControlBox(int mode, string relayId)
			: base("중계기 정보", "BSL_Info", "Relay_ID", relayId)
		{
		}
	}

	/// <summary>
	/// One EventList row of a flasher event, by [Index].
	/// </summary>
	public class BSL_SubB : EventProc.RowDetail
	{
		public BSL_SubB(int index, int mode)
			: base("점멸기 이벤트 상세", "EventList", "[Index]", index)
		{
		}
	}
}
