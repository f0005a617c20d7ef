using System;
using System.Windows.Forms;
namespace FendaFen
{
    partial class WeiBoFrome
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(WeiBoFrome));
            this.GdTop = new DevExpress.XtraEditors.GroupControl();
            this.BtnRegion = new System.Windows.Forms.PictureBox();
            this.BtnBind = new System.Windows.Forms.PictureBox();
            this.BtnSend = new System.Windows.Forms.PictureBox();
            this.UnBind = new System.Windows.Forms.PictureBox();
            this.pictureBox2 = new System.Windows.Forms.PictureBox();
            this.BtnBack = new System.Windows.Forms.PictureBox();
            this.Grdb = new DevExpress.XtraEditors.GroupControl();
            this.Brower = new System.Windows.Forms.WebBrowser();
            ((System.ComponentModel.ISupportInitialize)(this.GdTop)).BeginInit();
            this.GdTop.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.BtnRegion)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BtnBind)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BtnSend)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.UnBind)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BtnBack)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Grdb)).BeginInit();
            this.Grdb.SuspendLayout();
            this.SuspendLayout();
            // 
            // GdTop
            // 
            this.GdTop.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.GdTop.Controls.Add(this.BtnRegion);
            this.GdTop.Controls.Add(this.BtnBind);
            this.GdTop.Controls.Add(this.BtnSend);
            this.GdTop.Controls.Add(this.UnBind);
            this.GdTop.Controls.Add(this.pictureBox2);
            this.GdTop.Controls.Add(this.BtnBack);
            this.GdTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.GdTop.Location = new System.Drawing.Point(0, 0);
            this.GdTop.Name = "GdTop";
            this.GdTop.ShowCaption = false;
            this.GdTop.Size = new System.Drawing.Size(839, 35);
            this.GdTop.TabIndex = 2;
            // 
            // BtnRegion
            // 
            this.BtnRegion.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.BtnRegion.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("BtnRegion.BackgroundImage")));
            this.BtnRegion.Cursor = System.Windows.Forms.Cursors.Hand;
            this.BtnRegion.Location = new System.Drawing.Point(767, 2);
            this.BtnRegion.Name = "BtnRegion";
            this.BtnRegion.Size = new System.Drawing.Size(70, 31);
            this.BtnRegion.TabIndex = 12;
            this.BtnRegion.TabStop = false;
            this.BtnRegion.Click += new System.EventHandler(this.pictureBox5_Click);
            // 
            // BtnBind
            // 
            this.BtnBind.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.BtnBind.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("BtnBind.BackgroundImage")));
            this.BtnBind.Cursor = System.Windows.Forms.Cursors.Hand;
            this.BtnBind.Location = new System.Drawing.Point(622, 2);
            this.BtnBind.Name = "BtnBind";
            this.BtnBind.Size = new System.Drawing.Size(70, 31);
            this.BtnBind.TabIndex = 11;
            this.BtnBind.TabStop = false;
            this.BtnBind.Click += new System.EventHandler(this.pictureBox4_Click);
            // 
            // BtnSend
            // 
            this.BtnSend.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.BtnSend.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("BtnSend.BackgroundImage")));
            this.BtnSend.Cursor = System.Windows.Forms.Cursors.Hand;
            this.BtnSend.Location = new System.Drawing.Point(550, 2);
            this.BtnSend.Name = "BtnSend";
            this.BtnSend.Size = new System.Drawing.Size(70, 31);
            this.BtnSend.TabIndex = 10;
            this.BtnSend.TabStop = false;
            this.BtnSend.Click += new System.EventHandler(this.BtnSend_Click);
            // 
            // UnBind
            // 
            this.UnBind.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.UnBind.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("UnBind.BackgroundImage")));
            this.UnBind.Cursor = System.Windows.Forms.Cursors.Hand;
            this.UnBind.Location = new System.Drawing.Point(694, 2);
            this.UnBind.Name = "UnBind";
            this.UnBind.Size = new System.Drawing.Size(70, 31);
            this.UnBind.TabIndex = 9;
            this.UnBind.TabStop = false;
            this.UnBind.Click += new System.EventHandler(this.UnBind_Click);
            // 
            // pictureBox2
            // 
            this.pictureBox2.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pictureBox2.BackgroundImage")));
            this.pictureBox2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pictureBox2.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictureBox2.Location = new System.Drawing.Point(77, 2);
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.Size = new System.Drawing.Size(70, 31);
            this.pictureBox2.TabIndex = 8;
            this.pictureBox2.TabStop = false;
            this.pictureBox2.Click += new System.EventHandler(this.pictureBox2_Click);
            // 
            // BtnBack
            // 
            this.BtnBack.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("BtnBack.BackgroundImage")));
            this.BtnBack.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.BtnBack.Cursor = System.Windows.Forms.Cursors.Hand;
            this.BtnBack.Location = new System.Drawing.Point(3, 2);
            this.BtnBack.Name = "BtnBack";
            this.BtnBack.Size = new System.Drawing.Size(70, 31);
            this.BtnBack.TabIndex = 7;
            this.BtnBack.TabStop = false;
            this.BtnBack.Click += new System.EventHandler(this.BtnBack_Click);
            // 
            // Grdb
            // 
            this.Grdb.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.Grdb.Controls.Add(this.Brower);
            this.Grdb.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Grdb.Location = new System.Drawing.Point(0, 35);
            this.Grdb.Name = "Grdb";
            this.Grdb.ShowCaption = false;
            this.Grdb.Size = new System.Drawing.Size(839, 485);
            this.Grdb.TabIndex = 8;
            // 
            // Brower
            // 
            this.Brower.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Brower.Location = new System.Drawing.Point(0, 0);
            this.Brower.MinimumSize = new System.Drawing.Size(20, 20);
            this.Brower.Name = "Brower";
            this.Brower.Size = new System.Drawing.Size(839, 485);
            this.Brower.TabIndex = 1;
            this.Brower.NewWindow += new System.ComponentModel.CancelEventHandler(this.Brower_NewWindow);
            this.Brower.DocumentCompleted += new System.Windows.Forms.WebBrowserDocumentCompletedEventHandler(this.Brower_DocumentCompleted);
            // 
            // WeiBoFrome
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(839, 520);
            this.Controls.Add(this.Grdb);
            this.Controls.Add(this.GdTop);
            this.MaximizeBox = true;
            this.MinimizeBox = true;
            this.Name = "WeiBoFrome";
            this.Text = "新浪微博";
            this.Load += new System.EventHandler(this.WeiBoFrome_Load);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.WeiBoFrome_FormClosed);
            ((System.ComponentModel.ISupportInitialize)(this.GdTop)).EndInit();
            this.GdTop.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.BtnRegion)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BtnBind)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BtnSend)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.UnBind)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BtnBack)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Grdb)).EndInit();
            this.Grdb.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.GroupControl GdTop;
        private DevExpress.XtraEditors.GroupControl Grdb;
        private System.Windows.Forms.WebBrowser Brower;
        private System.Windows.Forms.PictureBox pictureBox2;
        private System.Windows.Forms.PictureBox BtnBack;
        private System.Windows.Forms.PictureBox BtnRegion;
        private System.Windows.Forms.PictureBox BtnBind;
        private System.Windows.Forms.PictureBox BtnSend;
        private System.Windows.Forms.PictureBox UnBind;

    }
}
