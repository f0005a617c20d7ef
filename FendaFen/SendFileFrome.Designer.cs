namespace FendaFen
{
    partial class SendFileFrome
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
        /// 设计器支持所需的方法。
        /// </summary>
        private void InitializeComponent()
        {
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.label2 = new System.Windows.Forms.Label();
            this.btnBrowse = new DevExpress.XtraEditors.SimpleButton();
            this.edtSMSFile = new DevExpress.XtraEditors.TextEdit();
            this.label1 = new System.Windows.Forms.Label();
            this.groupControl2 = new DevExpress.XtraEditors.GroupControl();
            this.edtDate = new DevExpress.XtraEditors.DateEdit();
            this.edtTimeSend = new DevExpress.XtraEditors.CheckEdit();
            this.edtSignName = new DevExpress.XtraEditors.TextEdit();
            this.cbxSignName = new DevExpress.XtraEditors.CheckEdit();
            this.plTime = new System.Windows.Forms.Panel();
            this.edtHour = new DevExpress.XtraEditors.SpinEdit();
            this.edtMinute = new DevExpress.XtraEditors.SpinEdit();
            this.label3 = new System.Windows.Forms.Label();
            this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
            this.btnSend = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edtSMSFile.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).BeginInit();
            this.groupControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edtDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtTimeSend.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtSignName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbxSignName.Properties)).BeginInit();
            this.plTime.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edtHour.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtMinute.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // groupControl1
            // 
            this.groupControl1.Controls.Add(this.label2);
            this.groupControl1.Controls.Add(this.btnBrowse);
            this.groupControl1.Controls.Add(this.edtSMSFile);
            this.groupControl1.Controls.Add(this.label1);
            this.groupControl1.Location = new System.Drawing.Point(4, 2);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(377, 100);
            this.groupControl1.TabIndex = 2;
            this.groupControl1.Text = "短信文件";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(10, 27);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(41, 12);
            this.label2.TabIndex = 42;
            this.label2.Text = "文件名";
            // 
            // btnBrowse
            // 
            this.btnBrowse.Appearance.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnBrowse.Appearance.Options.UseFont = true;
            this.btnBrowse.Location = new System.Drawing.Point(301, 21);
            this.btnBrowse.Name = "btnBrowse";
            this.btnBrowse.Size = new System.Drawing.Size(68, 24);
            this.btnBrowse.TabIndex = 41;
            this.btnBrowse.Text = "浏览(&B)";
            this.btnBrowse.ToolTip = "根据“用户姓名”或“手机号码”进行模糊查询。";
            this.btnBrowse.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            this.btnBrowse.Click += new System.EventHandler(this.btnBrowse_Click);
            // 
            // edtSMSFile
            // 
            this.edtSMSFile.Location = new System.Drawing.Point(63, 22);
            this.edtSMSFile.Name = "edtSMSFile";
            this.edtSMSFile.Size = new System.Drawing.Size(232, 21);
            this.edtSMSFile.TabIndex = 40;
            this.edtSMSFile.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(10, 51);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(360, 41);
            this.label1.TabIndex = 0;
            this.label1.Text = "提示：短信文件的格式为每行一条短信，每行的格式是：发送号码＋空格(或逗号)＋短信内容，短信内容超过70个字符的部分将根据设置被自动截断或分多条发送！";
            // 
            // groupControl2
            // 
            this.groupControl2.Controls.Add(this.edtDate);
            this.groupControl2.Controls.Add(this.edtTimeSend);
            this.groupControl2.Controls.Add(this.edtSignName);
            this.groupControl2.Controls.Add(this.cbxSignName);
            this.groupControl2.Controls.Add(this.plTime);
            this.groupControl2.Location = new System.Drawing.Point(2, 107);
            this.groupControl2.Name = "groupControl2";
            this.groupControl2.Size = new System.Drawing.Size(379, 83);
            this.groupControl2.TabIndex = 3;
            this.groupControl2.Text = "发送选项";
            // 
            // edtDate
            // 
            this.edtDate.EditValue = new System.DateTime(2009, 11, 29, 0, 0, 0, 0);
            this.edtDate.Location = new System.Drawing.Point(92, 48);
            this.edtDate.Name = "edtDate";
            this.edtDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.edtDate.Size = new System.Drawing.Size(108, 25);
            this.edtDate.TabIndex = 49;
            // 
            // edtTimeSend
            // 
            this.edtTimeSend.Location = new System.Drawing.Point(18, 51);
            this.edtTimeSend.Name = "edtTimeSend";
            this.edtTimeSend.Properties.Caption = "定时发送";
            this.edtTimeSend.Size = new System.Drawing.Size(74, 19);
            this.edtTimeSend.TabIndex = 48;
            this.edtTimeSend.CheckedChanged += new System.EventHandler(this.edtTimeSend_CheckedChanged);
            // 
            // edtSignName
            // 
            this.edtSignName.Location = new System.Drawing.Point(92, 21);
            this.edtSignName.Name = "edtSignName";
            this.edtSignName.Size = new System.Drawing.Size(108, 21);
            this.edtSignName.TabIndex = 47;
            this.edtSignName.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            // 
            // cbxSignName
            // 
            this.cbxSignName.Location = new System.Drawing.Point(18, 22);
            this.cbxSignName.Name = "cbxSignName";
            this.cbxSignName.Properties.Caption = "末尾签名";
            this.cbxSignName.Size = new System.Drawing.Size(71, 19);
            this.cbxSignName.TabIndex = 46;
            this.cbxSignName.CheckedChanged += new System.EventHandler(this.cbxSignName_CheckedChanged);
            // 
            // plTime
            // 
            this.plTime.Controls.Add(this.edtHour);
            this.plTime.Controls.Add(this.edtMinute);
            this.plTime.Controls.Add(this.label3);
            this.plTime.Location = new System.Drawing.Point(207, 48);
            this.plTime.Name = "plTime";
            this.plTime.Size = new System.Drawing.Size(141, 26);
            this.plTime.TabIndex = 50;
            // 
            // edtHour
            // 
            this.edtHour.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.edtHour.Location = new System.Drawing.Point(4, 3);
            this.edtHour.Name = "edtHour";
            this.edtHour.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.edtHour.Properties.IsFloatValue = false;
            this.edtHour.Properties.Mask.EditMask = "N00";
            this.edtHour.Properties.MaxValue = new decimal(new int[] {
            23,
            0,
            0,
            0});
            this.edtHour.Properties.UseCtrlIncrement = false;
            this.edtHour.Size = new System.Drawing.Size(40, 21);
            this.edtHour.TabIndex = 43;
            // 
            // edtMinute
            // 
            this.edtMinute.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.edtMinute.Location = new System.Drawing.Point(63, 4);
            this.edtMinute.Name = "edtMinute";
            this.edtMinute.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.edtMinute.Properties.IsFloatValue = false;
            this.edtMinute.Properties.Mask.EditMask = "N00";
            this.edtMinute.Properties.MaxValue = new decimal(new int[] {
            59,
            0,
            0,
            0});
            this.edtMinute.Properties.UseCtrlIncrement = false;
            this.edtMinute.Size = new System.Drawing.Size(40, 21);
            this.edtMinute.TabIndex = 44;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(46, 7);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(89, 12);
            this.label3.TabIndex = 42;
            this.label3.Text = "：        ：00";
            // 
            // btnCancel
            // 
            this.btnCancel.Appearance.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnCancel.Appearance.Options.UseFont = true;
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(301, 194);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(80, 25);
            this.btnCancel.TabIndex = 34;
            this.btnCancel.Text = "取消(&C)";
            this.btnCancel.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnSend
            // 
            this.btnSend.Appearance.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnSend.Appearance.Options.UseFont = true;
            this.btnSend.Location = new System.Drawing.Point(219, 194);
            this.btnSend.Name = "btnSend";
            this.btnSend.Size = new System.Drawing.Size(80, 25);
            this.btnSend.TabIndex = 33;
            this.btnSend.Text = "发送(&S)";
            this.btnSend.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            this.btnSend.Click += new System.EventHandler(this.btnSend_Click);
            // 
            // SendFileFrome
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(386, 222);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnSend);
            this.Controls.Add(this.groupControl2);
            this.Controls.Add(this.groupControl1);
            this.Name = "SendFileFrome";
            this.Text = "短信文件";
            this.Load += new System.EventHandler(this.SendFileFrome_Load);
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            this.groupControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edtSMSFile.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).EndInit();
            this.groupControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.edtDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtTimeSend.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtSignName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbxSignName.Properties)).EndInit();
            this.plTime.ResumeLayout(false);
            this.plTime.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edtHour.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtMinute.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.GroupControl groupControl1;
        private System.Windows.Forms.Label label2;
        private DevExpress.XtraEditors.SimpleButton btnBrowse;
        private DevExpress.XtraEditors.TextEdit edtSMSFile;
        private System.Windows.Forms.Label label1;
        private DevExpress.XtraEditors.GroupControl groupControl2;
        private DevExpress.XtraEditors.DateEdit edtDate;
        private DevExpress.XtraEditors.CheckEdit edtTimeSend;
        private DevExpress.XtraEditors.TextEdit edtSignName;
        private DevExpress.XtraEditors.CheckEdit cbxSignName;
        private System.Windows.Forms.Panel plTime;
        private DevExpress.XtraEditors.SpinEdit edtHour;
        private DevExpress.XtraEditors.SpinEdit edtMinute;
        private System.Windows.Forms.Label label3;
        private DevExpress.XtraEditors.SimpleButton btnCancel;
        private DevExpress.XtraEditors.SimpleButton btnSend;
    }
}
