/*
 * Registers a phone number through a modal dialog. The click handler trims the typed number and
 * checks that it is non-empty and exactly SystemParams.Instance.MobilePhoneLen characters long. It
 * then passes the number with a "ZC" prefix to Communication.Region and shows a message box chosen
 * by the integer result.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace FendaFen
{
    public partial class RegisterForme : TELNERIO.BaseUI.BaseForm
    {
        public RegisterForme()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Shows a new dialog modally and disposes it once it closes, returning how it was closed.
        /// </summary>
        public static DialogResult EdILLForme()
        {
            using (RegisterForme edit = new RegisterForme())
            {
                return edit.ShowDialog();
            }
        }

        private void Btn_Sure_Click(object sender, EventArgs e)
        {
            if (this.sPhone.Text.Trim() != "")
            {
                if (this.sPhone.Text.Trim().Length == TELNERIO.SystemParams.Instance.MobilePhoneLen)
                {
                    // Result 0 shows the success text and clears the box; -1 shows an error, 2
                    // shows a warning to check for a telecom number, and any other value shows an
                    // unknown-error warning.
                    int rest = Lanbefen.SMSProtal.Communication.Communication.Region("ZC" + this.sPhone.Text.Trim());
                    if (rest == 0)
                    {
                        CommonLIB.SMSMsgBox.ShowMessage("注册成功,密码将以短信形式发送到您注册的手机上,请注意查收！");
                        this.sPhone.Text = "";
                    }
                    else if (rest == -1)
                    {
                        CommonLIB.SMSMsgBox.ShowError("注册时发生异常!");
                    }
                    else if (rest == 2)
                    {
                        CommonLIB.SMSMsgBox.ShowWarning("注册失败,请核对您的手机号码是否为电信号码！");
                    }
                    else
                    {
                        CommonLIB.SMSMsgBox.ShowWarning("未知异常!");
                    }
                }
                else
                {
                    CommonLIB.SMSMsgBox.ShowWarning("请正确填写手机号码！");
                }
            }
            else
            {
                CommonLIB.SMSMsgBox.ShowMessage("手机号码不能为空!");
            }
        }
    }
}
