/*
 * Lets the user pick a message file, parse it into number and text pairs, and submit each pair for
 * sending now or at a scheduled time. btnBrowse_Click starts Excel only to read its version, uses
 * that to choose the dialog filter, then writes the chosen path into the file box, which
 * btnSend_Click reads back. Sending runs in fixed stages: parse the .xls, .xlsx or text file into
 * a list of PhoneContent, stop if nothing valid was found, check every text for keywords, check
 * the day and month quotas, then submit one message at a time. Any stage that finds a problem
 * shows a message and returns with the form still open.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Text;
using System.Windows.Forms;
using TELNERIO;
using TELNERIO.BaseUI;
using CommonLIB;
using DevExpress.XtraEditors;
using Microsoft.Office.Interop.Excel;
using System.IO;
using System.Text.RegularExpressions;

namespace FendaFen
{
    public partial class SendFileFrome : BaseForm
    {private ApplicationClass excel=null;
        /// <summary>
        /// Only builds the controls; the scheduling defaults are filled in later by the Load
        /// handler, from server time.
        /// </summary>
        public SendFileFrome()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 进行取消按钮后的操作。
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// 浏览（选择短信文件）。
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnBrowse_Click(object sender, EventArgs e)
        {
            OpenFileDialog f = new OpenFileDialog();
            try
            {
                // A new Excel instance is created on each click and kept in the excel field. If it
                // cannot be created, the constructor throws, and the catch below shows its message
                // without opening the dialog.
                excel = new ApplicationClass();
                if (excel == null)
                {
                    MessageBox.Show("无法启动Excel,可能您的电脑未安装Excel");
                    return;
                }
                // The file filter depends on the installed Excel version string: "11.0" offers .xls,
                // "12.0" (2007) and later offer .xlsx, and any other version text files only. Excel
                // is quit once its version is read.
                if (excel.Version == "11.0")
                {
                    f.Filter = "Excel2003|*.xls|Txt Files (*.txt)|*.txt";
                }
                else if (CommonFunctions.ToDouble(excel.Version) >= 12)
                {
                    f.Filter = "Excel2007|*.xlsx|Txt Files (*.txt)|*.txt";
                }
                else
                {
                    f.Filter = "Txt Files (*.txt)|*.txt";
                }
                excel.Quit();
                if (f.ShowDialog() == DialogResult.OK)
                {
                    // Only the path is stored here; the file is not opened until Send is clicked,
                    // so it may change or vanish in between.
                    edtSMSFile.Text = f.FileName.ToString();
                }
            }
            catch
            {
                MessageBox.Show("无法启动Excel,可能您电脑上面没有装Excel.");
            }
        }

        /// <summary>
        /// 加载，并且初始化“定时发送”设置。
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void SendFileFrome_Load(object sender, EventArgs e)
        {
            // The default schedule is one hour past server time. Example: at 14:40 the fields show
            // today, 15 and 40. At 23:30 they show the next day, 0 and 30, because the date is
            // taken after adding the hour.
            edtDate.DateTime = SystemParams.Instance.ServerTime.AddHours(1.0).Date;
            DateTime now = SystemParams.Instance.ServerTime.AddHours(1.0);
            edtHour.Value = now.Hour;
            edtMinute.Value = now.Minute;
        }

        /// <summary>
        /// 进行定时发送后的操作。
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void edtTimeSend_CheckedChanged(object sender, EventArgs e)
        {
            // The date and time controls can be used only while scheduling is ticked; their values
            // are read only if it is still checked when Send is clicked.
            this.edtDate.Enabled = edtTimeSend.Checked;
            this.plTime.Enabled = edtTimeSend.Checked;
        }

        /// <summary>
        /// 进行短信签名后的操作。
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cbxSignName_CheckedChanged(object sender, EventArgs e)
        {
            // Whatever the text box holds, the signature is appended only if this box is checked
            // at send time.
            edtSignName.Enabled = cbxSignName.Checked;
        }

        /// <summary>
        /// One message to submit: a trimmed, digits-only number and its text, with the signature
        /// already appended when chosen.
        /// </summary>
        struct PhoneContent
        {
            internal string PhoneNo;
            internal string Content;
        }

        /// <summary>
        /// 进行发送短信文件后的操作，发送短信文件。
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnSend_Click(object sender, EventArgs e)
        {
            //短信文件中的短信。
            List<PhoneContent> lstPhone = new List<PhoneContent>();
            // Set once the messages are submitted; after a warning the form stays open with its file.
            bool submitted = false;
            try
            {
                // The finally block closes the waiting form, so each early return below also takes
                // it down.
                WaitingForm.ShowWaitingForm("正在解析短信文件，请稍后...");
                string FileName = edtSMSFile.Text;
                int SMSCount = 0;
                // An empty or mistyped path stops here and leaves the form open for correction.
                if (!File.Exists(FileName))
                {
                    SMSMsgBox.ShowWarning("短信文件不存在！");
                    return;
                }
                #region 解析短信文件

                // The extension is compared in lower case, so .XLS also comes here. Any extension
                // other than .xls or .xlsx, such as .csv, goes to the text parser.
                if (Path.GetExtension(FileName).ToLower() == ".xls")
                {
                    //读取短信文件。
                    DataSet ds = My_Excel.LoadDataFormExcel(FileName, Excel.Excel2003);
                    if (ds.Tables.Count > 0)
                    {
                        // Only the first table of the returned DataSet is read, with column 0 as
                        // the number and column 1 as the text. A row with fewer than two columns
                        // throws on dr[1].
                        SMSCount = ds.Tables[0].Rows.Count;
                        int j = 0;
                        foreach (DataRow dr in ds.Tables[0].Rows)
                        {
                            j++;
                            string PhoneNo = dr[0].ToString().Trim();
                            string content = dr[1].ToString();
                            // Rows with blank text are skipped before the number is checked and do
                            // not update the progress display. j still counts them, so the shown
                            // count jumps past them.
                            if (content.Trim() != string.Empty)
                            {
                                // A number is accepted only if, trimmed, it is non-empty, at most
                                // 20 characters and made of digits only. Rows failing this are
                                // dropped silently and are not reported.
                                if (PhoneNo.Length <= 20 && PhoneNo != "" && Regex.IsMatch(PhoneNo.Trim(), @"^[0-9]*$"))
                                {
                                    PhoneContent pho = new PhoneContent();
                                    pho.PhoneNo = PhoneNo;
                                    pho.Content = content;
                                    if (cbxSignName.Checked)
                                    {
                                        // Example: the text "hi" with the signature "Shop" becomes
                                        // "hi--Shop". The signature is added before the keyword
                                        // check, so it is checked as well.
                                        pho.Content = pho.Content + "--" + edtSignName.Text;
                                    }
                                    lstPhone.Add(pho);
                                }
                                WaitingForm.ShowWaitingForm("正在解析短信文件，已完成" + j + "条/共" + SMSCount + "条,请稍后...", j, SMSCount);
                            }
                        }
                    }
                }
                else if (Path.GetExtension(FileName).ToLower() == ".xlsx")
                {
                    // Same row rules as the .xls branch; only the format passed to the loader
                    // differs. Any change to those rules must be made in all three branches.
                    DataSet ds = My_Excel.LoadDataFormExcel(FileName, Excel.Excel2007);
                    if (ds.Tables.Count > 0)
                    {
                        SMSCount = ds.Tables[0].Rows.Count;
                        int j = 0;
                        foreach (DataRow dr in ds.Tables[0].Rows)
                        {
                            j++;
                            string PhoneNo = dr[0].ToString().Trim();
                            string content = dr[1].ToString();
                            if (content.Trim() != string.Empty)
                            {
                                if (PhoneNo.Length <= 20 && PhoneNo != "" && Regex.IsMatch(PhoneNo.Trim(), @"^[0-9]*$"))
                                {

                                    PhoneContent pho = new PhoneContent();
                                    pho.PhoneNo = PhoneNo;
                                    pho.Content = content;
                                    if (cbxSignName.Checked)
                                    {
                                        pho.Content = pho.Content + "--" + edtSignName.Text;
                                    }
                                    lstPhone.Add(pho);
                                }
                                WaitingForm.ShowWaitingForm("正在解析短信文件，已完成" + j + "条/共" + SMSCount + "条,请稍后...", j, SMSCount);
                            }
                        }
                    }
                }
                else
                {
                    // Text lines are parsed with no progress updates. The stream is closed in the
                    // finally below even if a line throws.
                    FileStream fs = new FileStream(edtSMSFile.Text, FileMode.Open, FileAccess.Read);
                    try
                    {
                        fs.Seek(0, SeekOrigin.Begin);
                        // Bytes are decoded with Encoding.Default, so the file must be saved in
                        // that encoding for the text to come out right.
                        StreamReader sr = new StreamReader(fs, Encoding.Default);
                        while (!sr.EndOfStream)
                        {
                            string SMSText = sr.ReadLine();
                            int spaceindex = -1;
                            int index1 = SMSText.IndexOf(' ');
                            int index2 = SMSText.IndexOf(',');
                            // A line with neither a space nor a comma is skipped; otherwise the
                            // earlier separator wins. For "12345 hi,there", index1 is 5 and index2
                            // is 8, so the number is "12345" and the text is "hi,there". Later
                            // separators stay in the text.
                            if (index1 != -1 || index2 != -1)
                            {
                                if (index1 == -1)
                                {
                                    spaceindex = index2;
                                }
                                else if (index2 == -1)
                                {
                                    spaceindex = index1;
                                }
                                else
                                {
                                    spaceindex = Math.Min(index1, index2);
                                }
                                // A separator at position 0 gives an empty number, which the check
                                // below rejects.
                                string PhoneNo = SMSText.Substring(0, spaceindex).Trim();
                                string content = SMSText.Substring(spaceindex + 1);
                                if (content.Trim() != string.Empty)
                                {
                                    if (PhoneNo.Length <= 20 && PhoneNo != "" && Regex.IsMatch(PhoneNo.Trim(), @"^[0-9]*$"))
                                    {
                                        PhoneContent pho = new PhoneContent();
                                        pho.PhoneNo = PhoneNo;
                                        pho.Content = content;
                                        if (cbxSignName.Checked)
                                        {
                                            pho.Content = pho.Content + "--" + edtSignName.Text;
                                        }
                                        lstPhone.Add(pho);
                                    }
                                }
                            }
                        }
                    }
                    finally
                    {
                        fs.Close();
                        fs.Dispose();
                    }
                }
                // Reached when no row or line had both non-blank text and a valid number.
                if (lstPhone.Count == 0)
                {
                    SMSMsgBox.ShowWarning("没有需要发送的短信！");
                    return;
                }
                #endregion
                #region 检测关键字
                string InvalidSMS = string.Empty;
                string wd = "";
                int checkedCount = 0;
                for (int j = 0; j < lstPhone.Count; j++)
                {
                    checkedCount++;
                    // Every message is checked before any is sent. wd receives the matched keyword
                    // and is empty when none matched; all hits are collected into one report.
                    Lanbefen.SMSProtal.Communication.Communication.Sel_KeysWord(lstPhone[j].Content, out wd);
                    WaitingForm.ShowWaitingForm("正在检测短信文件关键字,已完成" + checkedCount + "条/共" + lstPhone.Count + "条,请稍后...", checkedCount, lstPhone.Count);
                    if (wd != "")
                    {
                        InvalidSMS += "号码为:" + lstPhone[j].PhoneNo + " 关键字为:\"" + wd + "\"\r\n";
                    }
                }
                if (InvalidSMS != string.Empty)
                {
                    // If even one text holds a keyword, nothing is sent and the form stays open.
                    SMSMsgBox.ShowMessage("含有关键字的短信如下:\r\n" + InvalidSMS);
                    return;
                }
                #endregion
                CompInfoStruct st = new CompInfoStruct();
                st.Init();
                // The quota check covers the whole batch, one count per entry. Example: today_flow
                // 950 plus 60 messages is 1010, above a day_flow_limit of 1000, so the whole batch
                // is refused.
                if (CommonFunctions.ToDouble(st.today_flow) + lstPhone.Count > CommonFunctions.ToDouble(st.day_flow_limit))
                {
                    SMSMsgBox.ShowError(string.Format("当天流量：{0}，当前发送{1}，超出最大日流量：{2}，发送失败！", st.today_flow, lstPhone.Count, st.day_flow_limit));
                    return;
                }
                if (CommonFunctions.ToDouble(st.month_flow) + lstPhone.Count > CommonFunctions.ToDouble(st.month_flow_limit))
                {
                    SMSMsgBox.ShowError(string.Format("当月流量：{0}，当前发送{1}，超出最大月流量：{2}，发送失败！", st.month_flow, lstPhone.Count, st.month_flow_limit));
                    return;
                }
                int Success = 0;
                int Failure = 0;
                if (edtTimeSend.Checked)
                {
                    // Hour and minute are joined into a string such as "9:5:00", and only its time
                    // of day is kept. Added to the chosen date, hour 9 and minute 5 give 09:05:00
                    // on that day.
                    DateTime time = CommonFunctions.ToDateTime(string.Format("{0}:{1}:00", edtHour.Value, edtMinute.Value));
                    DateTime datetime = edtDate.DateTime.Add(time.TimeOfDay);//定时时间。
                    // The scheduled moment is compared with server time rather than local time,
                    // matching the defaults set in Load.
                    if (datetime < SystemParams.Instance.ServerTime)
                    {
                        SMSMsgBox.Show("定时时间不能在服务器时间之前，否则短信将无法发送！",
                            "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                        edtHour.Focus();
                        return;
                    }
                    for (int i = 0; i < lstPhone.Count; i++)
                    {
                        // Fields are joined with the "/@/#/" separator in this order: password,
                        // main phone, target number, text, and the schedule time formatted
                        // yyyy-MM-dd HH:mm:ss.
                        string msg = SystemParams.Instance.PassWord + "/@/#/" + SystemParams.Instance.MainPhone + "/@/#/"
                            + lstPhone[i].PhoneNo + "/@/#/" + lstPhone[i].Content + "/@/#/" + datetime.ToString("yyyy-MM-dd HH:mm:ss") + "";
                        // Each message is submitted separately. A false return counts as a
                        // failure, and the loop goes on with the next message instead of stopping.
                        if (Lanbefen.SMSProtal.Communication.Communication.SendSMS(msg))
                        {
                            Success++;
                        }
                        else
                        {
                            Failure++;
                        }
                        WaitingForm.ShowWaitingForm("正在提交定时短信，已完成" + (Success + Failure) + "条/共" + lstPhone.Count + "条,请稍后...", Success + Failure, lstPhone.Count);
                    }
                    SMSMsgBox.ShowMessage("定时短信提交完毕！共发送" + (Success + Failure).ToString() + "条，成功" + Success.ToString() + "条，失败" + Failure.ToString() + "条。");
                }
                else
                {
                    for (int i = 0; i < lstPhone.Count; i++)
                    {
                        // Immediate messages carry no time field and are marked instead by a
                        // leading "P" before the password.
                        string msg = "P" + SystemParams.Instance.PassWord + "/@/#/" + SystemParams.Instance.MainPhone + "/@/#/"
                            + lstPhone[i].PhoneNo + "/@/#/" + lstPhone[i].Content + "";
                        if (Lanbefen.SMSProtal.Communication.Communication.SendSMS(msg))
                        {
                            Success++;
                        }
                        else
                        {
                            Failure++;
                        }
                        WaitingForm.ShowWaitingForm("正在提交短消息，已完成" + (Success + Failure) + "条/共" + lstPhone.Count + "条,请稍后...", Success + Failure, lstPhone.Count);
                    }
                    SMSMsgBox.ShowMessage("短信提交完毕！共发送" + (Success + Failure).ToString() + "条，成功" + Success.ToString() + "条，失败" + Failure.ToString() + "条。");
                }
                // Reached after a full submit loop even if every message failed; the counts shown
                // above are the only report of failures.
                submitted = true;
            }
            finally
            {
                // This runs on every exit, including the early returns after warnings; the form
                // closes only once the messages were submitted.
                WaitingForm.CloseWaitingForm();
                if (submitted)
                {
                    this.Close();
                    edtSMSFile.Text = "";
                }
            }
        }
    }
}
