using System.Windows.Forms;
using Lanbefen.SMSProtal.Components;

namespace FendaFen
{
    /// <summary>
    /// 等待窗口：在界面线程上显示 ucProcessing（Mono 上第二个界面线程会使 X 连接崩溃）
    /// </summary>
    public class WaitingForm : Form
    {
        private static WaitingForm current;
        private readonly ucProcessing process = new ucProcessing();

        private WaitingForm()
        {
            FormBorderStyle = FormBorderStyle.None;
            StartPosition = FormStartPosition.CenterScreen;
            ShowInTaskbar = false;
            TopMost = true;
            ClientSize = process.Size;
            Controls.Add(process);
        }

        public static void ShowWaitingForm(string content)
        {
            ShowWaitingForm(content, 0, false, false, 0);
        }

        public static void ShowWaitingForm(string content, int process, int maxValue)
        {
            ShowWaitingForm(content, process, true, false, maxValue);
        }

        public static void ShowWaitingForm(string content, int process, bool showProcess, bool showCancel, int maxValue)
        {
            if (OnUiThread(delegate { ShowWaitingForm(content, process, showProcess, showCancel, maxValue); }))
            {
                return;
            }
            if (current == null)
            {
                current = new WaitingForm();
                current.Show();
            }
            current.process.ShowProcess(content, process, showProcess, showCancel, maxValue, true);
            // The caller goes on working on this thread, so the form is painted now.
            current.Update();
        }

        /// <summary>
        /// 关闭等待窗口；没有打开时不做什么
        /// </summary>
        public static void CloseWaitingForm()
        {
            if (current == null || OnUiThread(CloseWaitingForm))
            {
                return;
            }
            WaitingForm form = current;
            current = null;
            form.Close();
        }

        /// <summary>
        /// 从其他线程（如导出线程）调用时，交给界面线程去做
        /// </summary>
        private static bool OnUiThread(MethodInvoker call)
        {
            Form ui = CommonLIB.SMSMsgBox.UiThreadForm();
            if (ui == null)
            {
                return false;
            }
            ui.Invoke(call);
            return true;
        }
    }
}
