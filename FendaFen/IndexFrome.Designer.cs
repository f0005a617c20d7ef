namespace FendaFen
{
    partial class IndexFrome
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(IndexFrome));
            this.IndexGroup = new DevExpress.XtraEditors.GroupControl();
            this.HotNoice = new System.Windows.Forms.PictureBox();
            this.T_Mondy = new System.Windows.Forms.Label();
            this.Btn_lv = new System.Windows.Forms.PictureBox();
            this.Btn_Phone = new System.Windows.Forms.PictureBox();
            this.Btn_Game = new System.Windows.Forms.PictureBox();
            this.Btn_Webo = new System.Windows.Forms.PictureBox();
            this.IndexContent = new DevExpress.XtraEditors.GroupControl();
            this.BtnSend = new System.Windows.Forms.Label();
            this.In_Dayly = new System.Windows.Forms.Label();
            this.InTitle = new System.Windows.Forms.Label();
            this.T_ChBtn = new System.Windows.Forms.PictureBox();
            this.T_Phone = new System.Windows.Forms.Label();
            this.T_Day = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.IndexGroup)).BeginInit();
            this.IndexGroup.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.HotNoice)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Btn_lv)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Btn_Phone)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Btn_Game)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Btn_Webo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.IndexContent)).BeginInit();
            this.IndexContent.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.T_ChBtn)).BeginInit();
            this.SuspendLayout();
            // 
            // IndexGroup
            // 
            this.IndexGroup.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.IndexGroup.Appearance.Options.UseBackColor = true;
            this.IndexGroup.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("IndexGroup.BackgroundImage")));
            this.IndexGroup.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.IndexGroup.Controls.Add(this.HotNoice);
            this.IndexGroup.Controls.Add(this.T_Mondy);
            this.IndexGroup.Controls.Add(this.Btn_lv);
            this.IndexGroup.Controls.Add(this.Btn_Phone);
            this.IndexGroup.Controls.Add(this.Btn_Game);
            this.IndexGroup.Controls.Add(this.Btn_Webo);
            this.IndexGroup.Controls.Add(this.IndexContent);
            this.IndexGroup.Controls.Add(this.T_ChBtn);
            this.IndexGroup.Controls.Add(this.T_Phone);
            this.IndexGroup.Controls.Add(this.T_Day);
            this.IndexGroup.Dock = System.Windows.Forms.DockStyle.Fill;
            this.IndexGroup.Location = new System.Drawing.Point(0, 0);
            this.IndexGroup.Name = "IndexGroup";
            this.IndexGroup.ShowCaption = false;
            this.IndexGroup.Size = new System.Drawing.Size(663, 487);
            this.IndexGroup.TabIndex = 0;
            // 
            // HotNoice
            // 
            this.HotNoice.Cursor = System.Windows.Forms.Cursors.Hand;
            this.HotNoice.Image = ((System.Drawing.Image)(resources.GetObject("HotNoice.Image")));
            this.HotNoice.Location = new System.Drawing.Point(382, 357);
            this.HotNoice.Name = "HotNoice";
            this.HotNoice.Size = new System.Drawing.Size(84, 97);
            this.HotNoice.TabIndex = 10;
            this.HotNoice.TabStop = false;
            this.HotNoice.Click += new System.EventHandler(this.HotNoice_Click);
            // 
            // T_Mondy
            // 
            this.T_Mondy.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.T_Mondy.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.T_Mondy.Location = new System.Drawing.Point(40, 72);
            this.T_Mondy.Name = "T_Mondy";
            this.T_Mondy.Size = new System.Drawing.Size(100, 19);
            this.T_Mondy.TabIndex = 9;
            this.T_Mondy.Text = "当月流量:10条";
            // 
            // Btn_lv
            // 
            this.Btn_lv.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("Btn_lv.BackgroundImage")));
            this.Btn_lv.Cursor = System.Windows.Forms.Cursors.Hand;
            this.Btn_lv.Location = new System.Drawing.Point(199, 356);
            this.Btn_lv.Name = "Btn_lv";
            this.Btn_lv.Size = new System.Drawing.Size(84, 97);
            this.Btn_lv.TabIndex = 8;
            this.Btn_lv.TabStop = false;
            this.Btn_lv.Click += new System.EventHandler(this.Btn_lv_Click);
            // 
            // Btn_Phone
            // 
            this.Btn_Phone.BackgroundImage = global::FendaFen.Properties.Resources.tianyifuyun_icon;
            this.Btn_Phone.Cursor = System.Windows.Forms.Cursors.Hand;
            this.Btn_Phone.Location = new System.Drawing.Point(290, 356);
            this.Btn_Phone.Name = "Btn_Phone";
            this.Btn_Phone.Size = new System.Drawing.Size(84, 97);
            this.Btn_Phone.TabIndex = 7;
            this.Btn_Phone.TabStop = false;
            this.Btn_Phone.Click += new System.EventHandler(this.Btn_Phone_Click);
            // 
            // Btn_Game
            // 
            this.Btn_Game.BackgroundImage = global::FendaFen.Properties.Resources.calrobexGame_icon;
            this.Btn_Game.Cursor = System.Windows.Forms.Cursors.Hand;
            this.Btn_Game.Location = new System.Drawing.Point(108, 355);
            this.Btn_Game.Name = "Btn_Game";
            this.Btn_Game.Size = new System.Drawing.Size(84, 97);
            this.Btn_Game.TabIndex = 6;
            this.Btn_Game.TabStop = false;
            this.Btn_Game.Click += new System.EventHandler(this.Btn_Game_Click);
            // 
            // Btn_Webo
            // 
            this.Btn_Webo.BackgroundImage = global::FendaFen.Properties.Resources.weibo_icon;
            this.Btn_Webo.Cursor = System.Windows.Forms.Cursors.Hand;
            this.Btn_Webo.Location = new System.Drawing.Point(16, 355);
            this.Btn_Webo.Name = "Btn_Webo";
            this.Btn_Webo.Size = new System.Drawing.Size(84, 97);
            this.Btn_Webo.TabIndex = 5;
            this.Btn_Webo.TabStop = false;
            this.Btn_Webo.Click += new System.EventHandler(this.Btn_Webo_Click);
            // 
            // IndexContent
            // 
            this.IndexContent.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("IndexContent.BackgroundImage")));
            this.IndexContent.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.IndexContent.Controls.Add(this.BtnSend);
            this.IndexContent.Controls.Add(this.In_Dayly);
            this.IndexContent.Controls.Add(this.InTitle);
            this.IndexContent.Location = new System.Drawing.Point(18, 119);
            this.IndexContent.Name = "IndexContent";
            this.IndexContent.ShowCaption = false;
            this.IndexContent.Size = new System.Drawing.Size(606, 142);
            this.IndexContent.TabIndex = 4;
            // 
            // BtnSend
            // 
            this.BtnSend.AutoSize = true;
            this.BtnSend.Cursor = System.Windows.Forms.Cursors.Hand;
            this.BtnSend.ForeColor = System.Drawing.Color.Red;
            this.BtnSend.Location = new System.Drawing.Point(27, 121);
            this.BtnSend.Name = "BtnSend";
            this.BtnSend.Size = new System.Drawing.Size(65, 12);
            this.BtnSend.TabIndex = 2;
            this.BtnSend.Text = "立刻采用>>";
            this.BtnSend.Click += new System.EventHandler(this.BtnSend_Click);
            // 
            // In_Dayly
            // 
            this.In_Dayly.Font = new System.Drawing.Font("宋体", 9F);
            this.In_Dayly.ForeColor = System.Drawing.Color.FromArgb(51, 102, 153);
            this.In_Dayly.Location = new System.Drawing.Point(27, 37);
            this.In_Dayly.Name = "In_Dayly";
            this.In_Dayly.Size = new System.Drawing.Size(565, 76);
            this.In_Dayly.TabIndex = 1;
            this.In_Dayly.Text = "  今天是感恩节,要感谢我们的父母,如果他们老了,不要责难他们大小便失禁弄脏了衣裤,他们也曾因此为\r\n\r\n你擦屎端尿;不要怪他们弯腰,蹒跚学步;不要嫌弃他们把饭菜与口水流在衣服上,他们也因此为你喂过饭;\r\n\r\n不要烦他们语言唠叨,你曾经的牙牙学语,他们却当动听的歌来听!";
            // 
            // InTitle
            // 
            this.InTitle.AutoSize = true;
            this.InTitle.Font = new System.Drawing.Font("微软雅黑", 10F, System.Drawing.FontStyle.Bold);
            this.InTitle.Location = new System.Drawing.Point(19, 5);
            this.InTitle.Name = "InTitle";
            this.InTitle.Size = new System.Drawing.Size(107, 19);
            this.InTitle.TabIndex = 0;
            this.InTitle.Text = "精彩短信推荐：";
            // 
            // T_ChBtn
            // 
            this.T_ChBtn.Cursor = System.Windows.Forms.Cursors.Hand;
            this.T_ChBtn.Image = ((System.Drawing.Image)(resources.GetObject("T_ChBtn.Image")));
            this.T_ChBtn.Location = new System.Drawing.Point(492, 15);
            this.T_ChBtn.Name = "T_ChBtn";
            this.T_ChBtn.Size = new System.Drawing.Size(131, 36);
            this.T_ChBtn.TabIndex = 3;
            this.T_ChBtn.TabStop = false;
            this.T_ChBtn.Click += new System.EventHandler(this.T_ChBtn_Click);
            // 
            // T_Phone
            // 
            this.T_Phone.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.T_Phone.Location = new System.Drawing.Point(40, 24);
            this.T_Phone.Name = "T_Phone";
            this.T_Phone.Size = new System.Drawing.Size(121, 15);
            this.T_Phone.TabIndex = 2;
            this.T_Phone.Text = "帐号:13800000000";
            // 
            // T_Day
            // 
            this.T_Day.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.T_Day.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.T_Day.Location = new System.Drawing.Point(40, 48);
            this.T_Day.Name = "T_Day";
            this.T_Day.Size = new System.Drawing.Size(100, 19);
            this.T_Day.TabIndex = 1;
            this.T_Day.Text = "当日流量:10条";
            // 
            // IndexFrome
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.ClientSize = new System.Drawing.Size(663, 487);
            this.Controls.Add(this.IndexGroup);
            this.Name = "IndexFrome";
            this.Load += new System.EventHandler(this.IndexFrome_Load);
            ((System.ComponentModel.ISupportInitialize)(this.IndexGroup)).EndInit();
            this.IndexGroup.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.HotNoice)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Btn_lv)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Btn_Phone)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Btn_Game)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Btn_Webo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.IndexContent)).EndInit();
            this.IndexContent.ResumeLayout(false);
            this.IndexContent.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.T_ChBtn)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.GroupControl IndexGroup;
        private System.Windows.Forms.Label T_Day;
        private System.Windows.Forms.Label T_Phone;
        private System.Windows.Forms.PictureBox T_ChBtn;
        private DevExpress.XtraEditors.GroupControl IndexContent;
        private System.Windows.Forms.Label InTitle;
        private System.Windows.Forms.Label In_Dayly;
        private System.Windows.Forms.Label BtnSend;
        private System.Windows.Forms.PictureBox Btn_Phone;
        private System.Windows.Forms.PictureBox Btn_Game;
        private System.Windows.Forms.PictureBox Btn_Webo;
        private System.Windows.Forms.PictureBox Btn_lv;
        private System.Windows.Forms.Label T_Mondy;
        private System.Windows.Forms.PictureBox HotNoice;
    }
}
