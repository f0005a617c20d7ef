using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using TELNERIO;
using TELNERIO.BaseUI;

namespace FendaFen
{
    /// <summary>
    /// 主窗口：标题为登录的手机号码，一排按钮切换内容区中的页面；关闭时按 SystemParams.CheckPoint 隐藏到托盘或退出
    /// </summary>
    public class MainFrome : Form
    {
        private readonly FlowLayoutPanel buttons = new FlowLayoutPanel();
        private readonly Panel content = new Panel();
        private readonly NotifyIcon tray = new NotifyIcon();
        private readonly Dictionary<Button, Func<SearchFrome>> pages = new Dictionary<Button, Func<SearchFrome>>();
        private SearchFrome page;
        private bool exiting;

        public MainFrome()
        {
            Text = SystemParams.Instance.MainPhone;
            ClientSize = new Size(663, 523);
            StartPosition = FormStartPosition.CenterScreen;
            buttons.Dock = DockStyle.Top;
            buttons.Height = 36;
            content.Dock = DockStyle.Fill;
            Controls.Add(content);
            Controls.Add(buttons);

            // 页面：首页、写短信、发信箱、通讯录、常用语、彩信、系统设置
            AddPage("首页", delegate { return new IndexFrome(); });
            AddPage("写短信", delegate { return new SendMesg(); });
            AddPage("发信箱", delegate { return new ManagerSms(); });
            AddPage("通讯录", delegate { return new AddressFrome(); });
            AddPage("常用语", delegate { return new CommNote(); });
            AddPage("彩信", delegate { return new MmsFrome(); });
            AddPage("系统设置", delegate { return new SystemFrome(); });
            tray.Icon = Icon;
            tray.Text = Text;
            tray.DoubleClick += delegate { ShowMain(); };
            tray.ContextMenu = new ContextMenu(new MenuItem[]
            {
                new MenuItem("显示主窗口", delegate { ShowMain(); }),
                new MenuItem("退出", delegate { exiting = true; Close(); })
            });
            // Login's single-instance check raises this window from another process while it is hidden in the tray.
            Activated += delegate { if (!Visible) ShowMain(); };
            Shown += delegate { if (buttons.Controls.Count > 0) ((Button)buttons.Controls[0]).PerformClick(); };
        }

        private void AddPage(string title, Func<SearchFrome> create)
        {
            Button button = new Button();
            button.Text = title;
            button.AutoSize = true;
            button.Click += Page_Click;
            pages.Add(button, create);
            buttons.Controls.Add(button);
        }

        // Each page loads its data when it is created, so a page button opens its page anew each time.
        private void Page_Click(object sender, EventArgs e)
        {
            if (page != null)
            {
                page.Close();
                page.Dispose();
            }
            page = pages[(Button)sender]();
            content.Controls.Add(page);
            page.Show();
        }

        private void ShowMain()
        {
            Show();
            WindowState = FormWindowState.Normal;
            Activate();
            tray.Visible = false;
        }

        protected override void OnFormClosing(FormClosingEventArgs e)
        {
            if (!exiting && SystemParams.Instance.CheckPoint && e.CloseReason == CloseReason.UserClosing)
            {
                e.Cancel = true;
                Hide();
                tray.Visible = true;
                return;
            }
            tray.Visible = false;
            base.OnFormClosing(e);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                tray.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
