/*
 * Drives the program's settings and service forms by calling their event handlers through
 * reflection with TestEnv.Invoke. Each test then checks the form fields together with what reached
 * the registry or the database. The Network tests save and reload registry values and restore
 * every slot they touch in finally blocks, because the Mono registry is shared by the whole run.
 * The AS_Command tests seed contractor and history rows, register an order and then a result, and
 * read AS_Info and Equipment_history back. The last test writes a ListView to an .xlsx file and
 * reopens it with the Open XML SDK to compare the cells.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DocumentFormat.OpenXml.Packaging;
using DocumentFormat.OpenXml.Spreadsheet;
using selretec;
using SystemEnvInfo;
using Xunit;
using static Tests.TestEnv;

namespace Tests
{
    public class SystemEnvInfoTests
    {
        public SystemEnvInfoTests() { TestEnv.Start(); }

        /// <summary>
        /// Finds a control by name, textBox_ followed by the enum member's name, such as
        /// textBox_PORT.
        /// </summary>
        static TextBox Box(Network form, RegistryClass.Ilancemode key)
        {
            return (TextBox)form.Controls["textBox_" + key];
        }

        static string Reg(RegistryClass.Ilancemode key)
        {
            // Reads the registry slot whose number is the enum value, independent of any form.
            return RegistryClass.Real_GGetRegistryKey((int)key);
        }

        [Fact]
        public void Network_SavesAnEditedValueAndShowsItAgain()
        {
            // Kept so the finally block can put the port back for later tests.
            string old = Reg(RegistryClass.Ilancemode.PORT);
            try
            {
                using (Network form = new Network("S"))
                {
                    form.Show();
                    // SQLDB is expected to load as ILIGHT from the test registry, the same catalog
                    // TestEnv.ConnectionString uses.
                    Assert.Equal("ILIGHT", Box(form, RegistryClass.Ilancemode.SQLDB).Text);
                    Box(form, RegistryClass.Ilancemode.PORT).Text = "7001";
                    // The handler is called directly with a null sender, so no real click is
                    // needed.
                    Invoke(form, "button_Save_Click");
                }
                Assert.Equal("7001", Reg(RegistryClass.Ilancemode.PORT));
                // Saving must also keep the fields that were not edited.
                Assert.Equal("ILIGHT", Reg(RegistryClass.Ilancemode.SQLDB));
                // A fresh form must show the saved port, proving the value made the trip through
                // the registry.
                using (Network form = new Network("S"))
                {
                    form.Show();
                    Assert.Equal("7001", Box(form, RegistryClass.Ilancemode.PORT).Text);
                }
            }
            finally { RegistryClass.GSaveRegistry((int)RegistryClass.Ilancemode.PORT, old); }
        }

        [Fact]
        public void InitEnvInfo_InsertsTheKeyRowThenCopiesItIntoTheRegistrySlots()
        {
            // Registry slots that receive the Env_Info columns, in the same order as the expected
            // values further down.
            int[] slots = { 4, 5, 6, 7, 15, 16, 20, 21, 32, 34, 35, 39, 40, 41, 42, 43, 44, 45 };
            // The old value of every slot is kept so the finally loop can restore them all.
            string[] old = slots.Select(s => RegistryClass.Real_GGetRegistryKey(s)).ToArray();
            // With Env_Info empty, the first init must insert the key row itself.
            TestEnv.Clear("Env_Info");
            try
            {
                using (Network form = new Network("S"))
                {
                    form.Show();
                    Invoke(form, "button_InitEnv_Click");
                    Assert.Equal(new[] { "SELRIBEX" }, TestEnv.Query("SELECT SELRETEC FROM Env_Info").Select(r => r[0]));

                    // Gives each column a distinct marker so every slot can be matched to the
                    // column it was copied from.
                    TestEnv.Exec("UPDATE Env_Info SET CDMA=@p0, CDMAPORT=@p1, CDMACO=@p2, IPADDR=@p3, PORT=@p4, AREA=@p5, AREANAME=@p6, LEAKAGE=@p7, RXLEVEL=@p8, " +
                        "VHFPORT=@p9, VHFSysID=@p10, VHFTXRetryCnt=@p11, VHFTERM=@p12, VHFType=@p13, VHFTXData=@p14, VHFTXTime=@p15, VHFTXTotalCntB=@p16, VHFTXTotalCntA=@p17, VHF=@p18",
                        "c1", "c2", "c3", "10.1.22.3", "p", "a6", "a7", "a8", "a9", "v12", "v13", "v14", "v15", "v16", "v17", "v18", "v19", "v20", "v21");
                    // The second click must copy the existing row rather than insert another; the
                    // count of 1 checked after the form closes confirms it.
                    Invoke(form, "button_InitEnv_Click");
                    Assert.Equal("010.001.022.003", Box(form, RegistryClass.Ilancemode.IPADDR).Text);
                }
                Assert.Equal(1, TestEnv.Query("SELECT SELRETEC FROM Env_Info").Count);
                // The PORT column's marker p is missing here because none of these slots receives
                // it.
                Assert.Equal(new[] { "c1", "c2", "c3", "010.001.022.003", "a6", "a7", "a8", "a9", "v12", "v13", "v14", "v15", "v16", "v17", "v18", "v19", "v20", "v21" },
                    slots.Select(s => RegistryClass.Real_GGetRegistryKey(s)));
            }
            finally
            {
                for (int i = 0; i < slots.Length; i++) RegistryClass.GSaveRegistry(slots[i], old[i]);
            }
        }

        [Fact]
        public void AsCommand_RegistersABoxOrderWithItsReceiptThenRecordsTheResult()
        {
            // Emptying every table the order reads or writes lets the single-row queries below be
            // exact.
            TestEnv.Clear("CB_Info", "POLE_TABLE", "AS_Info", "Equipment_history");
            TestEnv.Exec("INSERT INTO CB_Info (CB_ID, InstallCO, InstallPart, InstallTel) VALUES (@p0, @p1, @p2, @p3)", "7", "한빛전기", "보수팀", "010-1234-5678");
            string today = DateTime.Now.ToString("yyMMdd");
            // Today's highest history number is _007. The 991231_050 row belongs to another day
            // and must not count, so the receipt becomes today_008.
            TestEnv.Exec("INSERT INTO Equipment_history (history_number, KINDS, ID) VALUES (@p0, 'C', '1')", today + "_007");
            TestEnv.Exec("INSERT INTO Equipment_history (history_number, KINDS, ID) VALUES (@p0, 'C', '1')", "991231_050");

            // Mode 0 registers an order. The array's user, box id 7, empty pole id and content
            // text are expected to reach OrderName, ObjectID, XPOLE_ID and AS_Content.
            using (AS_Command order = new AS_Command(0, new[] { "admin", "7", "", "CB 문 열림", null }, 0))
            {
                order.Show();
                Invoke(order, "button_Register_Click");
                Assert.Equal(DialogResult.OK, order.DialogResult);
            }
            // The contractor fields are expected to come from the CB_Info row of box 7.
            string[] row = TestEnv.Query("SELECT ObjectID, XPOLE_ID, Install_CO, Install_Name, HP, OrderName, AS_Content, PID FROM AS_Info").Single();
            Assert.Equal(new[] { "7", "", "한빛전기", "보수팀", "010-1234-5678", "admin" }, row.Take(6));
            Assert.Contains("CB 문 열림", row[6]);
            Assert.StartsWith("C", row[7]);
            string[] receipt = TestEnv.Query("SELECT KINDS, ID, Memo FROM Equipment_history WHERE history_number = @p0", today + "_008").Single();
            Assert.Equal(new[] { "C", "7" }, receipt.Take(2));
            Assert.Contains("한빛전기(보수팀,010-1234-5678)", receipt[2]);

            // Mode 2 opens the order of box 7 to record its result, with the contractor already
            // filled in.
            using (AS_Command result = new AS_Command(2, new[] { "admin", "7", "", null }, 0))
            {
                result.Show();
                Assert.Equal("한빛전기", Field<TextBox>(result, "textBox_CO").Text);
                Field<TextBox>(result, "textBox_Result").Text = "도어 스위치 교체";
                Invoke(result, "button_Register_Click");
            }
            // Recording the result sets AS_Result and its time but keeps the order's content.
            row = TestEnv.Query("SELECT AS_Result, AS_Result_Time, AS_Content FROM AS_Info").Single();
            Assert.Equal("도어 스위치 교체", row[0]);
            Assert.False(string.IsNullOrEmpty(row[1]));
            Assert.Contains("CB 문 열림", row[2]);
            // The result gets its own history entry, today_009, whose memo is 점검완료 followed by the
            // result text.
            Assert.Equal("점검완료 : 도어 스위치 교체",
                TestEnv.Query("SELECT Memo FROM Equipment_history WHERE history_number = @p0", today + "_009").Single()[0]);
        }

        [Fact]
        public void AsCoList_HandsTheChosenContractorToTheOrder()
        {
            TestEnv.Clear("AS_CO", "CB_Info", "POLE_TABLE");
            TestEnv.Exec("INSERT INTO AS_CO (CO_NAME, PART_NAME, HP_TEL) VALUES (@p0, @p1, @p2)", "나라전기", "1팀", "02-111-2222");
            TestEnv.Exec("INSERT INTO AS_CO (CO_NAME, PART_NAME, HP_TEL) VALUES (@p0, @p1, @p2)", "가람전설", "2팀", "031-333-4444");

            // button_CO_Click is expected not to return until the contractor list closes, so the
            // choice is made from this timer while the call waits.
            using (AS_Command order = new AS_Command(0, new[] { "admin", "", "", null }, 0))
            using (Timer pick = new Timer { Interval = 50 })
            {
                order.Show();
                pick.Tick += (s, e) =>
                {
                    AS_COList list = Application.OpenForms.OfType<AS_COList>().FirstOrDefault();
                    // Ticks before the list is visible are ignored; Stop keeps the handler from
                    // choosing twice.
                    if (list == null || !list.Visible) return;
                    pick.Stop();
                    ListView lv = list.Controls.OfType<ListView>().Single();
                    Assert.Equal(2, lv.Items.Count);
                    // Item 1 is expected to be 나라전기, the row inserted first, so the list is not in
                    // insertion order.
                    lv.Items[1].Selected = true;
                    Invoke(list, "button_OK_Click");
                };
                pick.Start();
                Invoke(order, "button_CO_Click");

                Assert.Equal("나라전기", Field<TextBox>(order, "textBox_CO").Text);
                Assert.Equal("1팀", Field<TextBox>(order, "textBox_Name").Text);
                // The number 02-111-2222 is split at its dashes across the combo box and the two
                // text boxes.
                Assert.Equal(new[] { "02", "111", "2222" }, new[] { Field<ComboBox>(order, "comboBox_HPA").Text, Field<TextBox>(order, "textBox_HPB").Text, Field<TextBox>(order, "textBox_HPC").Text });
            }
        }

        [Fact]
        public void ExcelAuto_WritesAWorkbookWhoseCellsHoldTheList()
        {
            ListView lv = new ListView { View = View.Details };
            lv.Columns.Add("번호");
            lv.Columns.Add("분전함");
            lv.Items.Add(new ListViewItem(new[] { "1", "CB-01" }));
            lv.Items.Add(new ListViewItem(new[] { "2", "CB-02" }));
            string path = Path.Combine(TestEnv.Dir, "list.xlsx");

            // The ListView's column headers and items are expected to become the rows of a sheet
            // with this name.
            new ExcelAuto().CreateExcelFile(path, "이벤트목록", lv, false);

            using (SpreadsheetDocument doc = SpreadsheetDocument.Open(path, false))
            {
                Sheet sheet = doc.WorkbookPart.Workbook.Sheets.Elements<Sheet>().Single();
                Assert.Equal("이벤트목록", sheet.Name.Value);
                WorksheetPart part = (WorksheetPart)doc.WorkbookPart.GetPartById(sheet.Id);
                // InnerText gives a cell's stored value, so this check also needs the texts stored
                // in the cells rather than as shared-string indexes.
                string[][] cells = part.Worksheet.Descendants<Row>().Select(r => r.Elements<Cell>().Select(c => c.InnerText).ToArray()).ToArray();
                Assert.Equal(new[] { new[] { "번호", "분전함" }, new[] { "1", "CB-01" }, new[] { "2", "CB-02" } }, cells);
            }
        }
    }
}
