/*
 * Drives the event forms EventProcMain and EventPrint the way a user would. Rows go into EventList
 * and the unit tables, tabs and checkboxes are set through the forms' named controls, and click
 * handlers are run by name with TestEnv's Field and Invoke helpers. Each test starts from emptied
 * event and unit tables with the run mode set to "0", and Dispose writes back the run mode found
 * before. Helpers stop modal windows from blocking: a Windows Forms timer reads and closes detail
 * dialogs, and a message filter closes print previews. Lists are compared as shown, and in every
 * case the newest event comes first.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DocumentFormat.OpenXml.Packaging;
using DocumentFormat.OpenXml.Spreadsheet;
using EventProc;
using selretec;
using Xunit;
using static Tests.TestEnv;

namespace Tests
{
    public class EventProcTests : IDisposable
    {
        /// <summary>
        /// Date prefix for Event_Time values; events are written as Today followed by a time such
        /// as " 08:00:00".
        /// </summary>
        static readonly string Today = DateTime.Now.ToString("yyyy-MM-dd");
        /// <summary>
        /// The eCL_TYPE key is the same slot as RUNMODE (CommonFunctionTests checks this), so the
        /// "0", "1" and "2" written here set the run mode.
        /// </summary>
        static readonly int Runmode = (int)eCL_KEY.eCL_TYPE;
        readonly string oldRunmode;

        /// <summary>Runs with every tab (RUNMODE "0": boxes and relays); the tests open tabs as a user does.</summary>
        public EventProcTests()
        {
            TestEnv.Start();
            // Emptied so that row counts and the MAX([Index]) lookups see only this test's rows.
            TestEnv.Clear("EventList", "IOT_Spole_Eventlist", "CB_Info", "BSL_Info", "SPOLE_TABLE");
            // Read before the write below; Dispose saves it back, which also undoes the "1" or "2"
            // that some tests switch to partway through.
            oldRunmode = RegistryClass.Real_GGetRegistryKey(Runmode);
            RegistryClass.GSaveRegistry(Runmode, "0");
        }

        /// <summary>
        /// xUnit calls this after each test because the class implements IDisposable.
        /// </summary>
        public void Dispose()
        {
            RegistryClass.GSaveRegistry(Runmode, oldRunmode);
        }

        static void Check(object form, params string[] boxes)
        {
            // Only ticks boxes and never unticks them, so boxes ticked earlier in a test stay
            // ticked for later searches.
            foreach (string b in boxes) Field<CheckBox>(form, b).Checked = true;
        }

        /// <summary>Inserts an EventList row from column/value pairs; returns its [Index].</summary>
        static string Event(params string[] pairs)
        {
            // pairs alternates column and value, so ("A","1","B","2") gives cols A,B and vals 1,2;
            // with an odd count the integer division drops the last name.
            string[] cols = Enumerable.Range(0, pairs.Length / 2).Select(i => pairs[2 * i]).ToArray();
            string[] vals = Enumerable.Range(0, pairs.Length / 2).Select(i => pairs[2 * i + 1]).ToArray();
            // Column names go into the SQL text as given, so callers can pass bracketed names like
            // [Index]; values are passed as @p0, @p1 and so on, in the same order.
            TestEnv.Exec("INSERT INTO EventList (" + string.Join(",", cols) + ") VALUES (" + string.Join(",", cols.Select((c, i) => "@p" + i)) + ")", vals);
            // Takes the highest [Index] as the new row's, which holds while rows are added one at
            // a time with rising indexes.
            return TestEnv.Query("SELECT MAX([Index]) FROM EventList").Single()[0];
        }

        static string Box(string type, string time, string cb, string memo, string line = "0,0,0,0,0,0,0,0")
        {
            return Event("ServiceType", "C", "Event_Type", type, "Event_Time", time, "CB_ID", cb, "Event_Memo", memo, "CBLINEStatus", line);
        }

        static string Relay(string type, string time, string relay, string spole, string memo)
        {
            // Relay events carry ServiceType "R"; the searches below treat SPOLE_ID "0" as the
            // relay's own event and any other value as a flasher's event.
            return Event("ServiceType", "R", "Event_Type", type, "Event_Time", time, "RELAY_ID", relay, "SPOLE_ID", spole, "Event_Memo", memo);
        }

        static string[] Column(ListView lv, int col)
        {
            // One string per item, in list order; SubItems[0] is the item's own text, which here
            // is the event [Index].
            return lv.Items.Cast<ListViewItem>().Select(i => i.SubItems[col].Text).ToArray();
        }

        static void OpenTab(Form form, string page)
        {
            // Selecting the page has the same effect as a user's tab click, and the tests do it
            // before working with that tab's list.
            Field<TabControl>(form, "tabControl_Main").SelectedTab = Field<TabPage>(form, page);
        }

        static IEnumerable<System.Windows.Forms.Control> All(System.Windows.Forms.Control c)
        {
            // Depth-first, each control before its children, so controls inside panels and group
            // boxes are found too.
            foreach (System.Windows.Forms.Control child in c.Controls)
            {
                yield return child;
                foreach (System.Windows.Forms.Control d in All(child)) yield return d;
            }
        }

        static void Select(ListView lv, string index)
        {
            // Single throws unless exactly one row has this index as its text; earlier selections
            // stay selected, so a test can select two rows.
            lv.Items.Cast<ListViewItem>().Single(i => i.Text == index).Selected = true;
        }

        /// <summary>
        /// Runs the form's print and closes its preview before it is painted: no printer is
        /// installed here, and a painted preview shows an error box that opens again as it closes.
        /// </summary>
        static void Print(Form form)
        {
            // The filter sees every message of this thread's loop, including those of the modal
            // preview, while the click handler runs.
            ClosePreview filter = new ClosePreview();
            Application.AddMessageFilter(filter);
            // try/finally removes the filter even if the handler throws, so previews in later
            // tests paint normally.
            try { Invoke(form, "Prt_ToolStripMenuItem1_Click"); }
            finally { Application.RemoveMessageFilter(filter); }
        }

        class ClosePreview : IMessageFilter
        {
            public bool PreFilterMessage(ref Message m)
            {
                // Messages for windows that are not a preview pass through unchanged.
                PrintPreviewControl preview = System.Windows.Forms.Control.FromHandle(m.HWnd) as PrintPreviewControl;
                // 0x000F is the Win32 WM_PAINT message; only a preview's paint is intercepted.
                if (m.Msg != 0x000F || preview == null) return false;
                // Closing the preview's form ends its modal loop so the print handler can return;
                // returning true swallows the paint, so nothing is drawn.
                preview.FindForm().Close();
                return true;
            }
        }

        /// <summary>Runs the action; each detail dialog it opens is read (name=value lines) and closed.</summary>
        static List<string[]> DetailDialogs(Action action)
        {
            List<string[]> seen = new List<string[]>();
            // A Windows Forms timer ticks on the UI thread, so its handler runs inside each modal
            // loop the action starts; using disposes it once the action returns.
            using (Timer timer = new Timer { Interval = 50 })
            {
                timer.Tick += (s, e) =>
                {
                    // ToList copies the open forms first because Close removes them from
                    // Application.OpenForms during the loop; forms not yet visible are picked up
                    // on a later tick.
                    foreach (RowDetail f in Application.OpenForms.OfType<RowDetail>().Where(f => f.Visible).ToList())
                    {
                        // The dialog's single ListView holds name and value rows, and each becomes
                        // "name=value", for example "Event_Memo=문 열림".
                        seen.Add(Rows(f.Controls.OfType<ListView>().Single()).Select(r => r[0] + "=" + r[1]).ToArray());
                        f.Close();
                    }
                };
                timer.Start();
                action();
            }
            // One entry per dialog, in the order the dialogs were closed.
            return seen;
        }

        [Fact]
        public void EventProc_BoxSearch_KeepsTheDateRangeAndTheChosenReports()
        {
            // Of the six events only the two today-dated box reports come back: the three-day-old
            // one falls outside the date range, 설정명령 is not a ticked type, the relay row is not a
            // box event, and the "ALL ON 명령 응답" report is expected to be left out as well.
            string shown = Box("상태보고", Today + " 08:00:00", "11", "정상점등");
            string line1 = Box("상태보고", Today + " 09:00:00", "12", "1회선 단선", "1,0,0,0,0,0,0,0");
            Box("상태보고", DateTime.Now.AddDays(-3).ToString("yyyy-MM-dd") + " 08:00:00", "11", "지난 보고");
            Box("설정명령", Today + " 08:30:00", "11", "설정");
            Box("상태보고", Today + " 08:40:00", "11", "ALL ON 명령 응답");
            Relay("상태보고", Today + " 08:00:00", "R1", "0", "중계기");

            using (EventProcMain form = new EventProcMain(0))
            {
                form.Show();
                ListView list = Field<ListView>(form, "ListView_Event_CB");
                Check(form, "checkBox_CB_REPORT1");
                Invoke(form, "CB_button_Search_Click");
                // Each row is [Index], type, time, CB_ID, memo, with the 09:00 event ahead of the
                // 08:00 one.
                Assert.Equal(new[] { new[] { line1, "상태보고", Today + " 09:00:00", "12", "1회선 단선" }, new[] { shown, "상태보고", Today + " 08:00:00", "11", "정상점등" } }, Rows(list));

                // Line fault 1 shows only boxes whose lines are all sound, line 1 included.
                Check(form, "checkBox_CBLINE_Err1");
                Invoke(form, "CB_button_Search_Click");
                Assert.Equal(new[] { shown }, Column(list, 0));
            }
        }

        [Fact]
        public void EventProc_RelaySearch_ShowsTheRelaysOwnEvents()
        {
            // Only this row should match: it is R1's own event, while the S1 row is a flasher's,
            // R2 is another relay, and the row with CB_ID "R1" is a box event.
            string mine = Relay("상태보고", Today + " 08:00:00", "R1", "0", "전원정상");
            Relay("상태보고", Today + " 08:10:00", "R1", "S1", "점멸기");
            Relay("상태보고", Today + " 08:20:00", "R2", "0", "다른 중계기");
            Box("상태보고", Today + " 08:00:00", "R1", "제어기");

            using (EventProcMain form = new EventProcMain(0))
            {
                form.Show();
                OpenTab(form, "tabPage_BSL");
                Field<TextBox>(form, "textBox_RelayID").Text = "R1";
                Check(form, "checkBox_BSL_REPORT");
                Invoke(form, "BSL_button_Search_Click");
                // Relay rows add the SPOLE_ID column between RELAY_ID and the memo.
                Assert.Equal(new[] { new[] { mine, "상태보고", Today + " 08:00:00", "R1", "0", "전원정상" } }, Rows(Field<ListView>(form, "ListView_Event_BSL")));

                // 초기화 clears every filter box of the tab, 정전 included.
                CheckBox[] filters = All(Field<TabPage>(form, "tabPage_BSL")).OfType<CheckBox>().Where(c => c.Name.StartsWith("checkBox_BSLErr")).ToArray();
                // Every checkBox_BSLErr box on the tab, however deeply nested, is ticked before
                // the reset so that each one's clearing is tested.
                foreach (CheckBox c in filters) c.Checked = true;
                Invoke(form, "button_BSL_Init_Click");
                // Nine boxes are expected, so a box that is renamed or moved off the tab makes
                // this fail.
                Assert.Equal(9, filters.Length);
                Assert.DoesNotContain(filters, c => c.Checked);
            }
        }

        [Fact]
        public void EventProc_SmartPoleSearch_KeepsRowsMatchingTheStatusMask()
        {
            // Each status value also sets the minute and the ID, so status 6 is P6 at 10:06 and
            // status 2 is P2 at 10:02.
            foreach (string status in new[] { "6", "7", "2", "4" })
                TestEnv.Exec("INSERT INTO IOT_Spole_Eventlist (servicetype, Event_type, Event_time, ID, Event_Memo, pole_status) VALUES ('I', '상태보고', @p0, @p1, @p2, @p3)",
                    Today + " 10:0" + status + ":00", "P" + status, "상태 " + status, status);
            // A 설정명령 row with status 6, which the report-only search must leave out.
            TestEnv.Exec("INSERT INTO IOT_Spole_Eventlist (servicetype, Event_type, Event_time, ID, pole_status) VALUES ('I', '설정명령', @p0, 'P9', '6')", Today + " 10:09:00");

            using (EventProcMain form = new EventProcMain(0))
            {
                form.Show();
                OpenTab(form, "tabPage_ISpole");
                Check(form, "checkBox_IS_REPORT1", "checkBox_IS_3", "checkBox_IS_2");
                Invoke(form, "ISpole_button_Search_Click");
                string[][] rows = Rows(Field<ListView>(form, "ListView_Event_IS"));
                // With boxes 3 and 2 ticked, statuses 6 and 2 come back and 7 and 4 do not; P6 at
                // 10:06 comes before P2 at 10:02.
                Assert.Equal(new[] { "P6", "P2" }, rows.Select(r => r[3]));
                // Skip(1) drops the [Index], leaving type, time, ID and memo.
                Assert.Equal(new[] { "상태보고", Today + " 10:06:00", "P6", "상태 6" }, rows[0].Skip(1));
            }

            // 인쇄 prints the open tab's list on a boxes-and-poles site too.
            RegistryClass.GSaveRegistry(Runmode, "1");
            // Run mode "1" stays set for the rest of the test, and Dispose restores it.
            using (EventProcMain form = new EventProcMain(0))
            {
                form.Show();
                OpenTab(form, "tabPage_ISpole");
                Check(form, "checkBox_IS_REPORT1", "checkBox_IS_3", "checkBox_IS_2");
                Invoke(form, "ISpole_button_Search_Click");
                // After Print, m_list holds the same IDs in column 3 that the search showed.
                Print(form);
                Assert.Equal(new[] { "P6", "P2" }, Column(Field<ListView>(form, "m_list"), 3));
            }
        }

        [Fact]
        public void EventProc_Modes_OperatingStateLeavesReportsOutAndFaultKeepsFaults()
        {
            string setup = Box("설정명령", Today + " 08:00:00", "11", "설정");
            string control = Box("제어보고", Today + " 08:10:00", "11", "제어 결과");
            Box("상태보고", Today + " 08:20:00", "11", "보고", "0,1,0,0,0,0,0,0");
            string fault = Event("ServiceType", "C", "Event_Type", "상태보고", "Event_Time", Today + " 08:30:00", "CB_ID", "12", "Event_Memo", "문 열림",
                "CBLINEStatus", "0,1,0,0,0,0,0,0", "Door", "0", "PowerOnOff", "1", "MAG_A", "1", "MAG_B", "1", "RxLevel", "0", "NuJeon", "0");
            Event("ServiceType", "C", "Event_Type", "상태보고", "Event_Time", Today + " 08:40:00", "CB_ID", "13", "Event_Memo", "회선 정상",
                "CBLINEStatus", "0,0,0,0,0,0,0,0", "Door", "0", "PowerOnOff", "1", "MAG_A", "1", "MAG_B", "1", "RxLevel", "0", "NuJeon", "0");

            // In mode 1 with nothing ticked, the search returns the control report and the
            // command, newest first, and no 상태보고.
            using (EventProcMain form = new EventProcMain(1))
            {
                form.Show();
                Invoke(form, "CB_button_Search_Click");
                Assert.Equal(new[] { control, setup }, Column(Field<ListView>(form, "ListView_Event_CB"), 0));

                // A ticked command type and a ticked report type both come back.
                Check(form, "checkBox_CB_SETUP", "checkBox_CB_REPORT1");
                Invoke(form, "CB_button_Search_Click");
                // Four rows: the 설정명령 plus the three 상태보고 events at 08:20, 08:30 and 08:40; the
                // 제어보고 is no longer among them.
                Assert.Equal(4, Column(Field<ListView>(form, "ListView_Event_CB"), 0).Length);
                Assert.DoesNotContain(control, Column(Field<ListView>(form, "ListView_Event_CB"), 0));

                // Inserted while the form is open, so the relay search must read the table at
                // click time.
                string relaySetup = Relay("설정명령", Today + " 08:00:00", "R1", "0", "설정");
                string relayReport = Relay("상태보고", Today + " 08:10:00", "R1", "0", "보고");
                OpenTab(form, "tabPage_BSL");
                Check(form, "checkBox_BSL_SETUP", "checkBox_BSL_REPORT");
                Invoke(form, "BSL_button_Search_Click");
                Assert.Equal(new[] { relayReport, relaySetup }, Column(Field<ListView>(form, "ListView_Event_BSL"), 0));
            }
            // Mode 2 returns only the row that has both a faulted line and the status fields; the
            // fault without those fields and the fields without a fault are both left out.
            using (EventProcMain form = new EventProcMain(2))
            {
                form.Show();
                Invoke(form, "CB_button_Search_Click");
                Assert.Equal(new[] { fault }, Column(Field<ListView>(form, "ListView_Event_CB"), 0));
            }
        }

        [Fact]
        public void EventProc_Delete_RemovesTheSelectedEventOnlyWhenConfirmed()
        {
            string keep = Box("상태보고", Today + " 08:00:00", "11", "남김");
            // An index past 32767 is deleted by its full value.
            string gone = Event("[Index]", "40000", "ServiceType", "C", "Event_Type", "상태보고", "Event_Time", Today + " 09:00:00", "CB_ID", "12", "Event_Memo", "삭제");

            using (EventProcMain form = new EventProcMain(0))
            {
                form.Show();
                Check(form, "checkBox_CB_REPORT1");
                // The search must list both reports so the row with index 40000 can be selected.
                Invoke(form, "CB_button_Search_Click");
                ListView list = Field<ListView>(form, "ListView_Event_CB");
                Select(list, gone);
                // Answering No leaves both rows in EventList.
                TestEnv.AnswerDialogs(DialogResult.No, () => Invoke(form, "Del_toolStripButton_Click"));
                Assert.Equal(2, TestEnv.Query("SELECT [Index] FROM EventList").Count);

                // Answering Yes removes 40000 from the table and from the list, while keep stays.
                TestEnv.AnswerDialogs(DialogResult.Yes, () => Invoke(form, "Del_toolStripButton_Click"));
                Assert.Equal(new[] { keep }, Column(list, 0));
                Assert.Equal(new[] { keep }, TestEnv.Query("SELECT [Index] FROM EventList").Select(r => r[0]));
            }
        }

        [Fact]
        public void EventProc_ExcelSave_WritesTheShownList()
        {
            string first = Box("상태보고", Today + " 08:00:00", "11", "정상점등");
            string path = Path.Combine(TestEnv.Dir, "events.xlsx");

            using (EventProcMain form = new EventProcMain(0))
            {
                form.Show();
                Check(form, "checkBox_CB_REPORT1");
                Invoke(form, "CB_button_Search_Click");
                // Setting FileName in advance makes the dialog open on this path, so pressing Save
                // writes the file there.
                Field<SaveFileDialog>(form, "saveFileDialog1").FileName = path;
                using (Timer save = new Timer { Interval = 50 })
                {
                    // The file dialog takes only its own Save button as OK.
                    save.Tick += (s, e) =>
                    {
                        Form dialog = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Modal && f.Visible);
                        if (dialog == null) return;
                        // Stopped before the click so that a later tick cannot press a button in
                        // another modal window.
                        save.Stop();
                        // Searches nested controls because the button may sit inside a panel; the
                        // match relies on the English caption "Save".
                        All(dialog).OfType<Button>().First(b => b.Text.Contains("Save")).PerformClick();
                    };
                    save.Start();
                    // The click handler blocks in the dialog's modal loop, and the timer fires
                    // during that loop.
                    Invoke(form, "Save_toolStripButton_Click");
                }
            }
            // Opened read-only after the form has been disposed.
            using (SpreadsheetDocument doc = SpreadsheetDocument.Open(path, false))
            {
                Sheet sheet = doc.WorkbookPart.Workbook.Sheets.Elements<Sheet>().Single();
                Assert.Equal("이벤트목록", sheet.Name.Value);
                Row[] rows = ((WorksheetPart)doc.WorkbookPart.GetPartById(sheet.Id)).Worksheet.Descendants<Row>().ToArray();
                // Two rows: a header row and the one event that was shown.
                Assert.Equal(2, rows.Length);
                // The data row's cells hold the same five values as the list columns.
                Assert.Equal(new[] { first, "상태보고", Today + " 08:00:00", "11", "정상점등" }, rows[1].Elements<Cell>().Select(c => c.InnerText));
            }
        }

        [Fact]
        public void EventProc_AsOrder_HandsTheSelectedRowToAsCommand()
        {
            Box("상태보고", Today + " 08:00:00", "11", "정상점등");
            string door = Box("상태보고", Today + " 09:00:00", "12", "문 열림");

            using (EventProcMain form = new EventProcMain(0))
            {
                form.Show();
                Check(form, "checkBox_CB_REPORT1");
                Invoke(form, "CB_button_Search_Click");
                Select(Field<ListView>(form, "ListView_Event_CB"), door);
                // Cancel closes the dialog; the test reads each returned string as a dialog's
                // text, and Single expects exactly one dialog.
                List<string> seen = TestEnv.AnswerDialogs(DialogResult.Cancel, () => Invoke(form, "toolStripButton_Order_Click"));
                // The selected row's memo appears in brackets inside the order text.
                Assert.Contains("단말기에 문제[문 열림]", seen.Single());
                Assert.Contains("분전함 번호", seen.Single());
            }

            // On a relays-only site the relay tab comes first; its orders are still relay orders.
            string relay = Relay("상태보고", Today + " 08:00:00", "R1", "0", "전원정상");
            // Run mode "2"; Dispose writes back the value saved in the constructor.
            RegistryClass.GSaveRegistry(Runmode, "2");
            using (EventProcMain form = new EventProcMain(0))
            {
                form.Show();
                Check(form, "checkBox_BSL_REPORT");
                Invoke(form, "BSL_button_Search_Click");
                Select(Field<ListView>(form, "ListView_Event_BSL"), relay);
                // Here the order text names the unit by 중계기 번호 instead of 분전함 번호.
                Assert.Contains("중계기 번호", TestEnv.AnswerDialogs(DialogResult.Cancel, () => Invoke(form, "toolStripButton_Order_Click")).Single());
            }
        }

        [Fact]
        public void EventProc_DailyBoxReport_ShowsEachBoxOnceWithNameAndPlace()
        {
            // Only box 11 has a CB_Info row, which supplies its name and place.
            TestEnv.Exec("INSERT INTO CB_Info (CB_ID, CBName, InstallPT) VALUES ('11', @p0, @p1)", "시청 제어기", "시청앞");
            Box("상태보고", Today + " 07:00:00", "11", "정상점등");
            // Box 11's later report today; the 07:00 report, yesterday's report and box 99, which
            // has no CB_Info row, are expected to be left out.
            string latest = Box("상태보고", Today + " 09:00:00", "11", "격등점등,누전");
            Box("상태보고", Today + " 09:00:00", "99", "정보 없는 제어기");
            Box("상태보고", DateTime.Now.AddDays(-1).ToString("yyyy-MM-dd") + " 09:00:00", "11", "어제");

            // Mode 0 with an empty first argument; the list fills as the form is shown, without
            // any click.
            using (EventPrint form = new EventPrint("", 0))
            {
                form.Show();
                // Columns: [Index], CB_ID, name, place, the status "격등점등" derived from the memo
                // "격등점등,누전", the full memo, the time cut to minutes, and an empty last column.
                Assert.Equal(new[] { new[] { latest, "11", "시청 제어기", "시청앞", "격등점등", "격등점등,누전", Today + " 09:00", "" } },
                    Rows(Field<ListView>(form, "ListView_Event_CB")));
            }
        }

        [Fact]
        public void EventProc_RelayAndFlasherReports_JoinTheirUnits()
        {
            // Gives R1 its name, and gives S1 its relay and place, for the joins the report shows.
            TestEnv.Exec("INSERT INTO BSL_Info (Relay_ID, RelayName) VALUES ('R1', @p0)", "역전 중계기");
            TestEnv.Exec("INSERT INTO SPOLE_TABLE (SPOLE_ID, Relay_ID, InstallPT) VALUES ('S1', 'R1', @p0)", "중앙공원");
            string relay = Relay("상태보고", Today + " 08:00:00", "R1", "0", "전원정상,정상모드");
            string flasher = Relay("상태보고", Today + " 08:10:00", "R1", "S1", "상태[정상점등]");

            using (EventPrint form = new EventPrint("", 0))
            {
                form.Show();
                ListView list = Field<ListView>(form, "ListView_Event_BSL");
                Invoke(form, "BSL_button_Search_Click");
                // The relay row leaves the flasher column empty and takes its name from BSL_Info;
                // the memo "전원정상,정상모드" gives the status "정상".
                Assert.Equal(new[] { new[] { relay, "R1", "", "역전 중계기", "정상", "전원정상,정상모드", Today + " 08:00", "" } }, Rows(list));

                // Ticking radioButton_S refills the list with flasher rows without a search click;
                // "상태[정상점등]" gives "점등", and the place comes from SPOLE_TABLE.
                Field<RadioButton>(form, "radioButton_S").Checked = true;
                Assert.Equal(new[] { new[] { flasher, "R1", "S1", "중앙공원", "점등", "상태[정상점등]", Today + " 08:10", "" } }, Rows(list));

                // The printed title follows the relay tab's own daily/weekly choice.
                OpenTab(form, "tabPage_BSL");
                // radioButton_R_W is the weekly choice on the relay tab.
                Field<RadioButton>(form, "radioButton_R_W").Checked = true;
                Print(form);
                Assert.EndsWith("(주보)", Field<PrintableListView.PrintableListView>(form, "m_list").Title);
            }

            // The scheduled daily run prints the box, relay and flasher reports in turn. No
            // printer is installed here: each print is noted as it begins, then cancelled.
            using (EventPrint form = new EventPrint("", 1))
            {
                // Attached before Show, because the scheduled run prints while the form is being
                // shown.
                List<string> printed = new List<string>();
                PrintableListView.PrintableListView list = Field<PrintableListView.PrintableListView>(form, "m_list");
                Field<System.Drawing.Printing.PrintDocument>(list, "m_doc").BeginPrint += (s, e) =>
                {
                    printed.Add(list.SubTitle + ":" + string.Join(",", Column(list, 0)));
                    // Cancelling in BeginPrint stops each job before any page is sent.
                    e.Cancel = true;
                };
                form.Show();
                // The box report has no rows because no box events exist here, so its entry ends
                // at the colon; the relay and flasher entries each hold one index.
                Assert.Equal(new[] { "유형 : 가로등:", "유형 : 보안등중계기:" + relay, "유형 : 보안등점멸기:" + flasher }, printed);
            }
        }

        [Fact]
        public void EventProc_DetailDialogs_ShowTheChosenRow()
        {
            string box = Box("상태보고", Today + " 08:00:00", "11", "문 열림");
            string relay = Relay("상태보고", Today + " 08:00:00", "R1", "0", "전원정상");
            string flasher = Relay("상태보고", Today + " 08:10:00", "R1", "S1", "점멸기 소등");
            // Written after the events; the relay's dialog is still expected to show this
            // RelayName.
            TestEnv.Exec("INSERT INTO BSL_Info (Relay_ID, RelayName) VALUES ('R1', @p0)", "역전 중계기");
            TestEnv.Exec("INSERT INTO IOT_Spole_Eventlist (servicetype, Event_type, Event_time, ID, Event_Memo) VALUES ('I', '상태보고', @p0, 'P1', @p1)", Today + " 10:00:00", "폴 기울어짐");
            // IOT_Spole_Eventlist numbers its rows on its own, apart from EventList.
            string pole = TestEnv.Query("SELECT MAX([index]) FROM IOT_Spole_Eventlist").Single()[0];

            using (EventProcMain form = new EventProcMain(0))
            {
                form.Show();
                // Report boxes for all three tabs are ticked before the single search click; the
                // BSL and pole lists are used later, after OpenTab.
                Check(form, "checkBox_CB_REPORT1", "checkBox_BSL_REPORT", "checkBox_View", "checkBox_IS_REPORT1");
                Invoke(form, "CB_button_Search_Click");
                Select(Field<ListView>(form, "ListView_Event_CB"), box);
                List<string[]> seen = DetailDialogs(() => Invoke(form, "View_toolStripButton_Click"));
                Assert.Contains("Index=" + box, seen.Single());
                Assert.Contains("Event_Memo=문 열림", seen.Single());

                OpenTab(form, "tabPage_BSL");
                ListView bsl = Field<ListView>(form, "ListView_Event_BSL");
                Select(bsl, relay);
                Select(bsl, flasher);
                // Two selected rows open two dialogs, one after another, and the timer reads and
                // closes each of them.
                seen = DetailDialogs(() => Invoke(form, "View_toolStripButton_Click"));
                Assert.Equal(2, seen.Count);
                Assert.Contains(seen, d => d.Contains("RelayName=역전 중계기"));
                Assert.Contains(seen, d => d.Contains("Index=" + flasher) && d.Contains("Event_Memo=점멸기 소등"));

                OpenTab(form, "tabPage_ISpole");
                Select(Field<ListView>(form, "ListView_Event_IS"), pole);
                seen = DetailDialogs(() => Invoke(form, "View_toolStripButton_Click"));
                Assert.Contains("Event_Memo=폴 기울어짐", seen.Single());
            }
        }
    }
}
