/*
 * Checks TRXmodule's sending and parsing. A UDP listener on the loopback SMS-service port catches
 * what the send methods emit. The REQ directory, the TRXEvent and SMSList tables and the
 * OnDisplayText callback show what else each send leaves behind. RxDataFormat tests feed
 * fixed-width received strings, built from one shared header and body, and check the parsed
 * fields, including the variable scan section and the end marker. They also check the B-type frame
 * built for sending.
 */
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Text.RegularExpressions;
using selretec;
using TRXmodule;
using Xunit;

namespace Tests
{
    /// <summary>Receives what IPC_PROCESS.IPC_DataTX sends to the SMS daemon (the eSMSSVR port).</summary>
    sealed class TRXmoduleSmsPort : System.IDisposable
    {
        /// <summary>
        /// Binds IPC_BASE_PORT plus the eSMSSVR value on loopback, the port the sends are expected
        /// to reach; binding throws if another socket holds it.
        /// </summary>
        readonly UdpClient udp = new UdpClient(new IPEndPoint(IPAddress.Loopback,
            CommonFunction.IPC_PROCESS.IPC_BASE_PORT + (int)CommonFunction.IPC_PROCESS.IPC_SERVICE_TYPE.eSMSSVR));

        /// <summary>
        /// The three-second timeout makes Receive throw instead of hanging when nothing arrives.
        /// </summary>
        public TRXmoduleSmsPort() { udp.Client.ReceiveTimeout = 3000; }

        public string Receive()
        {
            IPEndPoint from = null;
            // Each datagram holds one message, decoded as UTF-8.
            return Encoding.UTF8.GetString(udp.Receive(ref from));
        }

        /// <summary>
        /// Waits 300 ms for late datagrams, then returns the queued byte count; 0 means nothing
        /// arrived.
        /// </summary>
        public int Pending() { System.Threading.Thread.Sleep(300); return udp.Available; }

        public void Dispose() { udp.Close(); }
    }

    public class TRXmoduleSendTests
    {
        public TRXmoduleSendTests() { TestEnv.Start(); }

        /// <summary>
        /// Request files go under the install directory written into the test registry.
        /// </summary>
        static string ReqDir { get { return Path.Combine(TestEnv.InstallDir, "REQ"); } }

        [Fact]
        public void InsertDB_TRX_Event_WritesOneRowWithParameters()
        {
            TestEnv.Clear("TRXEvent");
            // The arguments are expected in Event_Type, From_ID, To_ID and CMD; the apostrophe in
            // the command checks that they are bound as parameters.
            new TRX_Control().InsertDB_TRX_Event("보안등", "서버", "R7", "점등 'A'");

            List<string[]> rows = TestEnv.Query("SELECT Event_Time, Event_Type, From_ID, To_ID, CMD FROM TRXEvent");
            Assert.Single(rows);
            // Event_Time is expected as text in yyyy-MM-dd HH:mm:ss form.
            Assert.Matches(new Regex(@"^\d{4}-\d{2}-\d{2} \d{2}:\d{2}:\d{2}$"), rows[0][0]);
            Assert.Equal(new[] { "보안등", "서버", "R7", "점등 'A'" }, rows[0].Skip(1).ToArray());
        }

        [Fact]
        public void CommandSendProcess_CB_SendsSmsWritesFileAndLogs()
        {
            TestEnv.Clear("TRXEvent", "SMSList");
            // Emptied so that the single-file check below finds only this send's request.
            foreach (string f in Directory.GetFiles(ReqDir)) File.Delete(f);
            ForControlProc control = new ForControlProc();
            List<string> shown = new List<string>();
            control.OnDisplayText += shown.Add;
            // Set in the in-memory buffer. The expected message reads G, then 12 from TypeNo
            // without its dot, 00345 from PostNo, 007, 00012 for box 12, T and CRLF.
            RegistryClass.REG_BUFF[(int)RegistryClass.Ilancemode.TypeNo] = "1.2";
            RegistryClass.REG_BUFF[(int)RegistryClass.Ilancemode.PostNo] = "345";

            using (TRXmoduleSmsPort sms = new TRXmoduleSmsPort())
            {
                // With true as the first argument an SMS is sent, addressed by prefixing the
                // number and a comma.
                control.CommandSendProcess_CB(true, 'G', "01012345678", "12", "DATA", "]", "7", "분전함", "점등");
                Assert.Equal("01012345678,G120034500700012T\r\n", sms.Receive());
            }

            string file = Directory.GetFiles(ReqDir).Single();
            // The file name holds C, the box id in five digits and X, the letter the ] argument is
            // expected to become.
            Assert.StartsWith("C00012X_", Path.GetFileName(file));
            Assert.Equal("DATA", File.ReadAllText(file));
            // The event row names the target C12 and logs the type 가로등, not the 분전함 that was
            // passed.
            Assert.Equal(new[] { "가로등", "서버", "C12", "점등" }, TestEnv.Query("SELECT Event_Type, From_ID, To_ID, CMD FROM TRXEvent").Single());
            // SMSList keeps the message without the phone number.
            Assert.Equal(new[] { "가로등", "System", "G120034500700012T\r\n", "System" },
                TestEnv.Query("SELECT TXUser, SMS_Type, SMS_Content, SMS_Users FROM SMSList").Single());
            // Two display lines in order: the SMS notice, then the command notice with its
            // trailing space.
            Assert.Equal(new[] { "분전함[12]에 접속요청 SMS를 발송", "명령어[점등]를 송신 " }, shown);
        }

        [Fact]
        public void CommandSendProcess_C2VAndRelay_UseTheirPrefixesAndNoSmsWithoutMode()
        {
            TestEnv.Clear("TRXEvent");
            foreach (string f in Directory.GetFiles(ReqDir)) File.Delete(f);
            ForControlProc control = new ForControlProc();
            List<string> shown = new List<string>();
            control.OnDisplayText += shown.Add;

            using (TRXmoduleSmsPort sms = new TRXmoduleSmsPort())
            {
                control.CommandSendProcess_C2V(true, 'G', "0101", "12", "V", "<", "7", "CTOV", "C2V");
                // Each message is received before the next send, so every datagram can be matched
                // to its call.
                Assert.Equal("0101,G0000000700012T\r\n", sms.Receive());
                control.CommandSendProcess_Relay(true, 'G', "0102", "3", "45", "R", ">", "7", "보안등", "릴레이");
                Assert.Equal("0102,G00000007030045T\r\n", sms.Receive());
                // False skips the SMS, so nothing may be queued, yet the file and event row are
                // still written.
                control.CommandSendProcess_CB(false, 'G', "0103", "9", "N", "A", "7", "분전함", "무SMS");
                Assert.Equal(0, sms.Pending());
            }

            // Ordinal sorting puts uppercase C and R before lowercase v. C2V files start with v
            // and box 00012, relay files with R and relay 00045; the < and > arguments are
            // expected to become Y and Z.
            Assert.Equal(new[] { "C00009A_", "R00045Z_", "v00012Y_" },
                Directory.GetFiles(ReqDir).Select(f => Path.GetFileName(f).Substring(0, 8)).OrderBy(n => n, System.StringComparer.Ordinal).ToArray());
            // Ordered by [Index], the rows follow the three calls; C2V logs v12, the relay R45 and
            // the box C9.
            Assert.Equal(new[] { "가로등 v12 C2V", "보안등 R45 릴레이", "가로등 C9 무SMS" },
                TestEnv.Query("SELECT Event_Type, To_ID, CMD FROM TRXEvent ORDER BY [Index]").Select(r => string.Join(" ", r)).ToArray());
            Assert.Contains("가로등중계기[12]에 접속요청 SMS를 발송", shown);
            Assert.Contains("중계기[45]에 접속요청 SMS를 발송", shown);
        }

        [Fact]
        public void SMS_SendData_GoesToEachNumberGiven()
        {
            TestEnv.Clear("SMSList");
            using (TRXmoduleSmsPort sms = new TRXmoduleSmsPort())
            {
                // Each comma-separated number gets its own datagram, but the whole send makes one
                // SMSList row.
                Assert.True(new SMS_Control().SMS_SendData("보안등", "0101,0102", "Trans", "msg", "TRX"));
                Assert.Equal(new[] { "0101,msg", "0102,msg" }, new[] { sms.Receive(), sms.Receive() });
            }
            Assert.Equal(new[] { "보안등", "Trans", "msg", "TRX" },
                TestEnv.Query("SELECT TXUser, SMS_Type, SMS_Content, SMS_Users FROM SMSList").Single());
        }

        [Fact]
        public void SMS_SendData_WithFlagsGoesToTheUsersTheFlagsPick()
        {
            TestEnv.Clear("SMSList", "SMS_Message");
            TestEnv.Exec("INSERT INTO SMS_Message (Type, UserList, Event01, Event02) VALUES (@p0, @p1, @p2, @p3)", "A", "kim,0101", true, false);
            // B's list ends with a separator, which adds no user.
            TestEnv.Exec("INSERT INTO SMS_Message (Type, UserList, Event01, Event02) VALUES (@p0, @p1, @p2, @p3)", "B", "park,0103!choi,0104!", false, true);

            using (TRXmoduleSmsPort sms = new TRXmoduleSmsPort())
            {
                // With the flags @,0,1 only row B's users are expected to receive; the Pending
                // check confirms A's number got nothing.
                new SMS_Control().SMS_SendData("가로등", "", "Event", "alarm", "@,0,1");
                Assert.Equal(new[] { "0103,alarm", "0104,alarm" }, new[] { sms.Receive(), sms.Receive() });
                Assert.Equal(0, sms.Pending());
            }
            // SMSList stores the receivers' names, joined by commas, rather than their numbers.
            Assert.Equal("park,choi", TestEnv.Query("SELECT SMS_Users FROM SMSList").Single()[0]);
        }
    }

    public class TRXmoduleRxDataFormatTests
    {
        public TRXmoduleRxDataFormatTests() { TestEnv.Start(); }

        /// <summary>
        /// Parsed as G, a 14-digit time, code 007, box id 00012, a 12-digit CDMA number and command
        /// A.
        /// </summary>
        const string Header = "G" + "20240305090702" + "007" + "00012" + "010123456789" + "A";

        // Area .. DJEVENT: Area 1, offsets and schedules (84), RXLEVEL, INVOLT, Relay..DOOR,
        // CBLINE_STATUS, CBLPWR and CBLNJ (56), DJEVENT.
        const string Body = "1" + "000000000000000000000000000000000000000000000000000000000000000000000000000000000000"
            + "087" + "220" + "10001" + "12000000"
            + "00000000000000000000000000000000000000000000000000000000" + "0000000";

        [Fact]
        public void ReadRxData_ReadsTheLayoutAndScanCountsOfZeroAndN()
        {
            RxDataFormat rx = new RxDataFormat();
            // Without the scan section and end marker the read fails.
            Assert.False(rx.ReadRxData(Header + Body));

            // Count 02 fills two entries in DJSCAN_STATUS[0], groups 1 to 6 stay null, the last
            // group gets one entry, and CRLF lands in endstring.
            Assert.True(rx.ReadRxData(Header + Body + "02" + "000000000000" + "01" + "T003" + "1929" + "09" + "\r\n"));
            RxDataFormat.RXFORMAT r = rx.RxFormatArray;
            Assert.Equal(new[] { "00012", "010123456789", "A", "1", "087", "220", "1", "2" },
                new[] { r.CB_ID, r.CDMA, r.CMD, r.Area, r.RXLEVEL, r.INVOLT, r.DOOR, r.CBLINE_STATUS[1] });
            Assert.Equal(new[] { "1,0", "2,0" }, r.DJSCAN_STATUS[0]);
            Assert.True(r.DJSCAN_STATUS.Skip(1).Take(6).All(s => s == null));
            Assert.Equal(new[] { "0,0" }, r.DJSCAN_STATUS[7]);
            Assert.Equal("\r\n", r.endstring);
        }

        [Fact]
        public void ReadRxData_ReadsTheDcValueWhenTheStatusHasBit0x40()
        {
            RxDataFormat rx = new RxDataFormat();
            Assert.True(rx.ReadRxData(Header + Body + "02" + "00000000000000" + "T002" + "A5" + "19" + "\r\n"));
            // An entry of 17,5 together with a CRLF endstring shows the extra value was read
            // without shifting the end marker.
            Assert.Equal(new[] { "17,5", "1,0" }, rx.RxFormatArray.DJSCAN_STATUS[0]);
            Assert.Equal("\r\n", rx.RxFormatArray.endstring);
        }

        [Fact]
        public void OtherLayouts_HeaderDefaultDimmerAndBType()
        {
            RxDataFormat rx = new RxDataFormat();
            Assert.Equal("A", rx.ReadRxData_HEADER(Header + "rest"));

            // The default layout keeps raw scan values without comma pairs, and endstring keeps
            // the \x02 before CRLF.
            Assert.True(rx.ReadRxData_Default(Header + "02000000000000" + "01" + "12" + "3" + "\x02\r\n"));
            Assert.Equal(new[] { "1", "2" }, rx.RxFormatArray.DJSCAN_STATUS[0]);
            Assert.Equal(new[] { "3" }, rx.RxFormatArray.DJSCAN_STATUS[7]);
            Assert.Equal("\x02\r\n", rx.RxFormatArray.endstring);

            // After the header come two 8-digit fields, a 4-digit field, and two 16-character runs
            // of eight 2-digit values filling dimmer1 and dimmer2.
            Assert.True(rx.ReadRxData_DimmerCfm(Header + "20240305" + "20240306" + "0000" + "1100000000000000" + "0000000000000022" + "\r\n"));
            Assert.Equal(new[] { "11", "22" }, new[] { rx.RxFormatArray.dimmer1[0], rx.RxFormatArray.dimmer2[7] });

            // The built frame is parsed back by TxData_HEADER, which must return the B type letter
            // and fill CO_CODE and CB_ID.
            string b = rx.BTypeFormat("12", "", "", 3, 5, "7");
            Assert.Equal("G00700012B30050333\r\n", b);
            Assert.Equal("B", rx.TxData_HEADER(b));
            Assert.Equal(new[] { "007", "00012" }, new[] { rx.RxFormatArray.CO_CODE, rx.RxFormatArray.CB_ID });
        }
    }
}
