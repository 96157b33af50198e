/*
 * Checks the selreTecDB wrapper against the test database: each test opens a connection, runs one
 * insert, update, delete or select command, closes it, then reads the rows back through
 * selreTecDB_DisplayList into a ListView. The single-statement commands report success as an empty
 * string and failure as error text. The Multi commands need no open call and return a row count,
 * or -1 when refused. The constructor empties SMS_Message before each test, so the row counts
 * checked here come only from that test's own inserts.
 */
using System.Linq;
using System.Windows.Forms;
using CommonFunction;
using selreTecDB_Proc;
using Xunit;

namespace Tests
{
    public class SelreTecDBTests
    {
        /// <summary>
        /// xUnit builds a new class instance for each Fact, so each test gets its own wrapper.
        /// </summary>
        readonly selreTecDB db = new selreTecDB();

        public SelreTecDBTests()
        {
            // Start must come first: touching TestEnv runs its static constructor, which writes
            // the registry and launches the database server.
            TestEnv.Start();
            TestEnv.Clear("SMS_Message");
            db.selreTecDB_InitDatabase = new CommonClass().DBInformation();
        }

        /// <summary>
        /// Reads the rows matching where into a fresh ListView, so SubItems[1] is Event01, [2] idx
        /// and [3] Message; an empty where reads the whole table.
        /// </summary>
        ListView Select(string where)
        {
            ListView lv = new ListView();
            db.selreTecDB_OpenDatabase();
            db.selreTecDB_SelectCommand("SMS_Message", "Type,Event01,idx,Message", where);
            db.selreTecDB_DisplayList(lv, 0);
            db.selreTecDB_CloseDatabase();
            return lv;
        }

        [Fact]
        public void InsertUpdateDelete_AreSeenByTheNextSelect()
        {
            db.selreTecDB_OpenDatabase();
            // The bare True and False are expected to be stored as bit values; the empty returned
            // string means the insert succeeded.
            Assert.Equal("", db.selreTecDB_InsertCommand("SMS_Message", "Type,Event01,Event02", "'가로등', True, False"));
            Assert.Equal("", db.selreTecDB_InsertCommand("SMS_Message", "Type,Event01,Message", "'보안등', False, 'True 또는 False'"));
            db.selreTecDB_CloseDatabase();
            // Only the bare words become 1 and 0: quoted text is stored as written.
            Assert.Equal("True 또는 False", Select("Type = '보안등'").Items[0].SubItems[3].Text);

            ListView lv = Select("Type = '가로등'");
            Assert.Single(lv.Items);
            ListViewItem row = lv.Items[0];
            Assert.Equal("가로등", row.Text);
            // A true Event01 is shown in the list as T.
            Assert.Equal("T", row.SubItems[1].Text);
            // idx is assigned by the database, so only its sign is checked.
            Assert.True(int.Parse(row.SubItems[2].Text) > 0);
            // Message was not inserted, and the missing value shows as an empty string.
            Assert.Equal("", row.SubItems[3].Text);

            db.selreTecDB_OpenDatabase();
            Assert.Equal("", db.selreTecDB_UpdateCommand("SMS_Message", "Message = '점검'", "Type = '가로등'"));
            Assert.Equal("", db.selreTecDB_DeleteCommand("SMS_Message", "Type = '보안등'"));
            db.selreTecDB_CloseDatabase();

            // After the update and delete, only the 가로등 row should remain, now carrying the new
            // message.
            lv = Select("");
            Assert.Single(lv.Items);
            Assert.Equal("점검", lv.Items[0].SubItems[3].Text);
        }

        [Fact]
        public void MultiCommands_ReturnTheRowCount_AndDeleteWithoutWhereIsRefused()
        {
            TestEnv.Exec("INSERT INTO SMS_Message (Type, Event01) VALUES (@p0, @p1)", "A", true);
            TestEnv.Exec("INSERT INTO SMS_Message (Type, Event01) VALUES (@p0, @p1)", "B", true);

            // Both rows match Event01 = True, so the update reports 2.
            Assert.Equal(2, db.MultiUpdateCommand("SMS_Message", "Event01 = False", "Event01 = True"));
            Assert.Equal("F", Select("Type = 'A'").Items[0].SubItems[1].Text);
            // An empty where is refused with -1 and deletes nothing; the next call removes only A,
            // which leaves one row.
            Assert.Equal(-1, db.MultiDeleteCommand("SMS_Message", ""));
            Assert.Equal(1, db.MultiDeleteCommand("SMS_Message", "Type = 'A'"));
            Assert.Single(Select("").Items);
        }

        [Fact]
        public void ParameterizedInsert_KeepsQuotesAndTypes()
        {
            // Bound parameters skip the wrapper's quoting, so the apostrophe and the bit value are
            // stored unchanged.
            TestEnv.Exec("INSERT INTO SMS_Message (Type, Message, Event03) VALUES (@p0, @p1, @p2)", "가로등", "it's 1", true);

            ListViewItem row = Select("Event03 = True").Items[0];
            Assert.Equal("it's 1", row.SubItems[3].Text);
        }

        [Fact]
        public void PagedSelect_GivesTheRowsAfterTheSkippedOnes()
        {
            for (int i = 1; i <= 5; i++) TestEnv.Exec("INSERT INTO SMS_Message (Type) VALUES (@p0)", "T" + i);

            ListView lv = new ListView();
            db.selreTecDB_OpenDatabase();
            // Filtering out T3 and sorting descending gives T5, T4, T2, T1; the two numbers are
            // expected to pick the middle pair T4, T2.
            Assert.Equal("", db.selreTecDB_SelectCommand("SMS_Message", 2, 2, "Type", "Type <> 'T3'", "Type DESC"));
            db.selreTecDB_DisplayList(lv, 0);
            db.selreTecDB_CloseDatabase();
            Assert.Equal(new[] { "T4", "T2" }, lv.Items.Cast<ListViewItem>().Select(i => i.Text));
        }

        [Fact]
        public void MakeDBFieldFormat_WritesNumbersWhole()
        {
            // Numbers keep a leading space and come out without a decimal part. False as the third
            // argument adds the trailing comma; true leaves it off.
            Assert.Equal(" 40000,", db.MakeDBFieldFormat("40000", false, false));
            Assert.Equal(" 2.5", db.MakeDBFieldFormat("2.5", false, true));
            // True as the second argument quotes the text and doubles its apostrophe.
            Assert.Equal("'it''s'", db.MakeDBFieldFormat("it's", true, true));
        }

        [Fact]
        public void FailingStatement_GivesItsErrorText()
        {
            db.selreTecDB_OpenDatabase();
            // The select fails on the unknown table, and the returned error text names it.
            string err = db.selreTecDB_SelectCommand("NoSuchTable", "*", "");
            db.selreTecDB_CloseDatabase();

            Assert.Contains("NoSuchTable", err);
        }
    }
}
