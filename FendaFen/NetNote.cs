using System;
using System.Windows.Forms;

namespace FendaFen
{
    /// <summary>
    /// 提示同步网上通讯录：本地地址本的群组或联系人改动后询问是否同步到网上通讯录（确定 = 同步）
    /// </summary>
    public class NetNote : TELNERIO.BaseUI.BaseForm
    {
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Label LblNote;
        private DevExpress.XtraEditors.SimpleButton BtnSure;
        private DevExpress.XtraEditors.SimpleButton BtnCancel;

        public NetNote()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 询问是否同步到网上通讯录，确定为 OK
        /// </summary>
        public static DialogResult ShowNotNote()
        {
            using (NetNote note = new NetNote())
            {
                return note.ShowDialog();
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

        #region Windows 窗体设计器支持代码
        private void InitializeComponent()
        {
            this.LblNote = new System.Windows.Forms.Label();
            this.BtnSure = new DevExpress.XtraEditors.SimpleButton();
            this.BtnCancel = new DevExpress.XtraEditors.SimpleButton();
            this.SuspendLayout();
            // 
            // LblNote
            // 
            this.LblNote.Location = new System.Drawing.Point(17, 20);
            this.LblNote.Name = "LblNote";
            this.LblNote.Size = new System.Drawing.Size(262, 36);
            this.LblNote.TabIndex = 0;
            this.LblNote.Text = "是否将本次修改同步到网上通讯录？";
            this.LblNote.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // BtnSure
            // 
            this.BtnSure.Appearance.Font = new System.Drawing.Font("宋体", 9F);
            this.BtnSure.Appearance.Options.UseFont = true;
            this.BtnSure.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.BtnSure.Location = new System.Drawing.Point(60, 72);
            this.BtnSure.Name = "BtnSure";
            this.BtnSure.Size = new System.Drawing.Size(75, 25);
            this.BtnSure.TabIndex = 1;
            this.BtnSure.Text = "确定(&O)";
            // 
            // BtnCancel
            // 
            this.BtnCancel.Appearance.Font = new System.Drawing.Font("宋体", 9F);
            this.BtnCancel.Appearance.Options.UseFont = true;
            this.BtnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.BtnCancel.Location = new System.Drawing.Point(160, 72);
            this.BtnCancel.Name = "BtnCancel";
            this.BtnCancel.Size = new System.Drawing.Size(75, 25);
            this.BtnCancel.TabIndex = 2;
            this.BtnCancel.Text = "取消(&C)";
            // 
            // NetNote
            // 
            this.AcceptButton = this.BtnSure;
            this.CancelButton = this.BtnCancel;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(296, 112);
            this.Controls.Add(this.BtnCancel);
            this.Controls.Add(this.BtnSure);
            this.Controls.Add(this.LblNote);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "NetNote";
            this.Text = "同步网上通讯录";
            this.ResumeLayout(false);

        }
        #endregion
    }
}
