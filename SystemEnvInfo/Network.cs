/*
 * Shows one label and text box per entry in Keys, filled from the registry on Load. Save writes
 * every box back. The INIT_ENV_INFO button runs that class. Both buttons then call ShowRegistry,
 * which recreates RegistryClass to refresh its buffer before reading, so the boxes show what the
 * registry now holds.
 */
using System;
using System.Windows.Forms;

using selretec;

namespace SystemEnvInfo
{
	/// <summary>
	/// The settings window: shows the network and database registry values, saves the edited
	/// ones, and copies the server's Env_Info settings into the registry on request.
	/// </summary>
	public class Network : Form
	{
		/// <summary>
		/// The caller's mode letter ("S" from Program).
		/// </summary>
		string RunMode = "";

		/// <summary>
		/// A key's position here is its row on the screen and its text box index. Adding a key adds
		/// a row and grows the window, because the height is 50 plus 30 per key: 7 keys give 260.
		/// </summary>
		static readonly RegistryClass.Ilancemode[] Keys = {
			RegistryClass.Ilancemode.IPADDR, RegistryClass.Ilancemode.PORT,
			RegistryClass.Ilancemode.SQLSERVER, RegistryClass.Ilancemode.SQLPORT,
			RegistryClass.Ilancemode.SQLDB, RegistryClass.Ilancemode.SQLUSER,
			RegistryClass.Ilancemode.SQLPWD };

		TextBox[] textBox_Value = new TextBox[Keys.Length];
		Button button_Save = new Button();
		Button button_InitEnv = new Button();

		public Network(string mode)
		{
			RunMode = mode;

			this.Text = "시스템 환경 설정";
			this.FormBorderStyle = FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.ClientSize = new System.Drawing.Size(330, 50 + Keys.Length * 30);

			for (int i = 0; i < Keys.Length; i++)
			{
				Label label = new Label();
				label.Text = Keys[i].ToString();
				label.Location = new System.Drawing.Point(12, 15 + i * 30);
				label.Size = new System.Drawing.Size(90, 20);
				textBox_Value[i] = new TextBox();
				textBox_Value[i].Name = "textBox_" + Keys[i].ToString();
				textBox_Value[i].Location = new System.Drawing.Point(110, 12 + i * 30);
				textBox_Value[i].Size = new System.Drawing.Size(205, 21);
				this.Controls.Add(label);
				this.Controls.Add(textBox_Value[i]);
			}
			// The password box is found by its position in Keys, so it stays masked even if the
			// array is reordered.
			textBox_Value[Array.IndexOf(Keys, RegistryClass.Ilancemode.SQLPWD)].UseSystemPasswordChar = true;

			button_Save.Text = "저장";
			// The buttons sit below the last row, at 15 + 7 * 30 = 225.
			button_Save.Location = new System.Drawing.Point(110, 15 + Keys.Length * 30);
			button_Save.Click += new EventHandler(button_Save_Click);
			button_InitEnv.Text = "INIT_ENV_INFO";
			button_InitEnv.Location = new System.Drawing.Point(200, 15 + Keys.Length * 30);
			button_InitEnv.Size = new System.Drawing.Size(115, 23);
			button_InitEnv.Click += new EventHandler(button_InitEnv_Click);
			this.Controls.Add(button_Save);
			this.Controls.Add(button_InitEnv);

			this.Load += new EventHandler(Network_Load);
		}

		private void Network_Load(object sender, EventArgs e)
		{
			ShowRegistry();
		}

		/// <summary>
		/// Reloads the registry buffer and shows the values.
		/// </summary>
		private void ShowRegistry()
		{
			new RegistryClass();
			for (int i = 0; i < Keys.Length; i++)
			{
				textBox_Value[i].Text = RegistryClass.GGetRegistryKey((int)Keys[i]);
			}
		}

		private void button_Save_Click(object sender, EventArgs e)
		{
			for (int i = 0; i < Keys.Length; i++)
			{
				// Every key is written, including unchanged ones.
				RegistryClass.GSaveRegistry((int)Keys[i], textBox_Value[i].Text);
			}
			ShowRegistry();
		}

		private void button_InitEnv_Click(object sender, EventArgs e)
		{
			// Constructing INIT_ENV_INFO is the whole call; the boxes are then re-read so they
			// show the values it copied.
			new INIT_ENV_INFO();
			ShowRegistry();
		}
	}
}
