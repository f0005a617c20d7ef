using System;
using System.Windows.Forms;
using System.Xml;
using CommonLIB;

namespace FendaFen
{
    /// <summary>
    /// 绑定或修改新浪微博帐号：帐号存入 DeviceParams/Weibo/WeiboPhone@WeiboPhone，
    /// 密码以 DES 加密存入 DeviceParams/Weibo/WeiboPwd@WeiboPwd（WeiBoFrome 从这里读出）。
    /// </summary>
    public class WebAppBind : TELNERIO.BaseUI.BaseForm
    {
        private System.Windows.Forms.Label LbPhone;
        private System.Windows.Forms.Label LbPwd;
        private DevExpress.XtraEditors.TextEdit WeiboPhone;
        private DevExpress.XtraEditors.TextEdit WeiboPwd;
        private DevExpress.XtraEditors.SimpleButton BtnSure;
        private DevExpress.XtraEditors.SimpleButton BtnCancel;

        public WebAppBind()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 以 mode（"绑定" 或 "修改"）为标题显示对话框，帐号框填入 account；保存后返回 OK
        /// </summary>
        public static DialogResult BindWeb(string account, string mode)
        {
            using (WebAppBind bind = new WebAppBind())
            {
                bind.Text = mode;
                bind.WeiboPhone.Text = account;
                return bind.ShowDialog();
            }
        }

        private void SaveBind()
        {
            XmlDocument xmldoc = new XmlDocument();
            string filename = CommonFunctions.GetAbsFileName("DeviceParams.xml");
            xmldoc.Load(filename);
            XmlNode weibo = xmldoc.SelectSingleNode("DeviceParams/Weibo") ?? XMLProcess.AddNode(xmldoc.DocumentElement, "Weibo", "");
            XmlNode phone = weibo.SelectSingleNode("WeiboPhone") ?? XMLProcess.AddNode(weibo, "WeiboPhone", "");
            XmlNode pwd = weibo.SelectSingleNode("WeiboPwd") ?? XMLProcess.AddNode(weibo, "WeiboPwd", "");
            XMLProcess.AddAttribute(phone, "WeiboPhone", WeiboPhone.Text.Trim());
            XMLProcess.AddAttribute(pwd, "WeiboPwd", DESEncrypt.EncryptString(WeiboPwd.Text));
            xmldoc.Save(filename);
        }

        private void BtnSure_Click(object sender, EventArgs e)
        {
            if (WeiboPhone.Text.Trim() == "")
            {
                SMSMsgBox.ShowMessage("微博帐号不能为空！");
                WeiboPhone.Focus();
                return;
            }
            SaveBind();
            DialogResult = DialogResult.OK;
        }

        private void InitializeComponent()
        {
            this.LbPhone = new System.Windows.Forms.Label();
            this.LbPwd = new System.Windows.Forms.Label();
            this.WeiboPhone = new DevExpress.XtraEditors.TextEdit();
            this.WeiboPwd = new DevExpress.XtraEditors.TextEdit();
            this.BtnSure = new DevExpress.XtraEditors.SimpleButton();
            this.BtnCancel = new DevExpress.XtraEditors.SimpleButton();
            this.SuspendLayout();
            // 
            // LbPhone
            // 
            this.LbPhone.AutoSize = true;
            this.LbPhone.Location = new System.Drawing.Point(20, 20);
            this.LbPhone.Name = "LbPhone";
            this.LbPhone.Size = new System.Drawing.Size(65, 12);
            this.LbPhone.Text = "微博帐号：";
            // 
            // LbPwd
            // 
            this.LbPwd.AutoSize = true;
            this.LbPwd.Location = new System.Drawing.Point(20, 54);
            this.LbPwd.Name = "LbPwd";
            this.LbPwd.Size = new System.Drawing.Size(65, 12);
            this.LbPwd.Text = "微博密码：";
            // 
            // WeiboPhone
            // 
            this.WeiboPhone.Location = new System.Drawing.Point(90, 16);
            this.WeiboPhone.Name = "WeiboPhone";
            this.WeiboPhone.Size = new System.Drawing.Size(160, 21);
            this.WeiboPhone.TabIndex = 0;
            // 
            // WeiboPwd
            // 
            this.WeiboPwd.Location = new System.Drawing.Point(90, 50);
            this.WeiboPwd.Name = "WeiboPwd";
            this.WeiboPwd.Properties.PasswordChar = '*';
            this.WeiboPwd.Size = new System.Drawing.Size(160, 21);
            this.WeiboPwd.TabIndex = 1;
            // 
            // BtnSure
            // 
            this.BtnSure.Location = new System.Drawing.Point(60, 90);
            this.BtnSure.Name = "BtnSure";
            this.BtnSure.Size = new System.Drawing.Size(75, 25);
            this.BtnSure.TabIndex = 2;
            this.BtnSure.Text = "确定";
            this.BtnSure.Click += new System.EventHandler(this.BtnSure_Click);
            // 
            // BtnCancel
            // 
            this.BtnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.BtnCancel.Location = new System.Drawing.Point(150, 90);
            this.BtnCancel.Name = "BtnCancel";
            this.BtnCancel.Size = new System.Drawing.Size(75, 25);
            this.BtnCancel.TabIndex = 3;
            this.BtnCancel.Text = "取消";
            // 
            // WebAppBind
            // 
            this.AcceptButton = this.BtnSure;
            this.CancelButton = this.BtnCancel;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(284, 130);
            this.Controls.Add(this.LbPhone);
            this.Controls.Add(this.LbPwd);
            this.Controls.Add(this.WeiboPhone);
            this.Controls.Add(this.WeiboPwd);
            this.Controls.Add(this.BtnSure);
            this.Controls.Add(this.BtnCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "WebAppBind";
            this.Text = "绑定";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
