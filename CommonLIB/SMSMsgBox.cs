using System.Windows.Forms;

namespace CommonLIB
{
    /// <summary>
    /// 程序的消息框
    /// </summary>
    public static class SMSMsgBox
    {
        private const string Caption = "短信助理";

        public static DialogResult ShowMessage(string text)
        {
            return ShowMessage(text, Caption);
        }

        public static DialogResult ShowMessage(string text, string caption)
        {
            return MessageBox.Show(text, caption, MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        public static DialogResult ShowWarning(string text)
        {
            return MessageBox.Show(text, Caption, MessageBoxButtons.OK, MessageBoxIcon.Warning);
        }

        public static DialogResult ShowError(string text)
        {
            return MessageBox.Show(text, Caption, MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

        /// <summary>
        /// 询问：确定返回 OK，取消返回 Cancel
        /// </summary>
        public static DialogResult ShowQuestion(string text)
        {
            return MessageBox.Show(text, Caption, MessageBoxButtons.OKCancel, MessageBoxIcon.Question);
        }

        public static DialogResult Show(string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon, MessageBoxDefaultButton defaultButton)
        {
            return MessageBox.Show(text, caption, buttons, icon, defaultButton);
        }
    }
}
