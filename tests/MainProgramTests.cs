/*
 * Exercises the main window and its device forms: the device list, deletion with a recorded
 * reason, history memos for each device, removal of old event records with pole status resets, lux
 * readings, and the client process the main window keeps running. Tests seed tables through
 * TestEnv, open a form, set its controls, and run its handlers by name. Modal dialogs are answered
 * from a Windows Forms timer or by TestEnv.AnswerDialogs. Any registry value or working directory
 * a test changes is put back in a finally block.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using i_EvteTec_2013;
using selretec;
using Xunit;
using static Tests.TestEnv;

namespace Tests
{
    public class MainProgramTests
    {
        /// <summary>
        /// Includes non-public and static members, for the reflection calls on MainForm and
        /// ProcessRun.
        /// </summary>
        const BindingFlags Any = BindingFlags.Instance | BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic;

        public MainProgramTests()
        {
            TestEnv.Start();
        }

        static void Select(ListView lv, int index)
        {
            // Selection is kept only once the list has a window handle.
            IntPtr handle = lv.Handle;
            // Clearing first leaves exactly one row selected, the row the following action works
            // on.
            lv.SelectedItems.Clear();
            lv.Items[index].Selected = true;
        }

        /// <summary>Clicks the main window's delete button and answers the reason dialog it opens.</summary>
        static void DeleteSelected(MainForm main, Action<Trash_History_Insert> answer)
        {
            // The timer ticks on the UI thread while the click handler waits in the reason
            // dialog's modal loop.
            using (Timer timer = new Timer { Interval = 50 })
            {
                timer.Tick += (s, e) =>
                {
                    Trash_History_Insert dialog = Application.OpenForms.OfType<Trash_History_Insert>().FirstOrDefault(f => f.Visible);
                    if (dialog == null) return;
                    // Stopped before answering so that the callback runs only once, even if the
                    // dialog stays open for another tick.
                    timer.Stop();
                    answer(dialog);
                };
                timer.Start();
                Invoke(main, "button_Delete_Click");
            }
        }

        static void AddDevices()
        {
            // Trash_History is emptied together with the device tables so the history check sees
            // only this test's deletions.
            TestEnv.Clear("CB_Info", "BSL_Info", "Trash_History");
            TestEnv.Exec("INSERT INTO CB_Info (CB_ID, CBName, InstallDate) VALUES (@p0, @p1, @p2)", "101", "분전함A", "2020-01-01");
            TestEnv.Exec("INSERT INTO CB_Info (CB_ID, CBName, InstallDate) VALUES (@p0, @p1, @p2)", "102", "분전함B", "2020-01-02");
            TestEnv.Exec("INSERT INTO BSL_Info (Relay_ID, RelayName) VALUES (@p0, @p1)", "7", "중계기7");
        }

        [Fact]
        public void MainForm_ListsBoxesThenRelaysWithTheirKind()
        {
            AddDevices();
            using (MainForm main = new MainForm())
            {
                // Boxes from CB_Info come first with kind "C", then relays from BSL_Info with kind
                // "B".
                Assert.Equal(new[] { new[] { "101", "분전함A", "C" }, new[] { "102", "분전함B", "C" }, new[] { "7", "중계기7", "B" } },
                    Rows(Field<ListView>(main, "listView_Device")));
            }
        }

        [Fact]
        public void TrashResult_DeletesTheDeviceAndRecordsTheReason_CancelChangesNothing()
        {
            AddDevices();
            string oldLogin = RegistryClass.Real_GGetRegistryKey((int)RegistryClass.Ilancemode.LoginID);
            // The deletion history records the logged-in ID, so a known ID is set first.
            RegistryClass.GSaveRegistry((int)RegistryClass.Ilancemode.LoginID, "admin");
            try
            {
                using (MainForm main = new MainForm())
                {
                    ListView list = Field<ListView>(main, "listView_Device");

                    // Index 1 is box 102; once it is gone, index 1 is relay 7, which the second
                    // delete removes.
                    Select(list, 1);
                    DeleteSelected(main, d =>
                    {
                        Field<TextBox>(d, "tb_Trash_History").Text = "고장 철거";
                        Invoke(d, "btn_Trash_Go_Click");
                    });
                    Select(list, 1);
                    DeleteSelected(main, d =>
                    {
                        Field<TextBox>(d, "tb_Trash_History").Text = "이설";
                        Invoke(d, "btn_Trash_Go_Click");
                    });
                    Select(list, 0);
                    // Cancelling the reason dialog for box 101 leaves it in both the list and the
                    // table.
                    DeleteSelected(main, d => Invoke(d, "btn_Trash_Cancel_Click"));

                    Assert.Equal(new[] { new[] { "101", "분전함A", "C" } }, Rows(list));
                }
                Assert.Equal(new[] { "101" }, TestEnv.Query("SELECT CB_ID FROM CB_Info").Select(r => r[0]));
                Assert.Empty(TestEnv.Query("SELECT Relay_ID FROM BSL_Info"));

                using (Trash_Delete_History history = new Trash_Delete_History())
                {
                    string[][] rows = Rows(Field<ListView>(history, "listView_Delete_History"));
                    // Rows are compared without their first column, the time, and are ordered by
                    // ID as text, so "102" sorts before "7".
                    Assert.Equal(new[] { new[] { "admin", "C", "102", "고장 철거" }, new[] { "admin", "B", "7", "이설" } },
                        rows.Select(r => r.Skip(1).ToArray()).OrderBy(r => r[2]).ToArray());
                    // The time column must parse and fall within a minute of now.
                    Assert.All(rows, r => Assert.True(DateTime.Now - DateTime.Parse(r[0]) < TimeSpan.FromMinutes(1)));
                }
            }
            finally
            {
                RegistryClass.GSaveRegistry((int)RegistryClass.Ilancemode.LoginID, oldLogin);
            }
        }

        [Fact]
        public void EquipmentHistory_AddsEditsAndDeletesAMemoOfTheDevice()
        {
            AddDevices();
            TestEnv.Clear("Equipment_history");
            // A row for box 102, which the form for 101 must neither list nor delete.
            TestEnv.Exec("INSERT INTO Equipment_history (history_number, KINDS, ID, InsertDate, Memo) VALUES (@p0, @p1, @p2, @p3, @p4)", "000101_001", "C", "102", "2000-01-01", "다른 분전함");

            using (Equipment_HistoryForm form = new Equipment_HistoryForm("C", "101"))
            {
                form.Show();
                ListView list = Field<ListView>(form, "listView_History");
                TextBox memo = Field<TextBox>(form, "textBox_Memo");
                Assert.Equal("분전함A", Field<TextBox>(form, "textBox_Name").Text);
                Assert.Empty(list.Items);

                memo.Text = "퓨즈 교체";
                Invoke(form, "button_insert_Click");
                // A new memo is numbered with today's yyMMdd followed by _001.
                string number = DateTime.Now.ToString("yyMMdd") + "_001";
                Assert.Equal(new[] { number, "C", "101", "퓨즈 교체" },
                    TestEnv.Query("SELECT history_number, KINDS, ID, Memo FROM Equipment_history WHERE ID = '101'").Single());
                // The memo is the list's third column.
                Assert.Equal("퓨즈 교체", list.Items.Cast<ListViewItem>().Single().SubItems[2].Text);

                Select(list, 0);
                memo.Text = "퓨즈 교체 완료";
                // Every dialog the update opens is answered OK.
                TestEnv.AnswerDialogs(DialogResult.OK, () => Invoke(form, "button_update_Click"));
                Assert.Equal("퓨즈 교체 완료", TestEnv.Query("SELECT Memo FROM Equipment_history WHERE ID = '101'").Single()[0]);

                Select(list, 0);
                TestEnv.AnswerDialogs(DialogResult.OK, () => Invoke(form, "button_delete_Click"));
                Assert.Empty(TestEnv.Query("SELECT Memo FROM Equipment_history WHERE ID = '101'"));
                Assert.Empty(list.Items);
                // Only the row for 102 remains.
                Assert.Single(TestEnv.Query("SELECT Memo FROM Equipment_history"));
                form.Close();
            }
        }

        [Fact]
        public void EventDelete_DeletesOnlyRecordsOlderThanTheCutoffAndResetsPoleStatus()
        {
            TestEnv.Clear("EventList", "TRXEvent", "SMSList", "POLE_TABLE", "registerlight");
            string old = DateTime.Now.AddYears(-2).ToString("yyyy-MM-dd HH:mm:ss");
            string recent = DateTime.Now.AddDays(-1).ToString("yyyy-MM-dd HH:mm:ss");
            // Each table gets two rows from two years ago and one from yesterday.
            foreach (string t in new[] { old, old, recent })
            {
                TestEnv.Exec("INSERT INTO EventList (Event_Time) VALUES (@p0)", t);
                TestEnv.Exec("INSERT INTO TRXEvent (Event_Time) VALUES (@p0)", t);
                TestEnv.Exec("INSERT INTO SMSList (SMS_Time) VALUES (@p0)", t);
            }
            // P1 has POLESCAN 0 and lamp A lit; P2 has POLESCAN 1 and both lamps lit; both have
            // status E.
            TestEnv.Exec("INSERT INTO POLE_TABLE (POLE_ID, POLESCAN, Lamp_A_Status, Lamp_B_Status, STATUS) VALUES ('P1', 0, 1, 0, 'E')");
            TestEnv.Exec("INSERT INTO POLE_TABLE (POLE_ID, POLESCAN, Lamp_A_Status, Lamp_B_Status, STATUS) VALUES ('P2', 1, 1, 1, 'E')");
            TestEnv.Exec("INSERT INTO registerlight (KINDS, ID, STATUS) VALUES ('P', 'P1', 'E')");
            TestEnv.Exec("INSERT INTO registerlight (KINDS, ID, STATUS) VALUES ('P', 'P2', 'E')");

            using (Event_DeleteForm form = new Event_DeleteForm())
            {
                Field<CheckBox>(form, "checkBox_Event").Checked = true;
                Field<CheckBox>(form, "checkBox_TRX").Checked = true;
                Field<CheckBox>(form, "checkBox_SMS").Checked = true;
                TestEnv.AnswerDialogs(DialogResult.Yes, () => Invoke(form, "button_Delete_Click"));
                string log = Field<TextBox>(form, "textBox_memo").Text;
                foreach (string table in new[] { "EventList", "TRXEvent", "SMSList" })
                    Assert.Contains("2개의 " + table + "데이터가 검색되었습니다.", log);
                foreach (string table in new[] { "EventList", "TRXEvent" })
                    Assert.Equal(new[] { recent }, TestEnv.Query("SELECT Event_Time FROM " + table).Select(r => r[0]));
                Assert.Equal(new[] { recent }, TestEnv.Query("SELECT SMS_Time FROM SMSList").Select(r => r[0]));

                ListView poles = Field<ListView>(form, "listView_polelist");
                // Only P1 is listed for the first reset, with its ID in the third column; P2, with
                // POLESCAN 1, is not listed.
                Assert.Equal(new[] { "P1" }, Rows(poles).Select(r => r[2]));
                TestEnv.AnswerDialogs(DialogResult.Yes, () => Invoke(form, "button_Pole_Status_Clear_Click"));
                // P1 gets an empty status and both lamps 0, P2 is unchanged, and in registerlight
                // only P1's status is cleared.
                Assert.Equal(new[] { new[] { "P1", "", "0", "0" }, new[] { "P2", "E", "1", "1" } },
                    TestEnv.Query("SELECT POLE_ID, STATUS, Lamp_A_Status, Lamp_B_Status FROM POLE_TABLE ORDER BY POLE_ID"));
                Assert.Equal(new[] { "", "E" }, TestEnv.Query("SELECT STATUS FROM registerlight ORDER BY ID").Select(r => r[0]));
                // The list is empty after the reset.
                Assert.Empty(poles.Items);

                // The second reset changes just the poles it listed: a lit pole, not a dark one.
                TestEnv.Exec("INSERT INTO POLE_TABLE (POLE_ID, POLESCAN, Lamp_A_Status, Lamp_B_Status, STATUS) VALUES ('P3', 0, 0, 0, 'E')");
                TestEnv.Exec("INSERT INTO POLE_TABLE (POLE_ID, POLESCAN, Lamp_A_Status, Lamp_B_Status, STATUS) VALUES ('P4', 0, 0, 1, 'E')");
                TestEnv.AnswerDialogs(DialogResult.Yes, () => Invoke(form, "button_Pole_Status_Clear2_Click"));
                // P3, with both lamps 0, keeps E, while P4, with lamp B lit, is reset.
                Assert.Equal(new[] { new[] { "P3", "E", "0", "0" }, new[] { "P4", "", "0", "0" } },
                    TestEnv.Query("SELECT POLE_ID, STATUS, Lamp_A_Status, Lamp_B_Status FROM POLE_TABLE WHERE POLE_ID > 'P2' ORDER BY POLE_ID"));
            }
        }

        [Fact]
        public void LuxManage_ListsOneSensorsReadingsInTheDateRange()
        {
            TestEnv.Clear("Lux_Collection");
            string today = DateTime.Now.ToString("yyyy-MM-dd") + " 12:00:00";
            string lastWeek = DateTime.Now.AddDays(-7).ToString("yyyy-MM-dd") + " 12:00:00";
            string lastMonth = DateTime.Now.AddDays(-40).ToString("yyyy-MM-dd") + " 12:00:00";
            // Sensor 65001 has readings from today, seven days ago and forty days ago, and 65002
            // only from today; @p1 is used twice, so Receive_Time repeats Device_Time.
            foreach (var r in new[] { new[] { "65001", today, "30" }, new[] { "65002", today, "40" }, new[] { "65001", lastWeek, "50" }, new[] { "65001", lastMonth, "60" } })
                TestEnv.Exec("INSERT INTO Lux_Collection (Receive_ID, Device_Time, Lux, Receive_Time) VALUES (@p0, @p1, @p2, @p1)", r);

            using (Lux_manage form = new Lux_manage())
            {
                ListView list = Field<ListView>(form, "listView_Luxlist");
                // On opening, the form lists the two readings from today, one per sensor.
                Assert.Equal(2, list.Items.Count);

                Field<RadioButton>(form, "radioButton_1").Checked = true;
                // radioButton_1 narrows the list to the 65001 reading; Take(4) keeps the first
                // four columns.
                Assert.Equal(new[] { new[] { "1", "1", today, "30" } }, Rows(list).Select(r => r.Take(4).ToArray()));

                Field<DateTimePicker>(form, "dateTimePicker_Start").Value = DateTime.Now.AddDays(-10);
                Invoke(form, "button_refresh_Click");
                // With the start date ten days back, the seven-day-old reading joins as row 2,
                // while the forty-day-old one stays out.
                Assert.Equal(new[] { new[] { "1", "1", today, "30" }, new[] { "2", "1", lastWeek, "50" } }, Rows(list).Select(r => r.Take(4).ToArray()));
            }
        }

        [Fact]
        public void ProcessRun_StartsTheClientFromTheInstallFolderAndRestartsItWhenItExits()
        {
            // Takes the first ILGClientProc.exe built under the stubs folder, in any subfolder,
            // and copies it into the install folder.
            string exe = Directory.GetFiles(Path.Combine(TestEnv.Root, "stubs/ILGClientProc/bin"), "ILGClientProc.exe", SearchOption.AllDirectories).First();
            File.Copy(exe, Path.Combine(TestEnv.InstallDir, "ILGClientProc.exe"), true);
            // The working directory is saved here and put back in finally, whatever the run below
            // does with it.
            string cwd = Directory.GetCurrentDirectory();
            FieldInfo cliField = typeof(MainForm).Assembly.GetType("i_EvteTec_2013.ProcessRun").GetField("CLI_Process", Any);
            // The Process object is read before the form loads, so the test follows this same
            // object: after the restart its Id changes but the object does not.
            Process client = (Process)cliField.GetValue(null);
            try
            {
                using (MainForm main = new MainForm())
                {
                    // Load is run directly, because the form is never shown.
                    Invoke(main, "MainForm_Load");
                    Assert.False(client.HasExited);
                    int first = client.Id;

                    client.Kill();
                    // After the kill, the loop waits up to 15 seconds, polling every 100 ms, for a
                    // running process with a new Id.
                    DateTime until = DateTime.Now.AddSeconds(15);
                    while (DateTime.Now < until && (!IsRunning(client) || client.Id == first)) System.Threading.Thread.Sleep(100);
                    Assert.True(IsRunning(client) && client.Id != first);

                    // FormClosing is run with a null sender and a user close reason, and then the
                    // form is disposed.
                    typeof(MainForm).GetMethod("MainForm_FormClosing", Any).Invoke(main, new object[] { null, new FormClosingEventArgs(CloseReason.UserClosing, false) });
                }
            }
            finally
            {
                // Kills any client still running and ignores failures, such as a process that has
                // already exited.
                try { client.Kill(); } catch { }
                Directory.SetCurrentDirectory(cwd);
            }
        }

        static bool IsRunning(Process p)
        {
            // HasExited throws when the object has no process associated with it, and that case
            // counts as not running.
            try { return !p.HasExited; } catch { return false; }
        }
    }
}
