/*
 * Declares two private enums nested in the form, each naming positions from Index to Event_Memo
 * with implicit values counting up from zero.
 */
using System;
using System.Windows.Forms;

using CommonFunction;

namespace EventProc
{
    public partial class EventProcMain : Form
    {
        private enum DisplayEvent_BSL
        {
            Index,
            Event_Type,
            Event_Time,
            RELAY_ID,
            SPOLE_ID,
            Event_Memo,
        }

        /// <summary>
        /// Has one ID member where DisplayEvent_BSL has two, so Event_Memo is 4 here instead of 5.
        /// </summary>
        private enum DisplayEvent_CB
        {
            Index,
            Event_Type,
            Event_Time,
            CB_ID,
            Event_Memo,
        }
    }
}
