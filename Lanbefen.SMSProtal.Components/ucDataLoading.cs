using System;
using System.Drawing;
using System.Windows.Forms;

namespace Lanbefen.SMSProtal.Components
{
    /// <summary>
    /// 数据加载提示：带边框的文字，末尾的点按 ChangeTime 毫秒变化
    /// </summary>
    public class ucDataLoading : Control
    {
        private readonly Timer timer = new Timer();
        private int dots;

        public ucDataLoading()
        {
            SetStyle(ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw, true);
            BorderColor = Color.Orange;
            ChangeTime = 1000;
            timer.Tick += delegate { dots = (dots + 1) % 4; Invalidate(); };
        }

        /// <summary>
        /// 边框颜色
        /// </summary>
        public Color BorderColor { get; set; }

        /// <summary>
        /// 动画间隔（毫秒）
        /// </summary>
        public int ChangeTime
        {
            get { return timer.Interval; }
            set { timer.Interval = Math.Max(1, value); }
        }

        public void ShowLoading(string text)
        {
            Text = text;
            dots = 0;
            Visible = true;
            BringToFront();
            timer.Start();
            Refresh();
        }

        public void CloseLoading()
        {
            timer.Stop();
            Visible = false;
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            using (Pen pen = new Pen(BorderColor, 2))
            {
                e.Graphics.DrawRectangle(pen, 1, 1, Width - 2, Height - 2);
            }
            TextRenderer.DrawText(e.Graphics, Text + new string('.', dots), Font, ClientRectangle, ForeColor,
                TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter | TextFormatFlags.WordBreak);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                timer.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
