/*
 * Shows a modal dialog for changing the time and text of a scheduled SMS. EditFrome creates the
 * form, fills the text box, the character-count label, and the hour, minute and date editors from
 * the stored time string, then shows it and disposes it afterwards. On confirm, BtnSure_Click
 * builds the send time and rejects times earlier than the server time, keeping the dialog open.
 * Otherwise it calls EditSms, which sends the time, id and quoted content to the service. The
 * dialog closes with OK only when that update succeeds.
 */
using System;
using TELNERIO.BaseUI;
using CommonLIB;
using Lanbefen.SMSProtal.Communication;
using System.Windows.Forms;
namespace FendaFen
{
    public class EditTime : BaseForm
    {
        private System.ComponentModel.IContainer components;
        private DevExpress.XtraEditors.MemoEdit SmsContent;
        private DevExpress.XtraEditors.SimpleButton BtnSure;
        #region InitializeComponent
        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        /// <summary>
        /// The hour and minute spin boxes list their values from highest to lowest, ending with
        /// "00". Wrap makes scrolling past either end jump to the other end.
        /// </summary>
        private void InitializeComponent()
        {
            this.SmsContent = new DevExpress.XtraEditors.MemoEdit();
            this.BtnSure = new DevExpress.XtraEditors.SimpleButton();
            this.plTime = new System.Windows.Forms.Panel();
            this.edtMinute = new System.Windows.Forms.DomainUpDown();
            this.edtHour = new System.Windows.Forms.DomainUpDown();
            this.Times = new System.Windows.Forms.Label();
            this.EdtDate = new DevExpress.XtraEditors.DateEdit();
            this.Tip_Title = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.SmsContent.Properties)).BeginInit();
            this.plTime.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.EdtDate.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // SmsContent
            // 
            this.SmsContent.Location = new System.Drawing.Point(11, 15);
            this.SmsContent.Name = "SmsContent";
            this.SmsContent.Size = new System.Drawing.Size(308, 89);
            this.SmsContent.TabIndex = 0;
            this.SmsContent.EditValueChanged += new System.EventHandler(this.SmsContent_EditValueChanged);
            // 
            // BtnSure
            // 
            this.BtnSure.Appearance.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.BtnSure.Appearance.Options.UseFont = true;
            this.BtnSure.Location = new System.Drawing.Point(117, 154);
            this.BtnSure.Name = "BtnSure";
            this.BtnSure.Size = new System.Drawing.Size(75, 25);
            this.BtnSure.TabIndex = 1;
            this.BtnSure.Text = "修改";
            this.BtnSure.Click += new System.EventHandler(this.BtnSure_Click);
            // 
            // plTime
            // 
            this.plTime.Controls.Add(this.edtMinute);
            this.plTime.Controls.Add(this.edtHour);
            this.plTime.Controls.Add(this.Times);
            this.plTime.Location = new System.Drawing.Point(132, 115);
            this.plTime.Name = "plTime";
            this.plTime.Size = new System.Drawing.Size(90, 27);
            this.plTime.TabIndex = 74;
            // 
            // edtMinute
            // 
            this.edtMinute.Items.Add("59");
            this.edtMinute.Items.Add("58");
            this.edtMinute.Items.Add("57");
            this.edtMinute.Items.Add("56");
            this.edtMinute.Items.Add("55");
            this.edtMinute.Items.Add("54");
            this.edtMinute.Items.Add("53");
            this.edtMinute.Items.Add("52");
            this.edtMinute.Items.Add("51");
            this.edtMinute.Items.Add("50");
            this.edtMinute.Items.Add("49");
            this.edtMinute.Items.Add("48");
            this.edtMinute.Items.Add("47");
            this.edtMinute.Items.Add("46");
            this.edtMinute.Items.Add("45");
            this.edtMinute.Items.Add("44");
            this.edtMinute.Items.Add("43");
            this.edtMinute.Items.Add("42");
            this.edtMinute.Items.Add("41");
            this.edtMinute.Items.Add("40");
            this.edtMinute.Items.Add("39");
            this.edtMinute.Items.Add("38");
            this.edtMinute.Items.Add("37");
            this.edtMinute.Items.Add("36");
            this.edtMinute.Items.Add("35");
            this.edtMinute.Items.Add("34");
            this.edtMinute.Items.Add("33");
            this.edtMinute.Items.Add("32");
            this.edtMinute.Items.Add("31");
            this.edtMinute.Items.Add("30");
            this.edtMinute.Items.Add("29");
            this.edtMinute.Items.Add("28");
            this.edtMinute.Items.Add("27");
            this.edtMinute.Items.Add("26");
            this.edtMinute.Items.Add("25");
            this.edtMinute.Items.Add("24");
            this.edtMinute.Items.Add("23");
            this.edtMinute.Items.Add("22");
            this.edtMinute.Items.Add("21");
            this.edtMinute.Items.Add("20");
            this.edtMinute.Items.Add("19");
            this.edtMinute.Items.Add("18");
            this.edtMinute.Items.Add("17");
            this.edtMinute.Items.Add("16");
            this.edtMinute.Items.Add("15");
            this.edtMinute.Items.Add("14");
            this.edtMinute.Items.Add("13");
            this.edtMinute.Items.Add("12");
            this.edtMinute.Items.Add("11");
            this.edtMinute.Items.Add("10");
            this.edtMinute.Items.Add("9");
            this.edtMinute.Items.Add("8");
            this.edtMinute.Items.Add("7");
            this.edtMinute.Items.Add("6");
            this.edtMinute.Items.Add("5");
            this.edtMinute.Items.Add("4");
            this.edtMinute.Items.Add("3");
            this.edtMinute.Items.Add("2");
            this.edtMinute.Items.Add("1");
            this.edtMinute.Items.Add("00");
            this.edtMinute.Location = new System.Drawing.Point(49, 3);
            this.edtMinute.Name = "edtMinute";
            this.edtMinute.Size = new System.Drawing.Size(33, 21);
            this.edtMinute.TabIndex = 48;
            this.edtMinute.Tag = "";
            this.edtMinute.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.edtMinute.Wrap = true;
            // 
            // edtHour
            // 
            this.edtHour.Items.Add("23");
            this.edtHour.Items.Add("22");
            this.edtHour.Items.Add("21");
            this.edtHour.Items.Add("20");
            this.edtHour.Items.Add("19");
            this.edtHour.Items.Add("18");
            this.edtHour.Items.Add("17");
            this.edtHour.Items.Add("16");
            this.edtHour.Items.Add("15");
            this.edtHour.Items.Add("14");
            this.edtHour.Items.Add("13");
            this.edtHour.Items.Add("12");
            this.edtHour.Items.Add("11");
            this.edtHour.Items.Add("10");
            this.edtHour.Items.Add("9");
            this.edtHour.Items.Add("8");
            this.edtHour.Items.Add("7");
            this.edtHour.Items.Add("6");
            this.edtHour.Items.Add("5");
            this.edtHour.Items.Add("4");
            this.edtHour.Items.Add("3");
            this.edtHour.Items.Add("2");
            this.edtHour.Items.Add("1");
            this.edtHour.Items.Add("00");
            this.edtHour.Location = new System.Drawing.Point(3, 3);
            this.edtHour.Name = "edtHour";
            this.edtHour.Size = new System.Drawing.Size(33, 21);
            this.edtHour.TabIndex = 48;
            this.edtHour.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.edtHour.Wrap = true;
            // 
            // Times
            // 
            this.Times.Location = new System.Drawing.Point(35, 8);
            this.Times.Name = "Times";
            this.Times.Size = new System.Drawing.Size(47, 12);
            this.Times.TabIndex = 42;
            this.Times.Text = "：    ";
            // 
            // EdtDate
            // 
            this.EdtDate.EditValue = new System.DateTime(2010, 9, 29, 0, 0, 0, 0);
            this.EdtDate.Location = new System.Drawing.Point(13, 116);
            this.EdtDate.Name = "EdtDate";
            this.EdtDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.EdtDate.Size = new System.Drawing.Size(117, 25);
            this.EdtDate.TabIndex = 73;
            // 
            // Tip_Title
            // 
            this.Tip_Title.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Bold);
            this.Tip_Title.Location = new System.Drawing.Point(221, 119);
            this.Tip_Title.Name = "Tip_Title";
            this.Tip_Title.Size = new System.Drawing.Size(102, 19);
            this.Tip_Title.TabIndex = 75;
            this.Tip_Title.Text = "短信内容(0)字";
            this.Tip_Title.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // EditTime
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(333, 188);
            this.Controls.Add(this.Tip_Title);
            this.Controls.Add(this.plTime);
            this.Controls.Add(this.EdtDate);
            this.Controls.Add(this.BtnSure);
            this.Controls.Add(this.SmsContent);
            this.Name = "EditTime";
            this.Text = "编辑定时短信";
            ((System.ComponentModel.ISupportInitialize)(this.SmsContent.Properties)).EndInit();
            this.plTime.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.EdtDate.Properties)).EndInit();
            this.ResumeLayout(false);
        }
        private Label Times;
        private DevExpress.XtraEditors.DateEdit EdtDate;
        private DomainUpDown edtMinute;
        private DomainUpDown edtHour;
        private Panel plTime;
        private Label Tip_Title;
        #endregion

        /// <summary>
        /// -1 means no message was bound; EditSms then returns false without contacting the
        /// service.
        /// </summary>
        private int Id = -1;

        public EditTime()
        {
            InitializeComponent();
        }
        /// <summary>
        /// 调用修改定时短信
        /// </summary>
        /// <param name="dt">定时时间</param>
        /// <param name="Content">短信内容</param>
        /// <param name="id">id</param>
        public static DialogResult EditFrome(string dt, string Content, int id)
        {
            DialogResult result;
            // The using block disposes the form once ShowDialog returns. That is why the result is
            // copied to a local variable before the block ends.
            using (EditTime edit = new EditTime())
            {
                edit.Id = id;
                edit.Tip_Title.Text = "短信内容(" + Content.Length + ")字";
                edit.SmsContent.Text = Content;
                // The stored time is parsed three times; hour and minute are written as two-digit
                // text to match the spin box items such as "09" being shown as typed.
                edit.edtHour.Text = CommonFunctions.ToDateTime(dt).ToString("HH");
                edit.edtMinute.Text = CommonFunctions.ToDateTime(dt).ToString("mm");
                edit.EdtDate.Text = CommonFunctions.ToDateTime(dt).ToString("yyyy-MM-dd");
                result = edit.ShowDialog();
            }
            return result;
        }
        /// <summary>
        /// 确认修改
        /// </summary>
        private void BtnSure_Click(object sender, EventArgs e)
        {
            // The boxes are joined into text such as "9:30:00" and parsed. Only the time of day
            // from that parse is used later, so whatever date ToDateTime fills in does not matter.
            DateTime dtTime = CommonFunctions.ToDateTime(string.Format("{0}:{1}:00", edtHour.Text, edtMinute.Text));
            // Only the time of day is taken from the hour and minute boxes; the date part comes
            // from EdtDate, so 09:30 on a picked 2024-05-01 gives 2024-05-01 09:30:00.
            DateTime sendTime = EdtDate.DateTime.Add(dtTime.TimeOfDay);
            // Compared with the server clock rather than the local one, so a skewed client clock
            // cannot let a past time through.
            if (sendTime < TELNERIO.SystemParams.Instance.ServerTime)
            {
                SMSMsgBox.Show("定时时间不能在服务器时间之前，否则短信将无法发送！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                // DialogResult is left unset here, so the modal dialog stays open for the user to
                // correct the time.
                edtHour.Focus();
                return;
            }
            if (EditSms(sendTime))
            {
                SMSMsgBox.ShowMessage("修改成功...");
                // Setting DialogResult on a modal form closes it, and EditFrome's ShowDialog call
                // returns this value.
                DialogResult = DialogResult.OK;
            }
            else
            {
                // A failed or unbound update closes the dialog with Cancel, so callers must not
                // treat the close as success.
                DialogResult = DialogResult.Cancel;
            }
        }
        /// <summary>
        /// 数据库操作，修改定时短信
        /// </summary>
        private bool EditSms(DateTime sendTime)
        {
            // The id is -1 unless EditFrome assigned one. In that case no update is attempted.
            if (Id != -1)
            {
                // The content is passed through QuotedStr before sending; the time goes as
                // "yyyy-MM-dd HH:mm:ss".
                if (Communication.SubTimEdit(sendTime.ToString("yyyy-MM-dd HH:mm:ss"), Id.ToString(), CommonLIB.CommonFunctions.QuotedStr(SmsContent.Text)) == true)
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
            else
            {
                return false;
            }
        }
        /// <summary>
        /// 事件，短信内容textChang
        /// </summary>
        private void SmsContent_EditValueChanged(object sender, EventArgs e)
        {
            // Keeps the count label in step with edits; EditFrome sets the same text for the
            // initial content.
            Tip_Title.Text = "短信内容(" + SmsContent.Text.Length + ")字";
        }
    }
}
