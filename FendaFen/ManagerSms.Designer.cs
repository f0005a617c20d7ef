namespace FendaFen
{
    partial class ManagerSms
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ManagerSms));
            this.MainTop = new DevExpress.XtraEditors.GroupControl();
            this.label1 = new System.Windows.Forms.Label();
            this.ChickTitle = new System.Windows.Forms.Label();
            this.BtnTimg = new System.Windows.Forms.Label();
            this.BtnFile = new System.Windows.Forms.Label();
            this.ManBar = new DevExpress.XtraEditors.GroupControl();
            this.BtnDel = new System.Windows.Forms.Label();
            this.SmsSucCount = new System.Windows.Forms.Label();
            this.SmsSucTitle = new System.Windows.Forms.Label();
            this.SmsData = new DevExpress.XtraGrid.GridControl();
            this.GridData = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.Fcheck = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemCheckEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.SmsPhone = new DevExpress.XtraGrid.Columns.GridColumn();
            this.SmsText = new DevExpress.XtraGrid.Columns.GridColumn();
            this.SmsTime = new DevExpress.XtraGrid.Columns.GridColumn();
            this.LeftPic = new System.Windows.Forms.PictureBox();
            this.BtnRight = new System.Windows.Forms.PictureBox();
            this.Dt = new DevExpress.XtraEditors.DateEdit();
            this.label2 = new System.Windows.Forms.Label();
            this.DataLoading = new Lanbefen.SMSProtal.Components.ucDataLoading();
            this.BtnLoad = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.UserPhone = new DevExpress.XtraEditors.TextEdit();
            this.BtnQuery = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.MainTop)).BeginInit();
            this.MainTop.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ManBar)).BeginInit();
            this.ManBar.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.SmsData)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.GridData)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LeftPic)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BtnRight)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Dt.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.UserPhone.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // MainTop
            // 
            this.MainTop.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.MainTop.Appearance.Options.UseBackColor = true;
            this.MainTop.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("MainTop.BackgroundImage")));
            this.MainTop.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.MainTop.Controls.Add(this.label1);
            this.MainTop.Location = new System.Drawing.Point(0, 0);
            this.MainTop.Margin = new System.Windows.Forms.Padding(2);
            this.MainTop.Name = "MainTop";
            this.MainTop.ShowCaption = false;
            this.MainTop.Size = new System.Drawing.Size(663, 20);
            this.MainTop.TabIndex = 0;
            // 
            // label1
            // 
            this.label1.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label1.ForeColor = System.Drawing.Color.FromArgb(51, 102, 153);
            this.label1.Location = new System.Drawing.Point(6, 1);
            this.label1.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(45, 17);
            this.label1.TabIndex = 0;
            this.label1.Text = "发信箱";
            // 
            // ChickTitle
            // 
            this.ChickTitle.AutoSize = true;
            this.ChickTitle.BackColor = System.Drawing.Color.Transparent;
            this.ChickTitle.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.ChickTitle.Location = new System.Drawing.Point(5, 37);
            this.ChickTitle.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.ChickTitle.Name = "ChickTitle";
            this.ChickTitle.Size = new System.Drawing.Size(41, 12);
            this.ChickTitle.TabIndex = 1;
            this.ChickTitle.Text = "筛选：";
            this.ChickTitle.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // BtnTimg
            // 
            this.BtnTimg.BackColor = System.Drawing.Color.Transparent;
            this.BtnTimg.Cursor = System.Windows.Forms.Cursors.Hand;
            this.BtnTimg.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.BtnTimg.ForeColor = System.Drawing.Color.FromArgb(51, 102, 153);
            this.BtnTimg.Location = new System.Drawing.Point(109, 33);
            this.BtnTimg.Name = "BtnTimg";
            this.BtnTimg.Size = new System.Drawing.Size(55, 20);
            this.BtnTimg.TabIndex = 2;
            this.BtnTimg.Text = "定时短信";
            this.BtnTimg.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.BtnTimg.Click += new System.EventHandler(this.BtnTimg_Click);
            // 
            // BtnFile
            // 
            this.BtnFile.Cursor = System.Windows.Forms.Cursors.Hand;
            this.BtnFile.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.BtnFile.ForeColor = System.Drawing.Color.FromArgb(51, 102, 153);
            this.BtnFile.Location = new System.Drawing.Point(169, 33);
            this.BtnFile.Name = "BtnFile";
            this.BtnFile.Size = new System.Drawing.Size(55, 20);
            this.BtnFile.TabIndex = 4;
            this.BtnFile.Text = "失败短信";
            this.BtnFile.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.BtnFile.Click += new System.EventHandler(this.BtnFile_Click);
            // 
            // ManBar
            // 
            this.ManBar.Appearance.BackColor = System.Drawing.Color.FromArgb(231, 231, 231);
            this.ManBar.Appearance.Options.UseBackColor = true;
            this.ManBar.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.ManBar.Controls.Add(this.BtnDel);
            this.ManBar.Controls.Add(this.SmsSucCount);
            this.ManBar.Controls.Add(this.SmsSucTitle);
            this.ManBar.Location = new System.Drawing.Point(0, 62);
            this.ManBar.Name = "ManBar";
            this.ManBar.ShowCaption = false;
            this.ManBar.Size = new System.Drawing.Size(663, 24);
            this.ManBar.TabIndex = 5;
            // 
            // BtnDel
            // 
            this.BtnDel.BackColor = System.Drawing.Color.FromArgb(208, 231, 255);
            this.BtnDel.Cursor = System.Windows.Forms.Cursors.Hand;
            this.BtnDel.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.BtnDel.ForeColor = System.Drawing.Color.FromArgb(51, 102, 153);
            this.BtnDel.Location = new System.Drawing.Point(583, 4);
            this.BtnDel.Name = "BtnDel";
            this.BtnDel.Size = new System.Drawing.Size(45, 18);
            this.BtnDel.TabIndex = 11;
            this.BtnDel.Text = "删除";
            this.BtnDel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.BtnDel.Visible = false;
            this.BtnDel.Click += new System.EventHandler(this.BtnDel_Click);
            // 
            // SmsSucCount
            // 
            this.SmsSucCount.AutoSize = true;
            this.SmsSucCount.BackColor = System.Drawing.Color.FromArgb(231, 231, 231);
            this.SmsSucCount.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.SmsSucCount.ForeColor = System.Drawing.Color.FromArgb(50, 164, 10);
            this.SmsSucCount.Location = new System.Drawing.Point(103, 6);
            this.SmsSucCount.Name = "SmsSucCount";
            this.SmsSucCount.Size = new System.Drawing.Size(11, 12);
            this.SmsSucCount.TabIndex = 2;
            this.SmsSucCount.Text = "0";
            this.SmsSucCount.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // SmsSucTitle
            // 
            this.SmsSucTitle.AutoSize = true;
            this.SmsSucTitle.BackColor = System.Drawing.Color.FromArgb(231, 231, 231);
            this.SmsSucTitle.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.SmsSucTitle.Location = new System.Drawing.Point(32, 7);
            this.SmsSucTitle.Name = "SmsSucTitle";
            this.SmsSucTitle.Size = new System.Drawing.Size(65, 12);
            this.SmsSucTitle.TabIndex = 1;
            this.SmsSucTitle.Text = "提交成功：";
            // 
            // SmsData
            // 
            this.SmsData.DataMember = "dtData";
            this.SmsData.EmbeddedNavigator.Name = "";
            this.SmsData.Location = new System.Drawing.Point(37, 87);
            this.SmsData.MainView = this.GridData;
            this.SmsData.Name = "SmsData";
            this.SmsData.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemCheckEdit1});
            this.SmsData.Size = new System.Drawing.Size(588, 399);
            this.SmsData.TabIndex = 6;
            this.SmsData.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.GridData});
            this.SmsData.DoubleClick += new System.EventHandler(this.SmsData_DoubleClick);
            // 
            // GridData
            // 
            this.GridData.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.GridData.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.Fcheck,
            this.SmsPhone,
            this.SmsText,
            this.SmsTime});
            this.GridData.GridControl = this.SmsData;
            this.GridData.Name = "GridData";
            this.GridData.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.GridData.OptionsSelection.MultiSelect = true;
            this.GridData.OptionsSelection.UseIndicatorForSelection = false;
            this.GridData.OptionsView.ShowGroupPanel = false;
            this.GridData.OptionsView.ShowIndicator = false;
            this.GridData.CellValueChanging += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.GridData_CellValueChanging);
            // 
            // Fcheck
            // 
            this.Fcheck.Caption = "选择";
            this.Fcheck.ColumnEdit = this.repositoryItemCheckEdit1;
            this.Fcheck.FieldName = "FSelected";
            this.Fcheck.Name = "Fcheck";
            this.Fcheck.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.Fcheck.OptionsFilter.AllowAutoFilter = false;
            this.Fcheck.OptionsFilter.AllowFilter = false;
            this.Fcheck.Visible = true;
            this.Fcheck.VisibleIndex = 0;
            this.Fcheck.Width = 38;
            // 
            // repositoryItemCheckEdit1
            // 
            this.repositoryItemCheckEdit1.AutoHeight = false;
            this.repositoryItemCheckEdit1.Name = "repositoryItemCheckEdit1";
            // 
            // SmsPhone
            // 
            this.SmsPhone.Caption = "目的号码";
            this.SmsPhone.FieldName = "SDESTTERMID";
            this.SmsPhone.Name = "SmsPhone";
            this.SmsPhone.OptionsColumn.AllowEdit = false;
            this.SmsPhone.OptionsColumn.AllowFocus = false;
            this.SmsPhone.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.SmsPhone.OptionsFilter.AllowAutoFilter = false;
            this.SmsPhone.OptionsFilter.AllowFilter = false;
            this.SmsPhone.Visible = true;
            this.SmsPhone.VisibleIndex = 1;
            this.SmsPhone.Width = 86;
            // 
            // SmsText
            // 
            this.SmsText.Caption = "短信内容";
            this.SmsText.FieldName = "SMSGCONTENT";
            this.SmsText.Name = "SmsText";
            this.SmsText.OptionsColumn.AllowEdit = false;
            this.SmsText.OptionsColumn.AllowFocus = false;
            this.SmsText.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.SmsText.OptionsFilter.AllowAutoFilter = false;
            this.SmsText.OptionsFilter.AllowFilter = false;
            this.SmsText.Visible = true;
            this.SmsText.VisibleIndex = 2;
            this.SmsText.Width = 346;
            // 
            // SmsTime
            // 
            this.SmsTime.Caption = "发送时间";
            this.SmsTime.FieldName = "SVALIDTIME";
            this.SmsTime.Name = "SmsTime";
            this.SmsTime.OptionsColumn.AllowEdit = false;
            this.SmsTime.OptionsColumn.AllowFocus = false;
            this.SmsTime.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.SmsTime.OptionsFilter.AllowAutoFilter = false;
            this.SmsTime.OptionsFilter.AllowFilter = false;
            this.SmsTime.Visible = true;
            this.SmsTime.VisibleIndex = 3;
            this.SmsTime.Width = 125;
            // 
            // LeftPic
            // 
            this.LeftPic.BackgroundImage = global::FendaFen.Properties.Resources.left_icon_off;
            this.LeftPic.Cursor = System.Windows.Forms.Cursors.Hand;
            this.LeftPic.Location = new System.Drawing.Point(0, 248);
            this.LeftPic.Name = "LeftPic";
            this.LeftPic.Size = new System.Drawing.Size(34, 43);
            this.LeftPic.TabIndex = 7;
            this.LeftPic.TabStop = false;
            this.LeftPic.MouseDown += new System.Windows.Forms.MouseEventHandler(this.LeftPic_MouseDown);
            this.LeftPic.MouseUp += new System.Windows.Forms.MouseEventHandler(this.LeftPic_MouseUp);
            // 
            // BtnRight
            // 
            this.BtnRight.BackgroundImage = global::FendaFen.Properties.Resources.right_icon_off;
            this.BtnRight.Cursor = System.Windows.Forms.Cursors.Hand;
            this.BtnRight.Location = new System.Drawing.Point(629, 251);
            this.BtnRight.Name = "BtnRight";
            this.BtnRight.Size = new System.Drawing.Size(34, 43);
            this.BtnRight.TabIndex = 8;
            this.BtnRight.TabStop = false;
            this.BtnRight.MouseDown += new System.Windows.Forms.MouseEventHandler(this.BtnRight_MouseDown);
            this.BtnRight.MouseUp += new System.Windows.Forms.MouseEventHandler(this.BtnRight_MouseUp);
            // 
            // Dt
            // 
            this.Dt.EditValue = new System.DateTime(2011, 12, 15, 0, 0, 0, 0);
            this.Dt.Location = new System.Drawing.Point(274, 31);
            this.Dt.Name = "Dt";
            this.Dt.Properties.Appearance.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Dt.Properties.Appearance.Options.UseFont = true;
            this.Dt.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.Dt.Size = new System.Drawing.Size(95, 25);
            this.Dt.TabIndex = 9;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label2.Location = new System.Drawing.Point(238, 37);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(35, 12);
            this.label2.TabIndex = 10;
            this.label2.Text = "时间:";
            // 
            // DataLoading
            // 
            this.DataLoading.BorderColor = System.Drawing.Color.FromArgb(255, 128, 0);
            this.DataLoading.ChangeTime = 1000;
            this.DataLoading.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.DataLoading.Location = new System.Drawing.Point(178, 223);
            this.DataLoading.Name = "DataLoading";
            this.DataLoading.Size = new System.Drawing.Size(316, 57);
            this.DataLoading.TabIndex = 11;
            this.DataLoading.Text = "正在加载发信箱,请稍后...";
            this.DataLoading.Visible = false;
            // 
            // BtnLoad
            // 
            this.BtnLoad.BackColor = System.Drawing.Color.FromArgb(255, 158, 0);
            this.BtnLoad.Cursor = System.Windows.Forms.Cursors.Hand;
            this.BtnLoad.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.BtnLoad.ForeColor = System.Drawing.Color.White;
            this.BtnLoad.Location = new System.Drawing.Point(49, 33);
            this.BtnLoad.Name = "BtnLoad";
            this.BtnLoad.Size = new System.Drawing.Size(55, 20);
            this.BtnLoad.TabIndex = 12;
            this.BtnLoad.Text = "提交成功";
            this.BtnLoad.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.BtnLoad.Click += new System.EventHandler(this.BtnLoad_Click);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("宋体", 9F);
            this.label3.Location = new System.Drawing.Point(414, 37);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(59, 12);
            this.label3.TabIndex = 18;
            this.label3.Text = "目的号码:";
            // 
            // UserPhone
            // 
            this.UserPhone.Location = new System.Drawing.Point(477, 32);
            this.UserPhone.Name = "UserPhone";
            this.UserPhone.Size = new System.Drawing.Size(117, 21);
            this.UserPhone.TabIndex = 17;
            // 
            // BtnQuery
            // 
            this.BtnQuery.BackColor = System.Drawing.Color.FromArgb(255, 158, 0);
            this.BtnQuery.Cursor = System.Windows.Forms.Cursors.Hand;
            this.BtnQuery.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.BtnQuery.ForeColor = System.Drawing.Color.White;
            this.BtnQuery.Location = new System.Drawing.Point(603, 32);
            this.BtnQuery.Name = "BtnQuery";
            this.BtnQuery.Size = new System.Drawing.Size(55, 20);
            this.BtnQuery.TabIndex = 16;
            this.BtnQuery.Text = "查询";
            this.BtnQuery.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.BtnQuery.Click += new System.EventHandler(this.BtnQuery_Click);
            // 
            // ManagerSms
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(5F, 10F);
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(663, 487);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.UserPhone);
            this.Controls.Add(this.BtnQuery);
            this.Controls.Add(this.BtnLoad);
            this.Controls.Add(this.DataLoading);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.Dt);
            this.Controls.Add(this.BtnRight);
            this.Controls.Add(this.LeftPic);
            this.Controls.Add(this.SmsData);
            this.Controls.Add(this.ManBar);
            this.Controls.Add(this.BtnFile);
            this.Controls.Add(this.BtnTimg);
            this.Controls.Add(this.ChickTitle);
            this.Controls.Add(this.MainTop);
            this.Font = new System.Drawing.Font("宋体", 7.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Margin = new System.Windows.Forms.Padding(2);
            this.Name = "ManagerSms";
            this.Load += new System.EventHandler(this.ManagerSms_Load);
            ((System.ComponentModel.ISupportInitialize)(this.MainTop)).EndInit();
            this.MainTop.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ManBar)).EndInit();
            this.ManBar.ResumeLayout(false);
            this.ManBar.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.SmsData)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.GridData)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LeftPic)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BtnRight)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Dt.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.UserPhone.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraEditors.GroupControl MainTop;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label ChickTitle;
        private System.Windows.Forms.Label BtnTimg;
        private System.Windows.Forms.Label BtnFile;
        private DevExpress.XtraEditors.GroupControl ManBar;
        private System.Windows.Forms.Label SmsSucCount;
        private System.Windows.Forms.Label SmsSucTitle;
        private DevExpress.XtraGrid.GridControl SmsData;
        private DevExpress.XtraGrid.Views.Grid.GridView GridData;
        private System.Windows.Forms.PictureBox LeftPic;
        private System.Windows.Forms.PictureBox BtnRight;
        private DevExpress.XtraEditors.DateEdit Dt;
        private System.Windows.Forms.Label label2;
        private DevExpress.XtraGrid.Columns.GridColumn SmsText;
        private DevExpress.XtraGrid.Columns.GridColumn Fcheck;
        private DevExpress.XtraGrid.Columns.GridColumn SmsTime;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit1;
        private Lanbefen.SMSProtal.Components.ucDataLoading DataLoading;
        private System.Windows.Forms.Label BtnLoad;
        private DevExpress.XtraGrid.Columns.GridColumn SmsPhone;
        private System.Windows.Forms.Label BtnDel;
        private System.Windows.Forms.Label label3;
        private DevExpress.XtraEditors.TextEdit UserPhone;
        private System.Windows.Forms.Label BtnQuery;
    }
}
