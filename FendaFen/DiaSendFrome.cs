/*
 * Composes and submits SMS messages. The text comes from typed input or from a template list, and
 * the numbers come from typed input, an address-book picker or a random-number service. The static
 * SendSMS helpers build the form, prefill the number and content boxes, load the address data and
 * show the form modally. Each edit to the content or the signature refreshes the character and
 * segment count in Tip_Title and the enabled state of Btn_Send. Sending runs a keyword check, then
 * SendMsg. SendMsg splits and deduplicates the numbers into batches of 200, checks the day and
 * month flow limits, submits each batch and reports the counts, and then SendClear resets the
 * form.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using TELNERIO;
using TELNERIO.BaseUI;
using Lanbefen.SMSProtal.Communication;
using CommonLIB;

namespace FendaFen
{
    public partial class DiaSendFrome : BaseForm
    {
        /// <summary>
        /// InitializeComponent has to run first, because NoteGroupBind binds GridGroupData and
        /// SigShow fills SignCont, and both controls are created there.
        /// </summary>
        public DiaSendFrome()
        {
            // 允许跨线程访问控件
            Control.CheckForIllegalCrossThreadCalls = false;

            InitializeComponent();
            NoteGroupBind();
            SigShow();
        }

        /// <summary>
        /// 发送短信
        /// </summary>
        public static DialogResult SendSMS()
        {
            // An empty string means nothing is prefilled in that box.
            return SendSMSBPhoneNoAndContent("", "");
        }

        /// <summary>
        /// 发送短信
        /// </summary>
        /// <param name="phoneNo">手机号码</param>
        public static DialogResult SendSMSByPhoneNo(string phoneNo)
        {
            return SendSMSBPhoneNoAndContent(phoneNo, "");
        }

        /// <summary>
        /// 发送短信
        /// </summary>
        /// <param name="content">短信内容</param>
        public static DialogResult SendSMSByContent(string content)
        {
            return SendSMSBPhoneNoAndContent("", content);
        }

        /// <summary>
        /// 发送短信
        /// </summary>
        /// <param name="phoneNo">手机号码</param>
        /// <param name="content">短信内容</param>
        public static DialogResult SendSMSBPhoneNoAndContent(string phoneNo, string content)
        {
            // The using block disposes the form after ShowDialog returns. InitAddrData must come
            // before LoadAddrData, because LoadAddrData reads dsAddrBook.Tables[0]. At this point
            // every row still has FSelected 0, so LoadAddrData adds no numbers.
            using (DiaSendFrome diaSendFrome = new DiaSendFrome())
            {
                diaSendFrome.PhoneContent.Text = phoneNo;
                diaSendFrome.SmsContent.Text = content;
                diaSendFrome.InitAddrData();
                diaSendFrome.LoadAddrData();
                return diaSendFrome.ShowDialog();
            }
        }

        /// <summary>
        /// Only fills the two boxes. Unlike SendSMSBPhoneNoAndContent, it neither loads address
        /// data nor shows the form.
        /// </summary>
        public void SendSMSPhoneAndContent(string PhoneNo, string Content)
        {
            PhoneContent.Text = PhoneNo;
            SmsContent.Text = Content;
        }

        /// <summary>
        /// Comma-terminated batches of up to 200 accepted numbers, built by SendMsg and emptied at
        /// the start of each send.
        /// </summary>
        private List<string> PhoneNoList = new List<string>();

        #region "常用语模块！"

        /// <summary>
        /// Merges the web template groups, tagged Ty 1, and the local CommonNoteGroup rows owned by
        /// MainPhone, tagged Ty 2, into one GtData table of ID, GROUPNAME and Ty.
        /// GridGroupData_Click later passes Ty to NetSen to choose where the templates are read
        /// from.
        /// </summary>
        private void NoteGroupBind()
        {
            DataSet DsWeb = Communication.CommGroup();
            // The Ty column is appended only when the table has rows. With no rows, the loop below
            // reads nothing, so the column is not needed.
            if (DsWeb != null && DsWeb.Tables.Count != 0 && DsWeb.Tables[0].Rows.Count != 0)
            {
                DataColumn Tb = new DataColumn("Ty", typeof(int));
                Tb.DefaultValue = 1;
                DsWeb.Tables[0].Columns.Add(Tb);
            }
            string SqlGroup = "select * from CommonNoteGroup where Owner=" + CommonFunctions.QuotedStr(SystemParams.Instance.MainPhone);
            DataSet Ds = ClientDB.GetDataBySQL(SqlGroup);
            if (Ds != null && Ds.Tables.Count != 0 && Ds.Tables[0].Rows.Count != 0)
            {
                DataColumn Tbc = new DataColumn("Ty", typeof(int));
                Tbc.DefaultValue = 2;
                Ds.Tables[0].Columns.Add(Tbc);
            }
            // ID and Ty are int columns. The loops assign strings, and DataRow converts them to
            // int on assignment.
            DataTable DtGroup = new DataTable();
            DataColumn DtID = new DataColumn("ID", typeof(int));
            DataColumn DtGrpName = new DataColumn("GROUPNAME", typeof(string));
            DataColumn DtTy = new DataColumn("Ty", typeof(int));
            DtGroup.Columns.Add(DtID);
            DtGroup.Columns.Add(DtGrpName);
            DtGroup.Columns.Add(DtTy);

            // Web rows are read only when DsWeb has a table. The group name is taken from column 2
            // and Ty from column 5, which is the added column.
            for (int i = 0; DsWeb != null && DsWeb.Tables.Count != 0 && i < DsWeb.Tables[0].Rows.Count; i++)
            {
                // A web row whose trimmed group name equals this fixed text is left out of the
                // list.
                if (DsWeb.Tables[0].Rows[i][2].ToString().Trim() == "企业888888系统精彩惯用短消息")
                {
                    continue;
                }
                DataRow DrGroup = DtGroup.NewRow();
                DrGroup["ID"] = DsWeb.Tables[0].Rows[i][0].ToString();
                DrGroup["GROUPNAME"] = DsWeb.Tables[0].Rows[i][2].ToString();
                DrGroup["Ty"] = DsWeb.Tables[0].Rows[i][5].ToString();
                DtGroup.Rows.Add(DrGroup);

            }
            for (int i = 0; i < Ds.Tables[0].Rows.Count; i++)
            {
                DataRow DrGroup = DtGroup.NewRow();
                DrGroup["ID"] = Ds.Tables[0].Rows[i][0].ToString();
                DrGroup["GROUPNAME"] = Ds.Tables[0].Rows[i][2].ToString();
                // Ty is read from column 6. It holds the value 2 added above only when
                // CommonNoteGroup returns six columns ahead of the appended one.
                DrGroup["Ty"] = Ds.Tables[0].Rows[i][6].ToString();
                DtGroup.Rows.Add(DrGroup);

            }
            // The name matches the DataMember that GridGroupData has in the designer.
            DtGroup.TableName = "GtData";
            GridGroupData.DataSource = DtGroup;
        }

        /// <summary>
        /// Loads the templates of group Grid into DcDs. Ty 1 fetches them through
        /// Communication.CommSen, and Ty 2 queries CommonNoteBook by owner and CommNoteId. Any
        /// other Ty, or a web result that is null or has no tables, leaves the grid as it was.
        /// </summary>
        private void NetSen(int Grid, int Ty)
        {
            if (Ty == 1)
            {
                DataSet DsWeb = Communication.CommSen(Grid);
                if (DsWeb != null && DsWeb.Tables.Count != 0)
                {
                    // When the web group has no templates, the template grid is emptied.
                    if (DsWeb.Tables[0].Rows.Count == 0)
                    {
                        DcDs.DataSource = null;
                        return;
                    }
                    // Renamed so that it matches DcDs.DataMember, "Dcdata". The CONTENT column is
                    // what DcDs_Click copies into the message.
                    DsWeb.Tables[0].TableName = "Dcdata";
                    DcDs.DataSource = DsWeb;
                    return;
                }
            }
            else if (Ty == 2)
            {
                string Sql = "select CONTENT,ID from CommonNoteBook where Owner=" + CommonFunctions.QuotedStr(SystemParams.Instance.MainPhone) + " and CommNoteId=" + Grid + " ";
                DataSet Ds = ClientDB.GetDataBySQL(Sql);
                Ds.Tables[0].TableName = "Dcdata";
                DcDs.DataSource = Ds;
            }
        }
        #endregion

        /// <summary>
        /// Writes the signature into the Sign element under the root of DeviceParams.xml and saves
        /// the file. The element must exist, because SelectSingleNode returns null when it does
        /// not. A null XmlResolver means the loaded document resolves no external resources.
        /// </summary>
        private void SaveSig(string Set)
        {
            System.Xml.XmlDocument doc = new System.Xml.XmlDocument();
            doc.XmlResolver = null;
            doc.Load(CommonFunctions.CurrentPath("DeviceParams.xml"));

            // 取得根节点
            System.Xml.XmlNode RootAppSetting = doc.DocumentElement;

            System.Xml.XmlNode Cb = RootAppSetting.SelectSingleNode("Sign");
            Cb.InnerText = Set;
            doc.Save(CommonFunctions.CurrentPath("DeviceParams.xml"));
        }

        /// <summary>
        /// The reverse of SaveSig: fills SignCont from the Sign element when the form is built.
        /// SignCont stays disabled until CheckSign is checked.
        /// </summary>
        private void SigShow()
        {
            System.Xml.XmlDocument doc = new System.Xml.XmlDocument();
            doc.XmlResolver = null;
            doc.Load(CommonFunctions.CurrentPath("DeviceParams.xml"));

            // 取得根节点
            System.Xml.XmlNode RootAppSetting = doc.DocumentElement;

            System.Xml.XmlNode Cb = RootAppSetting.SelectSingleNode("Sign");
            SignCont.Text = Cb.InnerText.ToString();
        }
        // 判断随机号码
        private bool Random()
        {
            // The answer from Communication.DxUser for MainPhone decides, in DiaSendFrome_Load,
            // whether RandomCheck is shown.
            bool Rand = Communication.DxUser(SystemParams.Instance.MainPhone);
            if (Rand == true)
            {
                return true;
            }
            else
            {
                return false;
            }
        }

        #region "随机发送模块"

        /// <summary>
        /// Replaces the number box with the DESTADDR values from Communication.RandomUser, each
        /// followed by a space. Two rows "1380" and "1390" give "1380 1390 ", and SendMsg splits on
        /// that space. A null result leaves the box unchanged.
        /// </summary>
        private void DxUser()
        {
            string str = string.Empty;
            DataSet DsWeb = Communication.RandomUser();
            if (DsWeb == null)
            {
                return;
            }
            for (int i = 0; i < DsWeb.Tables[0].Rows.Count; i++)
            {
                str = str + DsWeb.Tables[0].Rows[i]["DESTADDR"].ToString() + " ";
            }
            PhoneContent.Text = str;
        }
        #endregion

        private void DiaSendFrome_Load(object sender, EventArgs e)
        {
            // Called with nulls so that the date and time controls follow the current CheckTime
            // state and EdtDate shows today.
            CheckTime_CheckedChanged(null, null);
            // The hidden edtTime holds server time plus one hour, and its parts seed the spinners.
            // A server time of 14:05 gives hour "15" and minute "5".
            edtTime.Time = SystemParams.Instance.ServerTime.AddHours(1);
            edtHour.Text = edtTime.Time.Hour.ToString();
            edtMinute.Text = edtTime.Time.Minute.ToString();
            if (Random())  //判断是否有随机权限!
            {
                RandomCheck.Visible = true;
            }
            else
            {
                RandomCheck.Visible = false;
            }

        }

        /// <summary> 
        /// 定时发送
        /// </summary> 
        private void CheckTime_CheckedChanged(object sender, EventArgs e)
        {

            EdtDate.Enabled = CheckTime.Checked;
            // Resets the date to the client's local date on every toggle. SendMsg compares the
            // scheduled time against ServerTime instead.
            EdtDate.Text = System.DateTime.Now.ToString("yyyy-MM-dd");
            edtTime.Enabled = CheckTime.Checked;
            plTime.Enabled = CheckTime.Checked;
        }

        #region "签名模块"

        /// <summary> 
        /// 计算字数
        /// </summary> 
        private void SmsCount()
        {
            // SignCont.Enabled follows CheckSign.Checked. The extra 2 counts the "--" that
            // GetContent puts between content and signature. For example, 60 characters of content
            // and an 8-character signature show 70. Past MsgMaxLen, SmsItem rewrites the title
            // with the segment count.
            if (SignCont.Enabled)
            {
                Tip_Title.Text = string.Format("短信内容({0}字)", SmsContent.Text.Length + 2 + SignCont.Text.Length);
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
        #endregion
        #region "获得发送参数模块"
        /// <summary>
        /// 获得短信内容
        /// </summary>
        /// <returns></returns>
        private string GetContent()
        {
            // Appends "--" and the signature when CheckSign is checked. The keyword check and
            // SendMsg both take the text from here.
            string content = SmsContent.Text;
            if (CheckSign.Checked)
            {
                content += "--" + SignCont.Text;
            }
            return content;
        }

        /// <summary>
        /// 检查是否可以发送
        /// </summary>
        private bool CheckCanSend()
        {
            // Disables Btn_Send when the content, signature included, is empty or the number box
            // is exactly "". With a signature, empty content still gives "--" plus the signature,
            // so Btn_Send_Click tests SmsContent.Text separately.
            string content = GetContent();
            if (content.Length == 0)
            {
                SetSendEnabled(false);
                return false;
            }
            else if (PhoneContent.Text == "")
            {
                SetSendEnabled(false);
                return false;
            }
            SetSendEnabled(true);
            return true;
        }

        /// <summary>
        /// 设置是否允许发送
        /// </summary>
        private void SetSendEnabled(bool isEnabled)
        {
            Btn_Send.Enabled = isEnabled;
        }

        #endregion
        /// <summary> 
        /// 分条计费
        /// </summary> 

        private void SmsItem(string Str)
        {
            if (SignCont.Enabled)
            {
                Tip_Title.Text = string.Format("短信内容({0}字)【分{1}条计费】", SmsContent.Text.ToString().Length + SignCont.Text.Length + 2, Math.Ceiling((double)(Str.Length) / SystemParams.Instance.MsgMaxLen));
            }
            else
            {
                Tip_Title.Text = string.Format("短信内容({0}字)【分{1}条计费】", SmsContent.Text.ToString().Length, Math.Ceiling((double)(Str.Length) / SystemParams.Instance.MsgMaxLen));
            }
        }
        private void SmsContent_EditValueChanged(object sender, EventArgs e)
        {
            // The count is refreshed first, then the send state.
            SmsCount();
            CheckCanSend();
        }

        private void GridGroupData_Click(object sender, EventArgs e)
        {
            if (grdGrdata.SelectedRowsCount == 0)
            {
                return;
            }
            // Multi-select is on, so several rows may be selected. Only the first selected group
            // is loaded.
            DataRow Dw = grdGrdata.GetDataRow(grdGrdata.GetSelectedRows()[0]);
            int Grid = Convert.ToInt32(Dw["ID"].ToString());
            int Ty = Convert.ToInt32(Dw["Ty"].ToString());
            NetSen(Grid, Ty);

        }

        private void DcDs_Click(object sender, EventArgs e)
        {
            if (GridData.SelectedRowsCount == 0)
            {
                return;
            }
            DataRow Dw = GridData.GetDataRow(GridData.GetSelectedRows()[0]);
            // Replaces whatever content was typed with the template text.
            SmsContent.Text = Dw["CONTENT"].ToString();
            SmsCount();
        }

        private void CheckSign_CheckedChanged(object sender, EventArgs e)
        {
            // SmsCount branches on SignCont.Enabled, so the count is recomputed after it changes.
            SignCont.Enabled = CheckSign.Checked;
            SmsCount();
        }

        private void SignCont_EditValueChanged(object sender, EventArgs e)
        {
            SmsCount();
        }

        private void SignCont_Leave(object sender, EventArgs e)
        {
            // Saves to DeviceParams.xml every time the box loses focus, whether or not the text
            // changed.
            SaveSig(SignCont.Text);
        }

        private void RandomCheck_CheckedChanged(object sender, EventArgs e)
        {
            if (RandomCheck.Checked)
            {
                DxUser();
            }
            else
            {
                // Unchecking clears the whole number box, including any numbers typed or picked
                // earlier.
                PhoneContent.Text = "";
            }
        }

        #region "选择联系人"

        private void Addr_Btn_Click(object sender, EventArgs e)
        {
            // The picker receives both datasets by ref and so may replace them. Only an OK result
            // appends the picked numbers.
            if (PickAddrBookForm.ShowPickAddrBook(ref dsAddrGroup, ref dsAddrBook) == DialogResult.OK)
            {
                LoadAddrData();

                CheckCanSend();
            }
        }

        /// <summary>
        /// Appends the numbers of contacts marked FSelected=1 that are not already in the box. The
        /// list starts with a comma. With box "138" and picks "139" and "140", the list is
        /// ",139,140," and the box becomes "138,139,140,". With an empty box, Substring(1) drops
        /// the leading comma, giving "139,140,". SendMsg skips the empty entry that the trailing
        /// comma leaves.
        /// </summary>
        private void LoadAddrData()
        {
            dsAddrBook.Tables[0].DefaultView.RowFilter = "FSelected=1";
            DataView vData = dsAddrBook.Tables[0].DefaultView;
            string strPhoneFilter = ",";
            if (vData != null && vData.Count != 0)
            {
                foreach (DataRowView vRow in vData)
                {
                    string strPhone = vRow["ClientPhone"].ToString();
                    // A contact is skipped when its phone is already one of the numbers in the box.
                    if (Array.IndexOf(PhoneContent.Text.Split(' ', ',', ';', '\t'), strPhone) == -1)
                    {
                        strPhoneFilter = strPhoneFilter + vRow["ClientPhone"].ToString() + ",";
                    }
                }
                if (PhoneContent.Text.Trim() == "")
                {

                    PhoneContent.Text += strPhoneFilter.Substring(1);
                }
                else
                {
                    PhoneContent.Text += strPhoneFilter;
                }
            }
            vData.Dispose();
        }

        private void InitAddrData()
        {
            // Every group and contact row starts with FSelected 0, which marks it as not picked.
            // DISTINCT drops duplicate contact rows.
            string strSql = "select 0 as FSelected, * from AddressGroup where UserMobile = {0}";
            strSql = string.Format(strSql, CommonFunctions.QuotedStr(SystemParams.Instance.MainPhone));
            dsAddrGroup = ClientDB.GetDataBySQL(strSql);
            strSql = @"select distinct 0 as FSelected, GroupSid, ClientName, ClientPhone from AddressBook where UserMobile = {0}";
            strSql = string.Format(strSql, CommonFunctions.QuotedStr(SystemParams.Instance.MainPhone));
            dsAddrBook = ClientDB.GetDataBySQL(strSql);
            dsAddrBook.Tables[0].TableName = "dtData";
        }
        #endregion
        /// <summary>
        /// 发送数据模块
        /// </summary>
        private void Btn_Send_Click(object sender, EventArgs e)
        {
            string Strkey = "";
            if (SmsContent.Text != "")
            {
                // The keyword check runs on the trimmed, half-width form of the full text. A
                // non-empty Strkey lists the keywords found, and the send is refused.
                Communication.Sel_KeysWord(ToDBC(GetContent().Trim()), out Strkey);
                if (Strkey == "")
                {
                    if (!SendMsg())
                    {
                        return;
                    }
                }
                else
                {
                    SMSMsgBox.ShowMessage("此条短信存在如下关键字:\"" + Strkey + "\",请修改关键字。");
                    return;
                }
            }
            else
            {
                SMSMsgBox.ShowMessage("发送内容不能为空!");
                return;
            }
            // The form is cleared only after a send that went through, never when the send stopped
            // early on a limit or error or when the keyword check fails.
            SendClear();
        }

        /// <summary>
        /// 发送短信
        /// </summary>
        private bool SendMsg()
        {
            // The content goes out in half-width form. The number text is split on the same
            // separators that LoadAddrData uses.
            string strContent = ToDBC(GetContent());
            string DstNo = PhoneContent.Text;
            string[] DstNoArr = DstNo.Split(new char[] { ' ', ',', ';', '\t' });

            string strAccepted = ""; string strBatch = ""; string strFiltered = "";
            int KeyCont = 0;

            PhoneNoList.Clear();

            WaitingForm.ShowWaitingForm("正在解析发送号码，请稍后...");
            try
            {
                int Cont = 0;
                foreach (string No in DstNoArr)
                {
                    // A number is accepted only if it has at most 20 characters and, once trimmed,
                    // contains only digits. Any other non-empty entry goes into strFiltered and is counted
                    // in KeyCont as filtered.
                    if (No.Length <= 20 && No != "" && System.Text.RegularExpressions.Regex.IsMatch(No.Trim(), "^[0-9]*$"))
                    {
                        // 重复号码过多时速度会很慢！！所以限制重复号码在1000条之内进行检查
                        if (Cont <= 1000 && ("," + strAccepted).IndexOf("," + No + ",") != -1)
                        {
                            // The leading comma makes the lookup match whole entries only. If
                            // "1380," is accepted, the number "380" searches for ",380," in
                            // ",1380," and is not a repeat. A real repeat goes into strFiltered
                            // and is counted in KeyCont.
                            strFiltered = strFiltered + No + ",";
                            KeyCont++;
                            continue;
                        }
                        // Each batch in strBatch holds at most 200 numbers. At Cont = 200, 400 and so
                        // on, the full batch is flushed before the next number is appended, so 450
                        // numbers give batches of 200, 200 and 50.
                        if (Cont % 200 == 0 && strBatch != "")
                        {
                            PhoneNoList.Add(strBatch);
                            strBatch = "";
                        }
                        Cont++;
                        strAccepted = strAccepted + No + ",";
                        strBatch = strBatch + No + ",";
                    }
                    else
                    {
                        if (No != "")
                        {
                            strFiltered = strFiltered + No + ",";
                            KeyCont++;
                        }
                    }
                }
                if (strBatch != "")
                {
                    // Flushes the last, partly filled batch.
                    PhoneNoList.Add(strBatch);
                }

                int Cg = 0; 
                int Sb = 0;

                CompInfoStruct CompStruct = new CompInfoStruct();
                // The whole send is refused, before any batch goes out, when the accepted count
                // would push the day or month flow past its limit. With today_flow 950,
                // day_flow_limit 1000 and Cont 60, the total is 1010 and the send is refused.
                CompStruct.Init();
                if (CommonFunctions.ToDouble(CompStruct.today_flow) + Cont > CommonFunctions.ToDouble(CompStruct.day_flow_limit))
                {
                    SMSMsgBox.ShowError(string.Format("当天流量：{0}，当前发送{1}，超出最大日流量：{2}，发送失败！", CompStruct.today_flow, Cont, CompStruct.day_flow_limit));
                    return false;
                }

                if (CommonFunctions.ToDouble(CompStruct.month_flow) + Cont > CommonFunctions.ToDouble(CompStruct.month_flow_limit))
                {
                    SMSMsgBox.ShowError(string.Format("当月流量：{0}，当前发送{1}，超出最大月流量：{2}，发送失败！", CompStruct.month_flow, Cont, CompStruct.month_flow_limit));
                    return false;
                }

                WaitingForm.ShowWaitingForm("正在提交短消息！", 0, true, true, Cont);
                if (Cont > 0)
                {
                    if (CheckTime.Checked == true)
                    {
                        // The spinner texts are parsed as "H:M:00", and only the time of day is
                        // kept and added to the date in EdtDate. A time before ServerTime aborts
                        // the send before any batch is submitted.
                        DateTime DEAL_TIME = CommonFunctions.ToDateTime(string.Format("{0}:{1}:00", edtHour.Text, edtMinute.Text));
                        DateTime TimeSend = EdtDate.DateTime.Add(DEAL_TIME.TimeOfDay);

                        if (TimeSend < SystemParams.Instance.ServerTime)
                        {
                            SMSMsgBox.Show("定时时间不能在服务器时间之前，否则短信将无法发送！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
                            edtHour.Focus();
                            return false;
                        }

                        for (int i = 0; i < PhoneNoList.Count; i++)
                        {
                            try
                            {
                                string phoneNo = PhoneNoList[i];
                                string[] phoneNoArr = phoneNo.Split(',');
                                // The scheduled request joins the password, MainPhone, the batch,
                                // the content and the send time with "/@/#/". The batch keeps its
                                // trailing comma.
                                string msg = SystemParams.Instance.PassWord + "/@/#/" + SystemParams.Instance.MainPhone + "/@/#/" + PhoneNoList[i] + "/@/#/" + strContent + "/@/#/" + TimeSend.ToString("yyyy-MM-dd HH:mm:ss") + "";

                                if (Communication.SendSMS(msg))
                                {
                                    // A batch "138,139," splits into three parts, the last one
                                    // empty, so Length - 1 gives 2 numbers. Each batch is counted
                                    // entirely as success or entirely as failure.
                                    Cg += phoneNoArr.Length - 1;
                                }
                                else
                                {
                                    Sb += phoneNoArr.Length - 1;
                                }

                            }
                            catch (Exception ex)
                            {
                                // An exception stops the remaining batches and returns false, so
                                // the form is not cleared. Batches already submitted stay
                                // submitted, and no summary is shown.
                                SMSMsgBox.ShowMessage(ex.ToString());
                                return false;
                            }
                            // Progress moves forward by whole batches, out of Cont numbers.
                            WaitingForm.ShowWaitingForm("正在提交定时短消息！请稍后...", Cg + Sb, Cont);
                        }

                        WaitingForm.CloseWaitingForm();
                        if (KeyCont == 0)
                        {
                            SMSMsgBox.ShowMessage("定时短信提交完毕共:" + (Cg + Sb).ToString() + "条，成功" + Cg.ToString() + "条，失败" + Sb.ToString() + "条.");
                        }
                        else
                        {
                            // The filtered numbers are listed only when something was filtered:
                            // bad entries and repeats alike.
                            SMSMsgBox.ShowMessage("定时短信提交完毕共:" + (Cg + Sb).ToString() + "条，成功" + Cg.ToString() + "条，失败" + Sb.ToString() + "条，号码过滤" + KeyCont.ToString() + "条,过滤号码为:" + strFiltered + "");
                        }



                    }
                    else
                    {
                        for (int i = 0; i < PhoneNoList.Count; i++)
                        {
                            try
                            {
                                string PhoneNo = PhoneNoList[i];
                                string[] PhoneNoArr = PhoneNo.Split(',');
                                // The immediate request puts "P" before the password and carries
                                // no time field.
                                string msg = "P" + SystemParams.Instance.PassWord + "/@/#/" + SystemParams.Instance.MainPhone.ToString() + "/@/#/" + PhoneNoList[i] + "/@/#/" + strContent + "";

                                if (Communication.SendSMS(msg))
                                {
                                    Cg += PhoneNoArr.Length - 1;
                                }
                                else
                                {
                                    Sb += PhoneNoArr.Length - 1;
                                }

                            }
                            catch (Exception ex)
                            {
                                SMSMsgBox.ShowMessage(ex.ToString());
                                return false;
                            }
                            WaitingForm.ShowWaitingForm("正在提交短消息,请稍后..", Cg + Sb, Cont);
                        }
                        WaitingForm.CloseWaitingForm();
                        if (KeyCont == 0)
                        {
                            SMSMsgBox.ShowMessage("短信提交完毕共:" + (Cg + Sb).ToString() + "条，成功" + Cg.ToString() + "条，失败" + Sb.ToString() + "条.");
                        }
                        else
                        {
                            SMSMsgBox.ShowMessage("短信提交完毕共:" + (Cg + Sb).ToString() + "条，成功" + Cg.ToString() + "条，失败" + Sb.ToString() + "条，号码过滤" + KeyCont.ToString() + "条.过滤号码为:" + strFiltered + "");
                        }

                    }
                }
                else
                {
                    WaitingForm.CloseWaitingForm();

                    // Nothing passed the checks, so nothing is submitted and the form keeps its
                    // input.
                    SMSMsgBox.ShowWarning("没有合法的号码需要发送！");
                    return false;
                }
                if (Cont == 1)
                {
                    // With one number, the only batch is "N,", so element 0 is that number. The
                    // user is offered to add it when CheckPhone finds no contact for it.
                    string phoneNo = PhoneNoList[0];
                    string[] phoneNoArr = phoneNo.Split(',');
                    if (CheckPhone(phoneNoArr[0].ToString()) && DialogResult.Yes == SMSMsgBox.Show("是否添加号码入通讯录？", "询问", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1))
                    {
                        AddSmsProFrome.NewBill(phoneNoArr[0].ToString());

                    }
                }
                return true;
            }
            finally
            {
                // Closes the waiting form on every exit, including the early returns above and
                // exceptions.
                WaitingForm.CloseWaitingForm();
            }
        }

        /// <summary>
        /// 判断是否需要添加该联系人
        /// </summary>
        /// <param name="Phone"></param>
        /// <returns></returns>
        private bool CheckPhone(string Phone)
        {
            // Returns true when no AddressBook row under MainPhone has this phone, including when
            // the query returns null.
            string Sql = "SELECT ClientID from AddressBook where UserMobile=" + CommonFunctions.QuotedStr(SystemParams.Instance.MainPhone) + " and ClientPhone=" + CommonFunctions.QuotedStr(Phone) + "";
            DataSet DS = ClientDB.GetDataBySQL(Sql);
            if (DS == null || DS.Tables.Count == 0 || DS.Tables[0].Rows.Count == 0)
            {
                return true;
            }
            else
            {
                return false;
            }
        }
        /// <summary>
        /// 全角转半角:
        /// </summary>
        /// <param name="input">输入字符串</param>
        /// <returns>半角字符串</returns>
        public static string ToDBC(string input)
        {
            // Converts full-width characters to ASCII. The ideographic space U+3000 (12288)
            // becomes a plain space, and U+FF01 to U+FF5E shift down by 65248. For example,
            // full-width "Ａ" (65313) becomes "A" (65).
            char[] c = input.ToCharArray();
            for (int i = 0; i < c.Length; i++)
            {
                if (c[i] == 12288)
                {
                    c[i] = (char)32;
                    continue;
                }
                if (c[i] > 65280 && c[i] < 65375)
                    c[i] = (char)(c[i] - 65248);
            }
            return new string(c);
        }

        /// <summary>
        /// 清空发送信息
        /// </summary>
        private void SendClear()
        {
            // Clears the text and number boxes and unchecks scheduling and signing. The signature
            // text stays in SignCont and in DeviceParams.xml.
            SmsContent.Text = "";
            PhoneContent.Text = "";
            CheckTime.Checked = false;
            CheckSign.Checked = false;
        }

        private void PhoneContent_EditValueChanged(object sender, EventArgs e)
        {
            // Number edits only re-evaluate whether sending is allowed; they do not change the
            // count.
            CheckCanSend();
        }
    }
}
