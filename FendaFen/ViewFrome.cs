using System;
using System.Windows.Forms;

namespace FendaFen
{
    /// <summary>
    /// 查看一条短信或常用语的内容（只读）。
    /// </summary>
    public class ViewFrome : TELNERIO.BaseUI.BaseForm
    {
        private System.ComponentModel.IContainer components;
        private DevExpress.XtraEditors.MemoEdit ViewText;
        private DevExpress.XtraEditors.SimpleButton BtnClose;

        public ViewFrome()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Shows content read-only in a modal dialog. The mode names what is shown, as the callers
        /// pass it: 1 system phrase, 4 favourite phrase (CommNote); 6 the outbox as first loaded,
        /// 5 submitted, 2 failed (ManagerSms).
        /// </summary>
        public static DialogResult ViewDetail(string content, int mode)
        {
            using (ViewFrome view = new ViewFrome())
            {
                view.Text = Title(mode);
                view.ViewText.Text = content;
                return view.ShowDialog();
            }
        }

        private static string Title(int mode)
        {
            switch (mode)
            {
                case 1:
                    return "查看系统常用语";
                case 2:
                    return "查看失败短信";
                case 4:
                    return "查看收藏常用语";
                case 5:
                    return "查看提交成功短信";
                case 6:
                    return "查看已发短信";
                default:
                    return "查看详细";
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.ViewText = new DevExpress.XtraEditors.MemoEdit();
            this.BtnClose = new DevExpress.XtraEditors.SimpleButton();
            this.SuspendLayout();
            // 
            // ViewText
            // 
            this.ViewText.Location = new System.Drawing.Point(12, 12);
            this.ViewText.Name = "ViewText";
            this.ViewText.ReadOnly = true;
            this.ViewText.BackColor = System.Drawing.Color.White;
            this.ViewText.Size = new System.Drawing.Size(320, 140);
            this.ViewText.TabIndex = 0;
            // 
            // BtnClose
            // 
            this.BtnClose.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.BtnClose.Location = new System.Drawing.Point(257, 160);
            this.BtnClose.Name = "BtnClose";
            this.BtnClose.Size = new System.Drawing.Size(75, 25);
            this.BtnClose.TabIndex = 2;
            this.BtnClose.Text = "关闭";
            // 
            // ViewFrome
            // 
            this.AcceptButton = this.BtnClose;
            this.CancelButton = this.BtnClose;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(344, 197);
            this.Controls.Add(this.ViewText);
            this.Controls.Add(this.BtnClose);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ViewFrome";
            this.ShowInTaskbar = false;
            this.Text = "查看详细";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
