// Example use of TRXmodule: sends a command to a distribution box (the wake-up SMS to the SMS daemon,
// the command file in the install folder's REQ folder, a TRXEvent row) and parses a received telegram.
using System;
using System.Text;

using TRXmodule;

namespace TRXExample
{
    static class Program
    {
        static void Main()
        {
            Console.OutputEncoding = new UTF8Encoding(false);
            RxDataFormat rx = new RxDataFormat();
            ForControlProc control = new ForControlProc();
            control.OnDisplayText += Console.WriteLine;

            // Box 12 of company 7, reached on the CDMA number 01012345678: a B-type command
            // (command 3, wait 5) built by BTypeFormat.
            string data = rx.BTypeFormat("12", "", "", 3, 5, "7");
            control.CommandSendProcess_CB(true, 'G', "01012345678", "12", data, "B", "7", "분전함", "분전함 B3 명령");

            // A received telegram, field by field as ReadRxData reads it.
            string telegram = "G" + "20240305090702" + "007" + "00012" + "010123456789" + "A"   // start, date, company, box id, CDMA, CMD
                + new string('0', 167)                          // Area .. DJEVENT (fixed-width fields)
                + "02" + "00" + "00" + "00" + "00" + "00" + "00" + "01"   // DJSCAN: status count of each of the 8 lines
                + "T" + "003"                                   // four characters the parser skips
                + "1" + "0" + "A" + "5"                         // line 1: two entries; 'A' has bit 0x40 set, so '5' is its DC value
                + "0" + "0"                                     // line 8: one entry
                + "\r\n";
            Console.WriteLine("ReadRxData: {0}", rx.ReadRxData(telegram));
            Console.WriteLine("box {0}, CDMA {1}, CMD {2}", rx.RxFormatArray.CB_ID, rx.RxFormatArray.CDMA, rx.RxFormatArray.CMD);
            for (int i = 0; i < 8; i++)
                if (rx.RxFormatArray.DJSCAN_STATUS[i] != null)
                    Console.WriteLine("line {0}: {1}", i + 1, String.Join(" ", rx.RxFormatArray.DJSCAN_STATUS[i]));
        }
    }
}
