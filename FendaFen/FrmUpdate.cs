using System;
using System.Diagnostics;
using System.Windows.Forms;

namespace FendaFen
{
    /// <summary>
    /// 下载播放器：首页的播放器图标在本机没有乐视网络电视时打开它，"下载" 在浏览器中打开播放器的下载页
    /// </summary>
    public class FrmUpdate : TELNERIO.BaseUI.BaseForm
    {
        private const string PlayerUrl = "http://www.letv.com/";
        private System.Windows.Forms.Label LbInfo;
        private DevExpress.XtraEditors.SimpleButton BtnDown;
        private DevExpress.XtraEditors.SimpleButton BtnCancel;

        public FrmUpdate()
        {
            InitializeComponent();
        }

        public static void ShowFrm()
        {
            using (FrmUpdate frm = new FrmUpdate())
            {
                frm.ShowDialog();
            }
        }

        private void BtnDown_Click(object sender, EventArgs e)
        {
            try
            {
                Process.Start(PlayerUrl);
            }
            catch (System.ComponentModel.Win32Exception)
            {
                // 本机没有能打开网址的浏览器
                CommonLIB.SMSMsgBox.ShowMessage("请在浏览器中打开：" + PlayerUrl);
            }
            DialogResult = DialogResult.OK;
        }

        private void InitializeComponent()
        {
            this.LbInfo = new System.Windows.Forms.Label();
            this.BtnDown = new DevExpress.XtraEditors.SimpleButton();
            this.BtnCancel = new DevExpress.XtraEditors.SimpleButton();
            this.SuspendLayout();
            // 
            // LbInfo
            // 
            this.LbInfo.Location = new System.Drawing.Point(20, 16);
            this.LbInfo.Name = "LbInfo";
            this.LbInfo.Size = new System.Drawing.Size(260, 50);
            this.LbInfo.Text = "乐视网络电视播放器下载：" + PlayerUrl + "\r\n点击\"下载\"打开下载页面。";
            // 
            // BtnDown
            // 
            this.BtnDown.Location = new System.Drawing.Point(60, 76);
            this.BtnDown.Name = "BtnDown";
            this.BtnDown.Size = new System.Drawing.Size(75, 25);
            this.BtnDown.TabIndex = 0;
            this.BtnDown.Text = "下载";
            this.BtnDown.Click += new System.EventHandler(this.BtnDown_Click);
            // 
            // BtnCancel
            // 
            this.BtnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.BtnCancel.Location = new System.Drawing.Point(160, 76);
            this.BtnCancel.Name = "BtnCancel";
            this.BtnCancel.Size = new System.Drawing.Size(75, 25);
            this.BtnCancel.TabIndex = 1;
            this.BtnCancel.Text = "取消";
            // 
            // FrmUpdate
            // 
            this.CancelButton = this.BtnCancel;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(300, 116);
            this.Controls.Add(this.LbInfo);
            this.Controls.Add(this.BtnDown);
            this.Controls.Add(this.BtnCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmUpdate";
            this.Text = "下载播放器";
            this.ResumeLayout(false);
        }
    }
}
