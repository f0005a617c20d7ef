using System.Threading;
using System.Windows.Forms;
using Lanbefen.SMSProtal.Components;

namespace FendaFen
{
    /// <summary>
    /// 等待窗口：在自己的界面线程上显示 ucProcessing，工作线程也可以调用
    /// </summary>
    public class WaitingForm : Form
    {
        private static readonly object sync = new object();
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
            lock (sync)
            {
                if (current == null)
                {
                    ManualResetEvent shown = new ManualResetEvent(false);
                    Thread thread = new Thread(delegate()
                    {
                        current = new WaitingForm();
                        current.Shown += delegate { shown.Set(); };
                        Application.Run(current);
                    });
                    thread.SetApartmentState(ApartmentState.STA);
                    thread.IsBackground = true;
                    thread.Start();
                    shown.WaitOne();
                }
                WaitingForm form = current;
                form.Invoke((MethodInvoker)delegate { form.process.ShowProcess(content, process, showProcess, showCancel, maxValue, true); });
            }
        }

        /// <summary>
        /// 关闭等待窗口；没有打开时不做什么
        /// </summary>
        public static void CloseWaitingForm()
        {
            lock (sync)
            {
                if (current == null)
                {
                    return;
                }
                WaitingForm form = current;
                current = null;
                form.BeginInvoke((MethodInvoker)form.Close);
            }
        }
    }
}
