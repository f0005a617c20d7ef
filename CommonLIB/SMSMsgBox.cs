using System;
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
            return Show(text, caption, MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1);
        }

        public static DialogResult ShowWarning(string text)
        {
            return Show(text, Caption, MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
        }

        public static DialogResult ShowError(string text)
        {
            return Show(text, Caption, MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
        }

        /// <summary>
        /// 询问：确定返回 OK，取消返回 Cancel
        /// </summary>
        public static DialogResult ShowQuestion(string text)
        {
            return Show(text, Caption, MessageBoxButtons.OKCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1);
        }

        /// <summary>
        /// 从其他线程（如导出线程）调用时，消息框在界面线程上显示
        /// </summary>
        public static DialogResult Show(string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon, MessageBoxDefaultButton defaultButton)
        {
            Form ui = UiThreadForm();
            if (ui != null)
            {
                return (DialogResult)ui.Invoke(new Func<DialogResult>(delegate { return MessageBox.Show(text, caption, buttons, icon, defaultButton); }));
            }
            return MessageBox.Show(text, caption, buttons, icon, defaultButton);
        }

        /// <summary>
        /// 从其他线程调用时，返回最先打开的窗体：界面要交给它所在的界面线程（Invoke）；在界面线程上返回 null
        /// </summary>
        public static Form UiThreadForm()
        {
            Form ui = Application.OpenForms.Count > 0 ? Application.OpenForms[0] : null;
            return ui != null && ui.InvokeRequired ? ui : null;
        }
    }
}
