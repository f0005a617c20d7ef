/*
 * Builds and sends SMS messages from a single compose form: template groups and their messages
 * feed the text box, a signature can be appended, and recipients come from typed numbers, the
 * address-book picker, a random-user service or an imported text or Excel file. Edits to the
 * content, signature or recipients rerun SmsCount and CheckCanSend, which keep the character and
 * billing counter and the send button's enabled state current. On send, Btn_Send_Click screens the
 * content for keywords, then SendMsg validates, de-duplicates and batches the numbers, checks
 * daily and monthly quotas, and submits each batch. The form fields fileName and PhoneNoList link
 * the import step and the batching step to the send loop.
 */
using System;
using System.Collections.Generic;
using System.Text.RegularExpressions;
using System.IO;
using System.Data;
using System.Windows.Forms;
using TELNERIO.BaseUI;
using TELNERIO;
using DevExpress.XtraEditors;
using CommonLIB;
using System.Runtime.InteropServices;
using System.Linq;
using Lanbefen.SMSProtal.Communication;
using System.Xml;
using System.Data.SqlClient;

namespace FendaFen
{
    public partial class SendMesg : SearchFrome
    {
        /// <summary>
        /// Batches of recipients for one send, each a comma-joined run of up to 200 numbers with a
        /// trailing comma; SendMsg clears and refills it on every send.
        /// </summary>
        List<string> PhoneNoList = new List<string>();

        /// <summary>
        /// Excel instance that BtOption_Click starts only to read its version.
        /// </summary>
        private Microsoft.Office.Interop.Excel.ApplicationClass excel;

        /// <summary>
        /// Path of the imported number file; an empty string means no file, which CheckCanSend
        /// treats like an empty number box.
        /// </summary>
        string fileName = "";

        /// <summary>
        /// Win32 lookup of a top-level window by title, used to find an already open record window.
        /// </summary>
        [DllImport("user32.dll ", EntryPoint = "FindWindow")]
        public static extern IntPtr FindWindow(string sClsName, string sTitle);

        /// <summary>
        /// Win32 call that brings an existing window to the front.
        /// </summary>
        [DllImport("user32.dll ", EntryPoint = "SetForegroundWindow")]
        private static extern bool SetForegroundWindow(IntPtr hWnd);

        /// <summary>
        /// Win32 call that changes a window's show state without waiting for it to respond.
        /// </summary>
        [DllImport("User32.dll ")]
        private static extern bool ShowWindowAsync(IntPtr hWnd, int cmdShow);

        //构造模板数据
        public SendMesg()
        {
            // Runs first because the two calls after it write into the grid and signature box it
            // creates.
            InitializeComponent();
            // Filling the template-group grid here means it is ready before Load runs.
            NoteGroupBind();
            // Setting SignCont.Text raises its EditValueChanged handler, so the counter is already
            // computed when the form opens.
            SigShow();
        }
        //绑定短信模板群组
        private void NoteGroupBind()
        {
            // Server-side template groups; the added Ty column marks every row with 1 so later
            // clicks know to fetch messages from the server.
            DataSet dataSet = Communication.CommGroup();
            if (dataSet != null && dataSet.Tables.Count != 0 && dataSet.Tables[0].Rows.Count != 0)
            {
                System.Data.DataColumn dateColum = new System.Data.DataColumn("Ty", Type.GetType("System.Int32"));//加一列让它显示由中心分配
                dateColum.DefaultValue = 1;
                dataSet.Tables[0].Columns.Add(dateColum);
            }
            // Local template groups owned by the current main phone; their Ty column defaults to
            // 2, meaning the messages live in the local CommonNoteBook table.
            string SQls = "select * from CommonNoteGroup where Owner=" + CommonFunctions.QuotedStr(SystemParams.Instance.MainPhone);
            DataSet ds = ClientDB.GetDataBySQL(SQls);
            if (ds != null && ds.Tables.Count != 0 && ds.Tables[0].Rows.Count != 0)
            {
                System.Data.DataColumn dateColum = new System.Data.DataColumn("Ty", Type.GetType("System.Int32"));//加一列让它显示由客户分配
                dateColum.DefaultValue = 2;
                ds.Tables[0].Columns.Add(dateColum);
            }
            // Merged table with the same three columns that the group grid and GridGroupData_Click
            // expect, whatever shape the two sources have.
            DataTable Gnew = new DataTable();
            DataColumn ID = new DataColumn("ID", Type.GetType("System.Int32"));
            DataColumn GROUPNAME = new DataColumn("GROUPNAME", Type.GetType("System.String"));
            DataColumn Ty = new DataColumn("Ty", Type.GetType("System.Int32"));
            Gnew.Columns.Add(ID);
            Gnew.Columns.Add(GROUPNAME);
            Gnew.Columns.Add(Ty);
            // The loop condition repeats the null and table checks, so a missing server result
            // simply adds no rows. Column positions 0, 2 and 5 are read as ID, name and Ty.
            for (int k = 0; dataSet != null && dataSet.Tables.Count != 0 && k < dataSet.Tables[0].Rows.Count; k++)//群组模板数据
            {
                // A group whose name equals this fixed string is left out of the list.
                if (dataSet.Tables[0].Rows[k][2].ToString().Trim() == "企业888888系统精彩惯用短消息")
                {
                    continue;
                }
                else
                {
                    DataRow dre = Gnew.NewRow();
                    dre["ID"] = dataSet.Tables[0].Rows[k][0].ToString();
                    dre["GROUPNAME"] = dataSet.Tables[0].Rows[k][2].ToString();
                    dre["Ty"] = dataSet.Tables[0].Rows[k][5].ToString();
                    Gnew.Rows.Add(dre);
                }
            }
            // Local rows are appended after the server rows, reading positions 0, 2 and 6 as ID,
            // name and Ty.
            for (int k = 0; k < ds.Tables[0].Rows.Count; k++)
            {
                DataRow dre = Gnew.NewRow();
                dre["ID"] = ds.Tables[0].Rows[k][0].ToString();
                dre["GROUPNAME"] = ds.Tables[0].Rows[k][2].ToString();
                dre["Ty"] = ds.Tables[0].Rows[k][6].ToString();
                Gnew.Rows.Add(dre);
            }
            // Named table bound to the group grid; its ID and Ty columns are what
            // GridGroupData_Click reads back.
            Gnew.TableName = "GtData";
            GridGroupData.DataSource = Gnew;
        }       

        //通过群组号码 绑定短信数据
        private void NetSen(int Grid,int Ty)
        {
            // For Ty 1, an empty server result empties the template list.
            if (Ty == 1)
            {
                // Ty 1 asks the server for the messages of group Grid; a null result or one with
                // no tables leaves the current list unchanged.
                DataSet da = Communication.CommSen(Grid);
                if (da != null && da.Tables.Count != 0)
                {
                    if (da.Tables[0].Rows.Count == 0)
                    {
                        DcDs.DataSource = null;
                        return;
                    }
                    // The table is renamed to Dcdata because the template grid's DataMember is set
                    // to that name, so it binds no rows under any other name.
                    da.Tables[0].TableName = "Dcdata";
                    DcDs.DataSource = da;
                }
            }
            else if (Ty == 2)
            {
                // Ty 2 reads local messages for group Grid owned by the main phone; CONTENT is the
                // column the grid shows and DcDs_Click reads. Any other Ty value changes nothing.
                string strc = "select CONTENT,ID from CommonNoteBook where Owner=" + CommonFunctions.QuotedStr(TELNERIO.SystemParams.Instance.MainPhone) + " and CommNoteId=" + Grid + " ";
                DataSet dsc = TELNERIO.ClientDB.GetDataBySQL(strc);
                dsc.Tables[0].TableName = "Dcdata";
                DcDs.DataSource = dsc;
            }
        }
        //保存签名
        private void SaveSig(string Set)
        {
            // Writes the signature into the Sign child of the root element of DeviceParams.xml in
            // the program's folder, then saves the whole file.
            XmlDocument xmldoc = new XmlDocument();           
            // With no resolver, loading does not fetch external DTDs or entities.
            xmldoc.XmlResolver = null;
            xmldoc.Load(CommonLIB.CommonFunctions.CurrentPath("DeviceParams.xml"));
            XmlNode xmlnode = xmldoc.DocumentElement;
            XmlNode xmlsign = xmlnode.SelectSingleNode("Sign");
            xmlsign.InnerText = Set;
            xmldoc.Save(CommonLIB.CommonFunctions.CurrentPath("DeviceParams.xml"));
        }
        //签名显示
        private void SigShow()
        {
            // Reads the same Sign element that SaveSig writes, so a signature typed once reappears
            // the next time the form opens.
            XmlDocument xmldoc = new XmlDocument();
            xmldoc.XmlResolver = null;
            xmldoc.Load(CommonLIB.CommonFunctions.CurrentPath("DeviceParams.xml"));
            XmlNode xmlnode = xmldoc.DocumentElement;
            XmlNode xmlsign = xmlnode.SelectSingleNode("Sign");
            SignCont.Text = xmlsign.InnerText.ToString();
        }
        //随机选取号码
        private bool Random()
        {
            // The result decides only whether the random-number checkbox is shown on load.
            bool isRtn = Communication.DxUser(SystemParams.Instance.MainPhone);
            if (isRtn)
            {
                return true;
            }
            else
            {
                return false;
            }
        }

        private void DxUser()
        {
            string mg = string.Empty;
             // Joins each returned DESTADDR with a trailing space and replaces the whole number
             // box with the result; a null result leaves the box unchanged.
             DataSet ds = Communication.RandomUser();
             if (ds == null)
             {
                 return;
             }
            for (int j = 0; j < ds.Tables[0].Rows.Count; j++)
            {
                mg = mg + ds.Tables[0].Rows[j]["DESTADDR"].ToString() + " ";
            }
            PhoneContent.Text = mg;
        }
        //短信条数
        private void SmsCount()
        {
            // SignCont.Enabled follows CheckSign.Checked through CheckSign_CheckedChanged, so this
            // branch matches whether GetContent appends the signature. The extra 2 counts the "--"
            // separator.
            if (SignCont.Enabled)
            {
                Tip_Title.Text = string.Format("短信内容({0}字)", SmsContent.Text.Length + 2 + SignCont.Text.Length);
                // Within the limit only the length is shown; over it, SmsItem overwrites the label
                // with the length plus the number of billed parts.
                if (SignCont.Text.Length + 2 + SmsContent.Text.Length > SystemParams.Instance.MsgMaxLen)
                {
                    SmsItem(SignCont.Text + "--" + SmsContent.Text);
                }
            }
            else
            {
                Tip_Title.Text = string.Format("短信内容({0}字)", SmsContent.Text.Length);
                if (SmsContent.Text.Length > SystemParams.Instance.MsgMaxLen)
                {
                    SmsItem(SmsContent.Text);
                }
            }
        }
        //获取短信内容
        private string GetContent()
        {
            // Text sent is the content, then "--" and the signature when CheckSign is checked; for
            // "Hi" with signature "Bob" it is "Hi--Bob".
            string result = SmsContent.Text;
            if (CheckSign.Checked)
                result += "--" + SignCont.Text;
            return result;
        }
        //确认点击按钮状态
        private bool CheckCanSend()
        {
            // Called after each edit to content, numbers or imported file. Returns true only when
            // there is content and either typed numbers or an imported file.
            string content = GetContent();
            if (content.Length == 0)
            {
                SetSendEnabled(false);
                return false;
            }
            // An imported file counts as a recipient source even when the number box is empty.
            if (PhoneContent.Text == "" && fileName == "")
            {
                SetSendEnabled(false);
                return false;
            }
            SetSendEnabled(true);
            return true;
        }
        //置发送按钮状态
        private void SetSendEnabled(bool isEnabled)
        {
            // Btn_Send is a PictureBox, so disabling it is what stops its Click handler from
            // firing.
            Btn_Send.Enabled = isEnabled;            
        }
        //短信条数++
        private void SmsItem(string Str)
        {
            // Parts are the length of Str divided by MsgMaxLen, rounded up. If MsgMaxLen were 70,
            // a 100-character text with no signature shows 100 characters in 2 parts, and 140
            // characters would still be 2.
            if (SignCont.Enabled)
            {
                Tip_Title.Text = string.Format("短信内容({0}字)【分{1}条计费】", SmsContent.Text.ToString().Length + SignCont.Text.Length + 2, Math.Ceiling((double)Str.Length / SystemParams.Instance.MsgMaxLen));
            }
            else
            {
                Tip_Title.Text = string.Format("短信内容({0}字)【分{1}条计费】", SmsContent.Text.ToString().Length, Math.Ceiling((double)Str.Length / SystemParams.Instance.MsgMaxLen));
            }
        }
        //短信内容改变
        private void SmsContent_EditValueChanged(object sender, EventArgs e)
        {
            SmsCount();
            CheckCanSend();
        }
        //短信模板-单击
        private void GridGroupData_Click(object sender, EventArgs e)
        {
            // Nothing selected means nothing to load; otherwise the first selected row decides the
            // group and its source.
            if (grdGrdata.SelectedRowsCount == 0)
            {
                return;
            }
            // ID and Ty come from the merged GtData table, and a Ty that is neither 1 nor 2 makes
            // NetSen do nothing.
            DataRow dr = grdGrdata.GetDataRow(grdGrdata.GetSelectedRows()[0]);
            int Grid = Convert.ToInt32(dr["ID"].ToString());
            int Ty = Convert.ToInt32(dr["Ty"].ToString());
            NetSen(Grid, Ty);
        }
        //用常用短信填充短信内容
        private void DcDs_Click(object sender, EventArgs e)
        {
            if (GridData.SelectedRowsCount == 0)
            {
                return;
            }
            DataRow dr = GridData.GetDataRow(GridData.GetSelectedRows()[0]);
            // Replacing the text with the chosen template also raises the content changed handler,
            // which refreshes the counter and send state.
            SmsContent.Text = dr["CONTENT"].ToString();
            SmsCount();
        }
        //签名信息改变
        private void CheckSign_CheckedChanged(object sender, EventArgs e)
        {
            // Enabling the box in step with the checkbox keeps SmsCount and GetContent agreeing on
            // whether the signature counts.
            SignCont.Enabled = CheckSign.Checked;
            SmsCount();
        }
        //签名值变化
        private void SignCont_EditValueChanged(object sender, EventArgs e)
        {
            SmsCount();
        }
        //签名
        private void SignCont_Leave(object sender, EventArgs e)
        {
            // The signature is written to disk each time focus leaves the box, whether or not it
            // changed.
            SaveSig(SignCont.Text);
        }
        //随机选取号码
        private void RandomCheck_CheckedChanged(object sender, EventArgs e)
        {
            // Checking fills the box with random numbers and unchecking empties it, discarding
            // anything typed or picked before.
            if (RandomCheck.Checked)
            {
                DxUser();
            }
            else
            {
                PhoneContent.Text = "";
            }                    
        }
        //调用接口，加载通讯录
        private void Addr_Btn_Click(object sender, EventArgs e)
        {           
            // The picker receives both data sets by reference and may change their rows; numbers
            // are only added when it returns OK.
            if (PickAddrBookForm.ShowPickAddrBook(ref dsAddrGroup, ref dsAddrBook) == DialogResult.OK)
            {
                LoadAddrData();
                CheckCanSend();
            }
        }

        private void LoadAddrData()
        {
            // Only rows whose FSelected is 1 are read; InitAddrData creates every row with 0, so
            // the call made at load adds nothing.
            dsAddrBook.Tables[0].DefaultView.RowFilter = "FSelected=1";
            DataView dvAddrBook = dsAddrBook.Tables[0].DefaultView;
            // temp starts with a comma: when the box is empty that comma is cut off, and otherwise
            // it separates the new numbers from the existing text. With box "123" and picks 456
            // and 789 the box becomes "123,456,789,".
            string temp = ",";
            if (dvAddrBook != null && dvAddrBook.Count != 0)
            {
                foreach (DataRowView item in dvAddrBook)
                {
                    // Numbers already in the box are skipped, matched against each number the box
                    // holds.
                    if(Array.IndexOf(PhoneContent.Text.Split(' ', ',', ';', '\t'), item["ClientPhone"].ToString())==-1)
                    temp += item["ClientPhone"].ToString() + ",";
                }                

                // A box holding only spaces counts as empty here, so the leading comma is dropped
                // and the new numbers follow those spaces.
                if(PhoneContent.Text.Trim()=="")
                {
                    PhoneContent.Text += temp.Substring(1);
                }
                else
                {
                    PhoneContent.Text += temp;
                }
            }
            dvAddrBook.Dispose();
        }

        private void InitAddrData()
        {
            // Every group row gets FSelected 0 so the picker starts with nothing selected.
            string sqlStr = "select 0 as FSelected, * from AddressGroup where UserMobile = {0}";
            sqlStr = string.Format(sqlStr, CommonFunctions.QuotedStr(SystemParams.Instance.MainPhone));
            dsAddrGroup = ClientDB.GetDataBySQL(sqlStr);

            // distinct removes repeated rows with the same group, name and phone.
            sqlStr = "select distinct 0 as FSelected, GroupSid, ClientName, ClientPhone from AddressBook where UserMobile = {0}";
            sqlStr = string.Format(sqlStr, CommonFunctions.QuotedStr(SystemParams.Instance.MainPhone));
            dsAddrBook = ClientDB.GetDataBySQL(sqlStr);
            // Renamed to dtData for the picker.
            dsAddrBook.Tables[0].TableName = "dtData";
        }

        //短信发送
        /// <summary>
        /// 短信发送
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Btn_Send_Click(object sender, EventArgs e)
        {
            //判断是否有是关键字
            string words = "";
            // Only SmsContent is checked for emptiness; a signature alone does not count as
            // content.
            if (SmsContent.Text != "")
            {
                // The keyword check runs on the half-width, trimmed text with signature; any
                // matched words come back in words, and an empty result lets the send go ahead.
                Communication.Sel_KeysWord(ToDBC(GetContent().Trim()), out words);
            if (words == "")
            {
                    if (!SendMsg())
                    {
                        return;
                    }
            }
            else	//对照字典表后,不是空的,那么就说明有关键字在表里，让他返回包含的字符串
            {
                SMSMsgBox.ShowMessage("此条短信存在如下关键字:\"" + words + "\",请修改关键字。");
                return;
            }
            }
            else
            {
                SMSMsgBox.ShowMessage("发送内容不能为空!");
                return;
            }
            // The form is cleared once a send went through, not when it stopped early for a quota,
            // a past schedule time, no valid numbers or an error.
            SendClear();
        }
        //短信发送
        private bool SendMsg()
        {

            // Content is converted to half-width once here, so every batch sends the same text
            // that passed the keyword check.
            string content = ToDBC(GetContent());
            string phones = PhoneContent.Text;
            // Numbers may be separated by spaces, commas, semicolons or tabs; empty pieces from
            // repeated separators are skipped silently.
            string[] phoneList = phones.Split(new char[] { ' ', ',', ';', '\t' });
            string fiterPhones = "";
            string temp = "";
            string filterStr = "";
            int filterNum = 0;
            // Batches from an earlier send are dropped before new ones are built.
            PhoneNoList.Clear();
            WaitingForm.ShowWaitingForm("正在解析发送号码，请稍后...");
            try
            {
                int phoneCount = 0;
                foreach (string phone in phoneList)
                {
                    if (phone.Length <= 20 && phone != "" && Regex.IsMatch(phone.Trim(), "^[0-9]*$"))
                    {
                        // Numbers are de-duplicated only while phoneCount is at most 1000. Past
                        // that, every valid number is accepted without the lookup. The lookup
                        // matches whole entries of the comma-separated fiterPhones.
                        if (phoneCount > 1000 || ("," + fiterPhones).IndexOf("," + phone + ",") == -1)
                        {
                            // temp is pushed as a batch before the number that would be the 201st,
                            // 401st and so on. For 450 valid numbers the batches hold 200, 200 and
                            // 50 numbers.
                            if (phoneCount % 200 == 0 && temp != "")
                            {
                                PhoneNoList.Add(temp);
                                temp = "";
                            }

                            phoneCount++;
                            fiterPhones = fiterPhones + phone + ",";
                            temp = temp + phone + ",";
                        }
                        else
                        {
                            filterStr = filterStr + phone + ",";
                            filterNum++;
                        }
                    }
                    else if (phone != "")
                    {
                        filterStr = filterStr + phone + ",";
                        filterNum++;
                    }
                }

                // File numbers are added after the typed ones and go through the same checks,
                // counters and batching, so a number in both places is sent once while
                // de-duplication applies.
                if (fileName.Trim() != "" && File.Exists(fileName))
                {
                    // The format comes from the extension: .xls and .xlsx are read as Excel, and
                    // any other extension is read as plain text with one number per line.
                    if (Path.GetExtension(fileName).ToLower() == ".xls")
                    {
                        DataSet ds = My_Excel.LoadDataFormExcel(fileName, Excel.Excel2003);
                        int count = ds.Tables[0].Rows.Count;
                        if (ds.Tables.Count > 0)
                        {
                            foreach (DataRow dr in ds.Tables[0].Rows)
                            {
                                // Only the first column of the first sheet's rows is read as a
                                // phone number.
                                string phone = dr[0].ToString().Trim();
                                if (phone.Length <= 20 && phone != "" && Regex.IsMatch(phone.Trim(), "^[0-9]*$"))
                                {
                                    if (phoneCount > 1000 || ("," + fiterPhones).IndexOf("," + phone + ",") == -1)
                                    {
                                        if (phoneCount % 200 == 0 && temp != "")
                                        {
                                            PhoneNoList.Add(temp);
                                            temp = "";
                                        }

                                        phoneCount++;
                                        fiterPhones = fiterPhones + phone + ",";
                                        temp = temp + phone + ",";
                                    }
                                    else
                                    {
                                        filterStr = filterStr + phone + ",";
                                        filterNum++;
                                    }
                                }
                                else if (phone != "")
                                {
                                    filterStr = filterStr + phone + ",";
                                    filterNum++;
                                }
                            }
                        }
                    }
                    else if (Path.GetExtension(fileName).ToLower() == ".xlsx")
                    {
                        DataSet ds = My_Excel.LoadDataFormExcel(fileName, Excel.Excel2007);
                        int count = ds.Tables[0].Rows.Count;
                        if (ds.Tables.Count > 0)
                        {
                            foreach (DataRow dr in ds.Tables[0].Rows)
                            {
                                string phone = dr[0].ToString().Trim();
                                if (phone.Length <= 20 && phone != "" && Regex.IsMatch(phone.Trim(), "^[0-9]*$"))
                                {
                                    if (phoneCount > 1000 || ("," + fiterPhones).IndexOf("," + phone + ",") == -1)
                                    {
                                        if (phoneCount % 200 == 0 && temp != "")
                                        {
                                            PhoneNoList.Add(temp);
                                            temp = "";
                                        }

                                        phoneCount++;
                                        fiterPhones = fiterPhones + phone + ",";
                                        temp = temp + phone + ",";
                                    }
                                    else
                                    {
                                        filterStr = filterStr + phone + ",";
                                        filterNum++;
                                    }
                                }
                                else if (phone != "")
                                {
                                    filterStr = filterStr + phone + ",";
                                    filterNum++;
                                }
                            }
                        }
                    }
                    else
                    {
                        // Text import: each line is trimmed and checked as one number; lines
                        // holding several numbers are rejected as invalid.
                        FileStream fileStream = new FileStream(fileName, FileMode.Open, FileAccess.Read);
                        try
                        {
                            string phoneStr = "";
                            fileStream.Seek(0, SeekOrigin.Begin);
                            StreamReader sr = new StreamReader(fileStream);
                            while (!sr.EndOfStream)
                            {
                                phoneStr = sr.ReadLine().Trim();
                                if (phoneStr.Length <= 20 && phoneStr != "" && Regex.IsMatch(phoneStr.Trim(), "^[0-9]*$"))
                                {
                                    if (phoneCount > 1000 || ("," + fiterPhones).IndexOf("," + phoneStr + ",") == -1)
                                    {
                                        if (phoneCount % 200 == 0 && temp != "")
                                        {
                                            PhoneNoList.Add(temp);
                                            temp = "";
                                        }

                                        phoneCount++;
                                        fiterPhones = fiterPhones + phoneStr + ",";
                                        temp = temp + phoneStr + ",";
                                    }
                                    else
                                    {
                                        filterStr = filterStr + phoneStr + ",";
                                        filterNum++;
                                    }
                                }
                                else if (phoneStr != "")
                                {
                                    filterStr = filterStr + phoneStr + ",";
                                    filterNum++;
                                }
                            }
                        }
                        finally
                        {
                            fileStream.Close();
                            fileStream.Dispose();
                        }
                    }
                }

                // The last, partly filled batch is added here; with no valid numbers the list
                // stays empty.
                if (temp != "")
                {
                    PhoneNoList.Add(temp);
                }

                int successNum = 0;
                int failNum = 0;
                // Quotas are read fresh for each send and compared against phoneCount, the count
                // of unique valid numbers, not against the number of billed parts.
                CompInfoStruct comInfo = new CompInfoStruct();
                comInfo.Init();
                // For example, with 900 sent today, a limit of 1000 and 150 numbers now, 1050
                // exceeds the limit and nothing is sent.
                if (CommonFunctions.ToDouble(comInfo.today_flow) + phoneCount > CommonFunctions.ToDouble(comInfo.day_flow_limit))
                {
                    SMSMsgBox.ShowError(String.Format("当天流量：{0}，当前发送{1}，超出最大日流量：{2}，发送失败！", comInfo.today_flow, phoneCount, comInfo.day_flow_limit));
                    return false;
                }

                // The monthly check uses the same rule with the month's totals and limit.
                if (CommonFunctions.ToDouble(comInfo.month_flow) + phoneCount > CommonFunctions.ToDouble(comInfo.month_flow_limit))
                {
                    SMSMsgBox.ShowError(String.Format("当月流量：{0}，当前发送{1}，超出最大月流量：{2}，发送失败！", comInfo.month_flow, phoneCount, comInfo.month_flow_limit));
                    return false;
                }

                // The progress window is sized to phoneCount, and each batch below advances it by
                // the numbers it held.
                WaitingForm.ShowWaitingForm("正在提交短消息！", 0, true, true, phoneCount);

                    if (phoneCount > 0)
                    {
                        //发送定时短信 
                        if (CheckTime.Checked)
                        {
                            // Hour and minute text are joined into a time such as "15:30:00", and
                            // only its time of day is kept.
                            DateTime t = CommonFunctions.ToDateTime(string.Format("{0}:{1}:00", edtHour.Text, edtMinute.Text));
                            // The time of day is added to the date picked in EdtDate, giving the
                            // full send time.
                            DateTime sD = EdtDate.DateTime.Add(t.TimeOfDay);
                            // Checked against the server clock, not the local clock, before any
                            // batch goes out.
                            if (sD < SystemParams.Instance.ServerTime)
                            {
                                SMSMsgBox.Show("定时时间不能在服务器时间之前，否则短信将无法发送！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                                edtHour.Focus();
                                return false;
                            }

                            for (int i = 0; i < PhoneNoList.Count; i++)
                            {
                                try
                                {
                                    string phones1 = PhoneNoList[i];
                                    string[] phonearray = phones1.Split(new char[] { ',' });
                                    // Each request joins password, main phone, batch numbers,
                                    // content and send time with the "/@/#/" separator; the batch
                                    // keeps its trailing comma.
                                    string msg = SystemParams.Instance.PassWord + "/@/#/" + SystemParams.Instance.MainPhone + "/@/#/" + PhoneNoList[i] + "/@/#/" + content + "/@/#/" + sD.ToString("yyyy-MM-dd HH:mm:ss");
                                    if (Communication.SendSMS(msg))
                                    {
                                        // Each batch ends in a comma, so splitting yields one
                                        // extra empty piece: "a,b," gives 3 pieces and 2 numbers.
                                        successNum += phonearray.Length - 1;
                                    }
                                    else
                                    {
                                        failNum += phonearray.Length - 1;
                                    }
                                }
                                catch (Exception ex)
                                {
                                    SMSMsgBox.ShowMessage(ex.ToString());
                                    // An exception stops the loop; batches sent before it stay
                                    // sent, and returning false keeps the form filled in.
                                    return false;
                                }
                                WaitingForm.ShowWaitingForm("正在提交定时短信，已完成" + (successNum + failNum) + "条/共" + phoneCount + "条,请稍后...", (successNum + failNum), phoneCount);
                            }
                            WaitingForm.CloseWaitingForm();
                            // The summary lists rejected and duplicate numbers only when there
                            // were any.
                            if (filterNum == 0)
                            {
                                SMSMsgBox.ShowMessage("定时短信提交完毕共:" + (successNum + failNum).ToString() + "条，成功" + successNum.ToString() + "条，失败" + failNum.ToString() + "条.");
                            }
                            else
                            {
                                SMSMsgBox.ShowMessage("定时短信提交完毕共:" + (successNum + failNum).ToString() + "条，成功" + successNum.ToString() + "条，失败" + failNum.ToString() + "条，号码过滤" + filterNum.ToString() + "条,过滤号码为:" + filterStr + "");
                            }
                        }
                        else //发送立即短信
                        {
                            for (int i = 0; i < PhoneNoList.Count; i++)
                            {
                                try
                                {
                                    string phones1 = PhoneNoList[i];
                                    string[] phonearray = phones1.Split(new char[] { ',' });
                                    // Immediate requests have "P" before the password and no time
                                    // field; success and failure are counted as in the scheduled
                                    // loop.
                                    string msg = "P" + SystemParams.Instance.PassWord + "/@/#/" + SystemParams.Instance.MainPhone + "/@/#/" + PhoneNoList[i] + "/@/#/" + content;
                                    if (Communication.SendSMS(msg))
                                    {
                                        successNum += phonearray.Length - 1;
                                    }
                                    else
                                    {
                                        failNum += phonearray.Length - 1;
                                    }
                                }
                                catch (Exception ex)
                                {
                                    SMSMsgBox.ShowMessage(ex.ToString());
                                    return false;
                                }
                                WaitingForm.ShowWaitingForm("正在提交短信，已完成" + (successNum + failNum) + "条/共" + phoneCount + "条,请稍后...", (successNum + failNum), phoneCount);
                            }
                            WaitingForm.CloseWaitingForm();
                            if (filterNum == 0)
                            {
                                SMSMsgBox.ShowMessage("短信提交完毕共:" + (successNum + failNum).ToString() + "条，成功" + successNum.ToString() + "条，失败" + failNum.ToString() + "条.");
                            }
                            else
                            {
                                SMSMsgBox.ShowMessage("短信提交完毕共:" + (successNum + failNum).ToString() + "条，成功" + successNum.ToString() + "条，失败" + failNum.ToString() + "条，号码过滤" + filterNum.ToString() + "条.过滤号码为:" + filterStr + "");
                            }
                        }
                    }
                    else
                    {
                        // No valid number means no request is made and the form is kept.
                        WaitingForm.CloseWaitingForm();
                        SMSMsgBox.ShowWarning("没有合法的号码需要发送！");
                        return false;
                    }
                    // After sending to exactly one number, the user is offered to save it, but
                    // only if it is not already in this user's address book.
                    if (phoneCount == 1)
                    {
                        string[] phonearray = PhoneNoList[0].Split(new char[] { ',' });
                        // The first piece of the only batch is that one number.
                        if (CheckPhone(phonearray[0].ToString())&&SMSMsgBox.Show("是否添加号码入通讯录？", "询问", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1)==DialogResult.Yes)
                        {
                            AddSmsProFrome.NewBill(phonearray[0].ToString());
                        }
                    }
                return true;
            }
            finally
            {
                // Runs on every exit, including early returns, so no path leaves the progress
                // window open.
                WaitingForm.CloseWaitingForm();
            }
        }

        private bool CheckPhone(string Phone)
        {
            // Returns true when the number is not yet stored for the main phone, that is, when it
            // is worth offering to add.
            string str = "SELECT ClientID from AddressBook where UserMobile=" + CommonFunctions.QuotedStr(SystemParams.Instance.MainPhone) + " and ClientPhone=" + CommonFunctions.QuotedStr(Phone) + "";
            DataSet ds = ClientDB.GetDataBySQL(str);
            // A null or empty result counts as not found.
            if (ds == null || ds.Tables.Count == 0 || ds.Tables[0].Rows.Count == 0)
            {
                return true;
            }
            return false;
        }

        //转半角
        public static string ToDBC(string input)
        {
            // Works on a char array copy and returns a new string, leaving input unchanged.
            char[] c = input.ToCharArray();
            for (int i = 0; i < c.Length; i++)
            {
                // Ideographic space U+3000 becomes an ordinary space.
                if (c[i] == 12288)
                {
                    c[i] = (char)32;
                }
                else if (c[i] > 65280 && c[i] < 65375)
                {
                    // Full-width U+FF01 to U+FF5E move down by 0xFEE0 to ASCII 33 to 126; for
                    // example full-width A (65313) becomes 'A' (65).
                    c[i] = (char)(c[i] - 65248);
                }
            }
            return new string(c);
        }
        //短信清除
        private void SendClear()
        {
            // Emptying the content and number boxes raises their change handlers, which refresh
            // the counter and send state.
            SmsContent.Text = "";
            PhoneContent.Text = "";
            fileName = "";
            CheckTime.Checked = false;
            htVis.Visible = false;
            // Unchecking the signature also disables SignCont through its handler, but the
            // signature text and the saved file keep their value.
            CheckSign.Checked = false;
        }
        //定时发送
        private void CheckTime_CheckedChanged(object sender, EventArgs e)
        {
            // Date, time editor and hour-minute panel are enabled only while scheduled sending is
            // checked.
            EdtDate.Enabled = CheckTime.Checked;
            // Each toggle, on or off, resets the date to today's local date.
            EdtDate.Text=DateTime.Now.ToString("yyyy-MM-dd");
            edtTime.Enabled = CheckTime.Checked;
            plTime.Enabled = CheckTime.Checked;
        }

        private void SendMesg_Load(object sender, EventArgs e)
        {
            // Called with nulls at load so the schedule controls start disabled, matching the
            // unchecked box.
            CheckTime_CheckedChanged(null, null);
            // The default schedule time is one hour past server time; for server time 14:30 the
            // boxes show 15 and 30.
            edtTime.Time = SystemParams.Instance.ServerTime.AddHours(1);
            edtHour.Text = edtTime.Time.Hour.ToString();
            edtMinute.Text = edtTime.Time.Minute.ToString();
            // The address-book data sets must exist before the picker is opened.
            InitAddrData();
            LoadAddrData();
            // The random-number option appears only when the server check for the main phone
            // succeeds.
            if (Random())
            {
                this.RandomCheck.Visible = true;
            }
            else
            {
                this.RandomCheck.Visible = false;
            }
        }
        //从文本或Excel中导入
        private void BtOption_Click(object sender, EventArgs e)
        {

            OpenFileDialog ofd = new OpenFileDialog();
            try
            {
                // Excel is started only to read its version, which decides the file filter, and
                // is quit after. Version 11.0 allows .xls, 12.0 (2007) and later allow .xlsx, and
                // any other version allows only .txt.
                excel = new Microsoft.Office.Interop.Excel.ApplicationClass();
                if (excel == null)
                {
                    MessageBox.Show("无法启动Excel,可能您的电脑未安装Excel");

                    return;
                }

                if (excel.Version == "11.0")
                {
                    ofd.Filter = "Excel2003|*.xls|Txt Files (*.txt)|*.txt";
                }
                else if (CommonFunctions.ToDouble(excel.Version) >= 12)
                {
                    ofd.Filter = "Excel2007|*.xlsx|Txt Files (*.txt)|*.txt";
                }
                else
                {
                    ofd.Filter = "Txt Files (*.txt)|*.txt";
                }
                excel.Quit();

                if (ofd.ShowDialog() == DialogResult.OK)
                {
                    // The chosen path is only stored here; the file is read later by SendMsg, so
                    // changes to it before sending are picked up.
                    fileName = ofd.FileName.ToString();
                    htVis.Visible = true;
                    htVis.Text = "文件已经导入";
                    CheckCanSend();
                    
                } 


            }
            catch
            {
                // Any failure in this block, including the dialog, lands here with the same
                // message.
                MessageBox.Show("无法启动Excel,可能您电脑上面没有装Excel.");
                return;
            }





        }
        //收发记录 
        private void SendFile_Click(object sender, EventArgs e)
        {
            // A window titled with this caption counts as the record form already being open, so a
            // second one is not created.
            IntPtr sendFileWindow = FindWindow(null, "短信文件");
            if (sendFileWindow.ToInt32()!=0)
            {
                SetForegroundWindow(sendFileWindow);
                // Show state 1 restores the window to normal size if it was minimized.
                ShowWindowAsync(sendFileWindow, 1);
            }
            else
            {
                // The new form is shown without an owner and is not kept in a field.
                SendFileFrome sendFileFrome = new SendFileFrome();            
                sendFileFrome.Show(); 
            }
            
        }

        private void PhoneContent_EditValueChanged(object sender, EventArgs e)
        {
            // Each edit to the numbers rechecks whether sending is allowed.
            CheckCanSend();
        }

        private void TabConstr_Click(object sender, EventArgs e)
        {

        }

        private void htVis_Click(object sender, EventArgs e)
        {
            // Canceling leaves the label visible with new text, clears the stored path so SendMsg
            // reads no file, and rechecks the send state.
            htVis.Text = "文件已经取消";
            fileName = "";
            CheckCanSend();
        }
    }
}
