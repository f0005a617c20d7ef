using System;
using System.Windows.Forms;

namespace FendaFen
{
    /// <summary>
    /// 游戏管理窗口（首页的游戏图标打开它）；关闭时把 IndexFrome.SystemForm[1] 设回 1，图标再次打开它
    /// </summary>
    public class GamesFrome : TELNERIO.BaseUI.BaseForm
    {
        private System.Windows.Forms.Label LbGames;

        public GamesFrome()
        {
            InitializeComponent();
        }

        private void GamesFrome_FormClosed(object sender, FormClosedEventArgs e)
        {
            IndexFrome.SystemForm[1] = 1;
        }

        private void InitializeComponent()
        {
            this.LbGames = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // LbGames
            // 
            this.LbGames.Dock = System.Windows.Forms.DockStyle.Fill;
            this.LbGames.Name = "LbGames";
            this.LbGames.Text = "正在开发中,敬请期待...";
            this.LbGames.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // GamesFrome
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(400, 300);
            this.Controls.Add(this.LbGames);
            this.Name = "GamesFrome";
            this.Text = "游戏管理";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.GamesFrome_FormClosed);
            this.ResumeLayout(false);
        }
    }
}
