namespace FendaFen
{
    partial class MmsFrome
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.Brower = new System.Windows.Forms.WebBrowser();
            this.SuspendLayout();
            // 
            // Brower
            // 
            this.Brower.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Brower.Location = new System.Drawing.Point(0, 0);
            this.Brower.MinimumSize = new System.Drawing.Size(20, 20);
            this.Brower.Name = "Brower";
            this.Brower.Size = new System.Drawing.Size(663, 487);
            this.Brower.TabIndex = 2;
            // 
            // MmsFrome
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(663, 487);
            this.Controls.Add(this.Brower);
            this.Name = "MmsFrome";
            this.Load += new System.EventHandler(this.MmsFrome_Load);
            this.ResumeLayout(false);
            
        }
        private System.Windows.Forms.WebBrowser Brower;
        #endregion
    }
}
