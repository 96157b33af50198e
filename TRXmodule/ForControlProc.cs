/*
 * Sends control commands to field units along two paths: an optional SMS wake-up text and a
 * command file written to a request folder. Each public CommandSendProcess_* method first sends
 * the SMS when mode is true, using TTypeFormat or BSL_TTypeFormat for the body and the SMS_Control
 * instance to send it. It then calls TCP_SendData regardless of whether the SMS step ran or
 * reported failure. Progress text goes out through the OnDisplayText event, and each command file
 * that is written is then logged through TRX_Control.
 */
using System;
using System.Text;
using System.Net.Sockets;

using System.Windows.Forms;
using selreTecDB_Proc;
using System.IO;
using CommonFunction;

using selretec;

namespace TRXmodule
{
    public class ForControlProc
    {
        /// <summary>
        /// Subscribers receive readable progress lines. Every raise is guarded by a null check, so
        /// with no subscriber the messages are dropped.
        /// </summary>
        public delegate void DisplayText(string text);
        public event DisplayText OnDisplayText;

        CommonClass COMMONMODULE = new CommonClass();
        TRX_Control TRXControl = new TRX_Control();
        SMS_Control SMSPROC = new SMS_Control();

        /// <summary>
        /// Distribution-box path: the SMS is sent only when mode is true and SMS_SendDecision
        /// agrees, and the command file follows. company is padded to three digits here and again
        /// downstream; PadLeft leaves a three-character string unchanged and never cuts a longer
        /// one.
        /// </summary>
        public void CommandSendProcess_CB(bool mode, Char startByte, string cdmatel, string cb_id, string data, string cmd, string company, string srvType, string cmdstring)
        {
            if (mode) //분전함 정송관련
            {
                if (SMS_SendDecision(srvType, cb_id))
                {
                    T_TYpeCMDProc(startByte, cdmatel, cb_id, data, cmd, company.PadLeft(3, '0'));
                }
            }
            TCP_SendData(srvType, data, cb_id, cmd, cmdstring);
        }

        /// <summary>
        /// Same flow as CommandSendProcess_CB. The SMS body and the "가로등" gateway type are
        /// identical; only the wording of the display messages in C2V_T_TYpeCMDProc differs.
        /// </summary>
        public void CommandSendProcess_C2V(bool mode, Char startByte, string cdmatel, string cb_id, string data, string cmd, string company, string srvType, string cmdstring)
        {
            if (mode) //분전함 정송관련
            {
                if (SMS_SendDecision(srvType, cb_id))
                {
                    C2V_T_TYpeCMDProc(startByte, cdmatel, cb_id, data, cmd, company.PadLeft(3, '0'));
                }
            }
            TCP_SendData(srvType, data, cb_id, cmd, cmdstring);
        }

        /// <summary>
        /// Relay path: g_id and r_id both go into the SMS body, but only r_id is used for the send
        /// decision, the command file name and the event log.
        /// </summary>
        public void CommandSendProcess_Relay(bool mode, Char startByte, string cdmatel, string g_id, string r_id, string data, string cmd, string company, string srvType, string cmdstring)
        {
            if (mode) //중계ㄹ 정송관련
            {
                if (SMS_SendDecision(srvType, r_id))
                {
                    BSL_T_TYpeCMDProc(startByte, cdmatel, g_id, r_id, data, cmd, company.PadLeft(3, '0'));

                }
            }
            TCP_SendData(srvType, data, r_id, cmd, cmdstring);
        }

        /// <summary>
        /// Builds the text with TTypeFormat and sends it to cdmatel under gateway type "가로등". The
        /// boolean result of SMS_SendData only chooses which display message is raised.
        /// </summary>
        void T_TYpeCMDProc(Char startByte, string cdmatel, string cb_id, string data, string cmd, string company)
        {
            string tmpstring = TTypeFormat(startByte, cb_id, company.PadLeft(3, '0'));

            if (SMSPROC.SMS_SendData("가로등", cdmatel, "System", tmpstring, "System"))
            {
                if (OnDisplayText != null)
                    OnDisplayText(String.Format("분전함[{0}]에 접속요청 SMS를 발송", cb_id));
            }
            else
            {
                if (OnDisplayText != null)
                    OnDisplayText(String.Format("분전함[{0}]에 접속요청 SMS를 발송실패", cb_id));
            }
        }

        /// <summary>
        /// Works like T_TYpeCMDProc but uses BSL_TTypeFormat with the group and relay ids and sends
        /// under "보안등". Example: g_id "3" and r_id "45" produce "030045" in the place where the
        /// distribution-box format puts its five-digit id.
        /// </summary>
        void BSL_T_TYpeCMDProc(Char startByte, string cdmatel, string g_id, string r_id, string data, string cmd, string company)
        {
            string tmpstring = BSL_TTypeFormat(startByte, g_id, r_id, company.PadLeft(3, '0'));

            if (SMSPROC.SMS_SendData("보안등", cdmatel, "System", tmpstring, "System"))
            {
                if (OnDisplayText != null)
                    OnDisplayText(String.Format("중계기[{0}]에 접속요청 SMS를 발송", r_id));
            }
            else
            {
                if (OnDisplayText != null)
                    OnDisplayText(String.Format("중계기[{0}]에 접속요청 SMS를 발송실패", r_id));
            }
        }

        void C2V_T_TYpeCMDProc(Char startByte, string cdmatel, string cb_id, string data, string cmd, string company)
        {
            string tmpstring = TTypeFormat(startByte, cb_id, company.PadLeft(3, '0'));

            if (SMSPROC.SMS_SendData("가로등", cdmatel, "System", tmpstring, "System"))
            {
                if (OnDisplayText != null)
                    OnDisplayText(String.Format("가로등중계기[{0}]에 접속요청 SMS를 발송", cb_id));
            }
            else
            {
                if (OnDisplayText != null)
                    OnDisplayText(String.Format("가로등중계기[{0}]에 접속요청 SMS를 발송실패", cb_id));
            }
        }
        /// <summary>
        /// SMS전송여부 확인
        /// </summary>
        /// <param name="srvType">서비스타입</param>
        /// <param name="id">아이디</param>
        /// <returns>무조건 True리턴</returns>
        bool SMS_SendDecision(string srvType, string id)
        {
            return true;
        }

        void TCP_SendData(string srvType, string tx_data, string id, string cmd, string cmdstring)
        {
            try
            {
                if (!string.IsNullOrEmpty(tx_data))
                {   //TC<CBID>X.CMD , TR<RID>X.CMD
                    string platform = "";
                    string cmdtemp = cmd;
                    // The command characters "]", "<" and ">" become X, Y and Z in the file name,
                    // since '<' and '>' are not allowed in Windows file names. Any other cmd is
                    // used unchanged.
                    if (cmd == "]") cmdtemp = "X";
                    else if (cmd == "<") cmdtemp = "Y";
                    else if (cmd == ">") cmdtemp = "Z";
                    //CtoV
                    if (srvType.Equals("분전함"))
                    {//"C"
                        srvType = "C";
                        platform = "가로등";
                    }
                    else if (srvType.Equals("CTOV"))
                    {//"V"
                        srvType = "v";//컨버터는 소문자 
                        platform = "가로등";
                    }
                    else
                    {//"R"
                        // Every srvType other than "분전함" and "CTOV", including unknown values, is
                        // treated as a relay.
                        srvType = "R";
                        platform = "보안등";
                    }

                    string file_Name = String.Format("{0}\\{1}{2}{3}_{4}.CMD",
                                                            COMMONMODULE.GetInstallDirectory() + COMMONMODULE.REQ_PATH,
                                                            srvType,
                                                            id.PadLeft(5, '0'),
                                                            cmdtemp,
                                                            DateTime.Now.ToFileTime().ToString()
                        );
                    File.WriteAllText(file_Name, tx_data);
                    if (OnDisplayText != null)
                        OnDisplayText(String.Format("명령어[{0}]를 송신 ", cmdstring));

                    string ldb_id = String.Format("{0}{1}", srvType, id);
                    TRXControl.InsertDB_TRX_Event(platform, "서버", ldb_id, cmdstring);
                }
            }
            catch (Exception err)
            { CommonClass.MessageBox_Show(err.ToString()); }
        }

        /// <summary>
        /// SMS body for a distribution box: the start byte, the registry TypeNo with its dots
        /// removed, PostNo padded to 5, company padded to 3, cb_id padded to 5, then 'T' and CRLF.
        /// Example: company "7" and cb_id "12" contribute "007" and "00012". Over-long values are
        /// not shortened, so they widen the text and shift what follows.
        /// </summary>
        public string TTypeFormat(Char STARTBYTE, string cb_id, string company)
        {
            string co_code = RegistryClass.GGetRegistryKey((int)RegistryClass.Ilancemode.TypeNo).Replace(".", "");
            string post = RegistryClass.GGetRegistryKey((int)RegistryClass.Ilancemode.PostNo);

            StringBuilder bu = new StringBuilder();
            bu.Append(STARTBYTE);
            bu.Append(co_code);
            bu.Append(post.PadLeft(5, '0'));
            bu.Append(company.PadLeft(3, '0'));
            bu.Append(cb_id.PadLeft(5, '0'));
            bu.Append('T');
            bu.Append('\r');
            bu.Append('\n');

            return bu.ToString();
        }

        public string BSL_TTypeFormat(Char STARTBYTE, string g_id, string r_id, string company)
        {
            string co_code = RegistryClass.GGetRegistryKey((int)RegistryClass.Ilancemode.TypeNo).Replace(".", "");
            string post = RegistryClass.GGetRegistryKey((int)RegistryClass.Ilancemode.PostNo);

            StringBuilder bu = new StringBuilder();
            bu.Append(STARTBYTE);
            bu.Append(co_code);
            bu.Append(post.PadLeft(5, '0'));
            bu.Append(company.PadLeft(3, '0'));
            bu.Append(g_id.PadLeft(2, '0'));
            bu.Append(r_id.PadLeft(4, '0'));
            bu.Append('T');
            bu.Append('\r');
            bu.Append('\n');

            return bu.ToString();
        }
    }
}
