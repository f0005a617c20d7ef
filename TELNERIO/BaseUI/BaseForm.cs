using System.Windows.Forms;

namespace TELNERIO.BaseUI
{
    /// <summary>
    /// 程序对话框的基类
    /// </summary>
    public class BaseForm : Form
    {
        public BaseForm()
        {
            StartPosition = FormStartPosition.CenterScreen;
        }
    }

    /// <summary>
    /// 无边框窗体（启动画面）的基类
    /// </summary>
    public class BaseForme : Form
    {
        public BaseForme()
        {
            FormBorderStyle = FormBorderStyle.None;
            StartPosition = FormStartPosition.CenterScreen;
            ShowInTaskbar = false;
        }
    }

    /// <summary>
    /// 主窗口内容区中的页面
    /// </summary>
    public class SearchFrome : Form
    {
        public SearchFrome()
        {
            TopLevel = false;
            FormBorderStyle = FormBorderStyle.None;
            Dock = DockStyle.Fill;
        }
    }
}
