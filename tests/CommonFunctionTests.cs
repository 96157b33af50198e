/*
 * Checks helpers the forms share: sorting a ListView by one column, converting text to an integer,
 * building the database connection string, and saving and reading registry values. Each test
 * builds its objects directly after the constructor calls TestEnv.Start.
 */
using System.Windows.Forms;
using CommonFunction;
using selretec;
using Xunit;

namespace Tests
{
    public class CommonFunctionTests
    {
        /// <summary>
        /// xUnit creates a fresh instance for each test, so TestEnv.Start runs before every one of
        /// them.
        /// </summary>
        public CommonFunctionTests() { TestEnv.Start(); }

        [Fact]
        public void ListViewItemComparer_SortsOnTheColumnInBothOrders()
        {
            ListView lv = new ListView();
            lv.CreateControl();
            foreach (string[] row in new[] { new[] { "1", "b" }, new[] { "2", "c" }, new[] { "3", "a" } })
                lv.Items.Add(new ListViewItem(row));

            // Column 1 holds b, c, a for rows 1, 2, 3, so ascending order a, b, c leaves the rows
            // as 3, 1, 2.
            lv.ListViewItemSorter = new ListViewItemComparer(1, SortOrder.Ascending);
            lv.Sort();
            Assert.Equal(new[] { "3", "1", "2" }, new[] { lv.Items[0].Text, lv.Items[1].Text, lv.Items[2].Text });

            // Descending order c, b, a on the same column gives 2, 1, 3.
            lv.ListViewItemSorter = new ListViewItemComparer(1, SortOrder.Descending);
            lv.Sort();
            Assert.Equal(new[] { "2", "1", "3" }, new[] { lv.Items[0].Text, lv.Items[1].Text, lv.Items[2].Text });
        }

        [Fact]
        public void Convert_ToInt32_KeepsLargeIndexesAndGivesZeroForText()
        {
            CommonClass common = new CommonClass();
            // 40000 is above 32767, the largest 16-bit value, so the full 32-bit value must come
            // back; text that is not a number gives 0 and no exception.
            Assert.Equal(40000, common.Convert_ToInt32("40000"));
            Assert.Equal(0, common.Convert_ToInt32("abc"));
        }

        [Fact]
        public void DBInformation_IsBuiltFromTheRegistryValues()
        {
            CommonClass common = new CommonClass();
            // The expected string puts TestEnv.Port after the host, separated by a comma, which is
            // SQL Server's host,port form.
            Assert.Equal(string.Format("Data Source=127.0.0.1,{0};Initial Catalog=ILIGHT;User ID=sa;Password=ilight;", TestEnv.Port),
                common.DBInformation());
        }

        [Fact]
        public void GSaveRegistry_IsReadBackAndRunModeIsTheClTypeSlot()
        {
            // The current value is read first so it can be written back at the end.
            string old = RegistryClass.Real_GGetRegistryKey((int)RegistryClass.Ilancemode.RUNMODE);
            RegistryClass.GSaveRegistry((int)RegistryClass.Ilancemode.RUNMODE, "2");
            // Reading through eCL_TYPE returns what was saved under RUNMODE, so both enum members
            // name the same registry slot.
            Assert.Equal("2", RegistryClass.GGetRegistryKey((int)eCL_KEY.eCL_TYPE));
            Assert.Equal("2", RegistryClass.Real_GGetRegistryKey((int)RegistryClass.Ilancemode.RUNMODE));
            RegistryClass.GSaveRegistry((int)RegistryClass.Ilancemode.RUNMODE, old);
        }
    }
}
