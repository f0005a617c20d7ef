namespace FendaFen
{
    partial class DiaSendFrome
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

        #region 组件设计器生成的代码

        private DevExpress.XtraEditors.MemoEdit SmsContent;
        private DevExpress.XtraEditors.MemoEdit PhoneContent;
        private System.Windows.Forms.Panel plTime;
        private System.Windows.Forms.DomainUpDown edtMinute;
        private System.Windows.Forms.DomainUpDown edtHour;
        private System.Windows.Forms.Label Times;
        private System.Windows.Forms.CheckBox RandomCheck;
        private DevExpress.XtraEditors.CheckEdit CheckTime;
        private DevExpress.XtraEditors.DateEdit EdtDate;
        private DevExpress.XtraEditors.CheckEdit CheckSign;
        private DevExpress.XtraEditors.TextEdit SignCont;
        private System.Windows.Forms.PictureBox Btn_Send;
        private DevExpress.XtraGrid.GridControl DcDs;
        private DevExpress.XtraGrid.Columns.GridColumn CONTENT;
        private DevExpress.XtraGrid.GridControl GridGroupData;
        private DevExpress.XtraGrid.Views.Grid.GridView grdGrdata;
        private DevExpress.XtraGrid.Columns.GridColumn Gnme;
        private DevExpress.XtraEditors.GroupControl NoteGruop;
        private System.Windows.Forms.Label label1;
        private DevExpress.XtraEditors.GroupControl Botton_Line;
        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraEditors.GroupControl groupControl2;
        private System.Windows.Forms.Label Tip_Title;
        private DevExpress.XtraEditors.GroupControl SmsTitle;
        private DevExpress.XtraEditors.GroupControl groupControl3;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.PictureBox Addr_Btn;
        private DevExpress.XtraEditors.TimeEdit edtTime;
        private DevExpress.XtraGrid.Views.Grid.GridView GridData;

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DiaSendFrome));
            this.SmsContent = new DevExpress.XtraEditors.MemoEdit();
            this.PhoneContent = new DevExpress.XtraEditors.MemoEdit();
            this.plTime = new System.Windows.Forms.Panel();
            this.edtMinute = new System.Windows.Forms.DomainUpDown();
            this.edtHour = new System.Windows.Forms.DomainUpDown();
            this.Times = new System.Windows.Forms.Label();
            this.RandomCheck = new System.Windows.Forms.CheckBox();
            this.CheckTime = new DevExpress.XtraEditors.CheckEdit();
            this.EdtDate = new DevExpress.XtraEditors.DateEdit();
            this.CheckSign = new DevExpress.XtraEditors.CheckEdit();
            this.SignCont = new DevExpress.XtraEditors.TextEdit();
            this.Btn_Send = new System.Windows.Forms.PictureBox();
            this.DcDs = new DevExpress.XtraGrid.GridControl();
            this.GridData = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.CONTENT = new DevExpress.XtraGrid.Columns.GridColumn();
            this.GridGroupData = new DevExpress.XtraGrid.GridControl();
            this.grdGrdata = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.Gnme = new DevExpress.XtraGrid.Columns.GridColumn();
            this.NoteGruop = new DevExpress.XtraEditors.GroupControl();
            this.label1 = new System.Windows.Forms.Label();
            this.Botton_Line = new DevExpress.XtraEditors.GroupControl();
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.groupControl2 = new DevExpress.XtraEditors.GroupControl();
            this.Tip_Title = new System.Windows.Forms.Label();
            this.SmsTitle = new DevExpress.XtraEditors.GroupControl();
            this.groupControl3 = new DevExpress.XtraEditors.GroupControl();
            this.label2 = new System.Windows.Forms.Label();
            this.Addr_Btn = new System.Windows.Forms.PictureBox();
            this.edtTime = new DevExpress.XtraEditors.TimeEdit();
            this.dsAddrBook = new System.Data.DataSet();
            this.dsAddrGroup = new System.Data.DataSet();
            ((System.ComponentModel.ISupportInitialize)(this.SmsContent.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PhoneContent.Properties)).BeginInit();
            this.plTime.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.CheckTime.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.EdtDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CheckSign.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SignCont.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Btn_Send)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DcDs)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.GridData)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.GridGroupData)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdGrdata)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.NoteGruop)).BeginInit();
            this.NoteGruop.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Botton_Line)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SmsTitle)).BeginInit();
            this.SmsTitle.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl3)).BeginInit();
            this.groupControl3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Addr_Btn)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtTime.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsAddrBook)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsAddrGroup)).BeginInit();
            this.SuspendLayout();
            // SmsContent
            this.SmsContent.EditValue = "";
            this.SmsContent.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.SmsContent.Location = new System.Drawing.Point(9, 45);
            this.SmsContent.Name = "SmsContent";
            this.SmsContent.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.SmsContent.Properties.Appearance.Options.UseBackColor = true;
            this.SmsContent.Size = new System.Drawing.Size(445, 112);
            this.SmsContent.TabIndex = 2;
            this.SmsContent.ToolTip = "请输入短信内容...";
            this.SmsContent.EditValueChanged += new System.EventHandler(this.SmsContent_EditValueChanged);
            // PhoneContent
            this.PhoneContent.EditValue = "";
            this.PhoneContent.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.PhoneContent.Location = new System.Drawing.Point(10, 299);
            this.PhoneContent.Name = "PhoneContent";
            this.PhoneContent.Size = new System.Drawing.Size(445, 139);
            this.PhoneContent.TabIndex = 7;
            this.PhoneContent.ToolTip = "请输入目标号码...";
            this.PhoneContent.EditValueChanged += new System.EventHandler(this.PhoneContent_EditValueChanged);
            // plTime
            this.plTime.Controls.Add(this.edtMinute);
            this.plTime.Controls.Add(this.edtHour);
            this.plTime.Controls.Add(this.Times);
            this.plTime.Location = new System.Drawing.Point(211, 183);
            this.plTime.Name = "plTime";
            this.plTime.Size = new System.Drawing.Size(124, 27);
            this.plTime.TabIndex = 58;
            // edtMinute
            this.edtMinute.Items.Add("59");
            this.edtMinute.Items.Add("58");
            this.edtMinute.Items.Add("57");
            this.edtMinute.Items.Add("56");
            this.edtMinute.Items.Add("55");
            this.edtMinute.Items.Add("54");
            this.edtMinute.Items.Add("53");
            this.edtMinute.Items.Add("52");
            this.edtMinute.Items.Add("51");
            this.edtMinute.Items.Add("50");
            this.edtMinute.Items.Add("49");
            this.edtMinute.Items.Add("48");
            this.edtMinute.Items.Add("47");
            this.edtMinute.Items.Add("46");
            this.edtMinute.Items.Add("45");
            this.edtMinute.Items.Add("44");
            this.edtMinute.Items.Add("43");
            this.edtMinute.Items.Add("42");
            this.edtMinute.Items.Add("41");
            this.edtMinute.Items.Add("40");
            this.edtMinute.Items.Add("39");
            this.edtMinute.Items.Add("38");
            this.edtMinute.Items.Add("37");
            this.edtMinute.Items.Add("36");
            this.edtMinute.Items.Add("35");
            this.edtMinute.Items.Add("34");
            this.edtMinute.Items.Add("33");
            this.edtMinute.Items.Add("32");
            this.edtMinute.Items.Add("31");
            this.edtMinute.Items.Add("30");
            this.edtMinute.Items.Add("29");
            this.edtMinute.Items.Add("28");
            this.edtMinute.Items.Add("27");
            this.edtMinute.Items.Add("26");
            this.edtMinute.Items.Add("25");
            this.edtMinute.Items.Add("24");
            this.edtMinute.Items.Add("23");
            this.edtMinute.Items.Add("22");
            this.edtMinute.Items.Add("21");
            this.edtMinute.Items.Add("20");
            this.edtMinute.Items.Add("19");
            this.edtMinute.Items.Add("18");
            this.edtMinute.Items.Add("17");
            this.edtMinute.Items.Add("16");
            this.edtMinute.Items.Add("15");
            this.edtMinute.Items.Add("14");
            this.edtMinute.Items.Add("13");
            this.edtMinute.Items.Add("12");
            this.edtMinute.Items.Add("11");
            this.edtMinute.Items.Add("10");
            this.edtMinute.Items.Add("9");
            this.edtMinute.Items.Add("8");
            this.edtMinute.Items.Add("7");
            this.edtMinute.Items.Add("6");
            this.edtMinute.Items.Add("5");
            this.edtMinute.Items.Add("4");
            this.edtMinute.Items.Add("3");
            this.edtMinute.Items.Add("2");
            this.edtMinute.Items.Add("1");
            this.edtMinute.Items.Add("00");
            this.edtMinute.Location = new System.Drawing.Point(49, 4);
            this.edtMinute.Name = "edtMinute";
            this.edtMinute.Size = new System.Drawing.Size(33, 21);
            this.edtMinute.TabIndex = 48;
            this.edtMinute.Tag = "";
            this.edtMinute.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.edtMinute.Wrap = true;
            // edtHour
            this.edtHour.Items.Add("23");
            this.edtHour.Items.Add("22");
            this.edtHour.Items.Add("21");
            this.edtHour.Items.Add("20");
            this.edtHour.Items.Add("19");
            this.edtHour.Items.Add("18");
            this.edtHour.Items.Add("17");
            this.edtHour.Items.Add("16");
            this.edtHour.Items.Add("15");
            this.edtHour.Items.Add("14");
            this.edtHour.Items.Add("13");
            this.edtHour.Items.Add("12");
            this.edtHour.Items.Add("11");
            this.edtHour.Items.Add("10");
            this.edtHour.Items.Add("9");
            this.edtHour.Items.Add("8");
            this.edtHour.Items.Add("7");
            this.edtHour.Items.Add("6");
            this.edtHour.Items.Add("5");
            this.edtHour.Items.Add("4");
            this.edtHour.Items.Add("3");
            this.edtHour.Items.Add("2");
            this.edtHour.Items.Add("1");
            this.edtHour.Items.Add("00");
            this.edtHour.Location = new System.Drawing.Point(3, 4);
            this.edtHour.Name = "edtHour";
            this.edtHour.Size = new System.Drawing.Size(33, 21);
            this.edtHour.TabIndex = 48;
            this.edtHour.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.edtHour.Wrap = true;
            // Times
            this.Times.Location = new System.Drawing.Point(35, 8);
            this.Times.Name = "Times";
            this.Times.Size = new System.Drawing.Size(86, 12);
            this.Times.TabIndex = 42;
            this.Times.Text = "：      ：00";
            // RandomCheck
            this.RandomCheck.AutoSize = true;
            this.RandomCheck.ForeColor = System.Drawing.Color.Red;
            this.RandomCheck.Location = new System.Drawing.Point(214, 226);
            this.RandomCheck.Name = "RandomCheck";
            this.RandomCheck.Size = new System.Drawing.Size(96, 16);
            this.RandomCheck.TabIndex = 57;
            this.RandomCheck.Text = "选取随机号码";
            this.RandomCheck.UseVisualStyleBackColor = true;
            this.RandomCheck.CheckedChanged += new System.EventHandler(this.RandomCheck_CheckedChanged);
            // CheckTime
            this.CheckTime.Location = new System.Drawing.Point(14, 186);
            this.CheckTime.Name = "CheckTime";
            this.CheckTime.Properties.Caption = "定时发送";
            this.CheckTime.Size = new System.Drawing.Size(75, 19);
            this.CheckTime.TabIndex = 55;
            this.CheckTime.CheckedChanged += new System.EventHandler(this.CheckTime_CheckedChanged);
            // EdtDate
            this.EdtDate.EditValue = new System.DateTime(2010, 9, 29, 0, 0, 0, 0);
            this.EdtDate.Location = new System.Drawing.Point(92, 184);
            this.EdtDate.Name = "EdtDate";
            this.EdtDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.EdtDate.Size = new System.Drawing.Size(117, 25);
            this.EdtDate.TabIndex = 56;
            // CheckSign
            this.CheckSign.Location = new System.Drawing.Point(14, 224);
            this.CheckSign.Name = "CheckSign";
            this.CheckSign.Properties.Caption = "末尾签名";
            this.CheckSign.Size = new System.Drawing.Size(75, 19);
            this.CheckSign.TabIndex = 53;
            this.CheckSign.CheckedChanged += new System.EventHandler(this.CheckSign_CheckedChanged);
            // SignCont
            this.SignCont.Enabled = false;
            this.SignCont.Location = new System.Drawing.Point(92, 223);
            this.SignCont.Name = "SignCont";
            this.SignCont.Size = new System.Drawing.Size(117, 21);
            this.SignCont.TabIndex = 54;
            this.SignCont.EditValueChanged += new System.EventHandler(this.SignCont_EditValueChanged);
            this.SignCont.Leave += new System.EventHandler(this.SignCont_Leave);
            // Btn_Send
            this.Btn_Send.Cursor = System.Windows.Forms.Cursors.Hand;
            this.Btn_Send.Image = ((System.Drawing.Image)(resources.GetObject("Btn_Send.Image")));
            this.Btn_Send.Location = new System.Drawing.Point(380, 468);
            this.Btn_Send.Name = "Btn_Send";
            this.Btn_Send.Size = new System.Drawing.Size(74, 30);
            this.Btn_Send.TabIndex = 59;
            this.Btn_Send.TabStop = false;
            this.Btn_Send.Click += new System.EventHandler(this.Btn_Send_Click);
            // dcDs
            this.DcDs.DataMember = "Dcdata";
            this.DcDs.EmbeddedNavigator.Name = "";
            this.DcDs.Location = new System.Drawing.Point(462, 162);
            this.DcDs.MainView = this.GridData;
            this.DcDs.Name = "DcDs";
            this.DcDs.Size = new System.Drawing.Size(255, 336);
            this.DcDs.TabIndex = 62;
            this.DcDs.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.GridData});
            this.DcDs.Click += new System.EventHandler(this.DcDs_Click);
            // GridData
            this.GridData.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.CONTENT});
            this.GridData.GridControl = this.DcDs;
            this.GridData.Name = "GridData";
            this.GridData.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.GridData.OptionsSelection.MultiSelect = true;
            this.GridData.OptionsSelection.UseIndicatorForSelection = false;
            this.GridData.OptionsView.ShowColumnHeaders = false;
            this.GridData.OptionsView.ShowGroupPanel = false;
            this.GridData.OptionsView.ShowIndicator = false;
            this.GridData.OptionsView.ShowVertLines = false;
            // CONTENT
            this.CONTENT.Caption = "常用语内容";
            this.CONTENT.FieldName = "CONTENT";
            this.CONTENT.Name = "CONTENT";
            this.CONTENT.OptionsColumn.AllowEdit = false;
            this.CONTENT.OptionsColumn.AllowFocus = false;
            this.CONTENT.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.CONTENT.OptionsFilter.AllowAutoFilter = false;
            this.CONTENT.OptionsFilter.AllowFilter = false;
            this.CONTENT.Visible = true;
            this.CONTENT.VisibleIndex = 0;
            // GridGroupData
            this.GridGroupData.DataMember = "GtData";
            this.GridGroupData.EmbeddedNavigator.Name = "";
            this.GridGroupData.Location = new System.Drawing.Point(462, 45);
            this.GridGroupData.MainView = this.grdGrdata;
            this.GridGroupData.Name = "GridGroupData";
            this.GridGroupData.Size = new System.Drawing.Size(255, 114);
            this.GridGroupData.TabIndex = 61;
            this.GridGroupData.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grdGrdata});
            this.GridGroupData.Click += new System.EventHandler(this.GridGroupData_Click);
            // grdGrdata
            this.grdGrdata.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.Gnme});
            this.grdGrdata.GridControl = this.GridGroupData;
            this.grdGrdata.Name = "grdGrdata";
            this.grdGrdata.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.grdGrdata.OptionsSelection.MultiSelect = true;
            this.grdGrdata.OptionsSelection.UseIndicatorForSelection = false;
            this.grdGrdata.OptionsView.ShowColumnHeaders = false;
            this.grdGrdata.OptionsView.ShowGroupPanel = false;
            this.grdGrdata.OptionsView.ShowIndicator = false;
            this.grdGrdata.OptionsView.ShowVertLines = false;
            // Gnme
            this.Gnme.Caption = "群组名";
            this.Gnme.FieldName = "GROUPNAME";
            this.Gnme.Name = "Gnme";
            this.Gnme.OptionsColumn.AllowEdit = false;
            this.Gnme.OptionsColumn.AllowFocus = false;
            this.Gnme.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.Gnme.OptionsFilter.AllowAutoFilter = false;
            this.Gnme.OptionsFilter.AllowFilter = false;
            this.Gnme.Visible = true;
            this.Gnme.VisibleIndex = 0;
            // NoteGruop
            this.NoteGruop.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(215)))), ((int)(((byte)(215)))), ((int)(((byte)(215)))));
            this.NoteGruop.Appearance.Options.UseBackColor = true;
            this.NoteGruop.AutoScroll = true;
            this.NoteGruop.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.NoteGruop.Controls.Add(this.label1);
            this.NoteGruop.Location = new System.Drawing.Point(462, 13);
            this.NoteGruop.Name = "NoteGruop";
            this.NoteGruop.ShowCaption = false;
            this.NoteGruop.Size = new System.Drawing.Size(255, 29);
            this.NoteGruop.TabIndex = 60;
            // label1
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label1.Location = new System.Drawing.Point(96, 5);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(65, 19);
            this.label1.TabIndex = 0;
            this.label1.Text = "短信模板";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // Botton_Line
            this.Botton_Line.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.Botton_Line.Location = new System.Drawing.Point(10, 258);
            this.Botton_Line.Name = "Botton_Line";
            this.Botton_Line.ShowCaption = false;
            this.Botton_Line.Size = new System.Drawing.Size(445, 1);
            this.Botton_Line.TabIndex = 64;
            // groupControl1
            this.groupControl1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.groupControl1.Location = new System.Drawing.Point(10, 170);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.ShowCaption = false;
            this.groupControl1.Size = new System.Drawing.Size(445, 1);
            this.groupControl1.TabIndex = 65;
            // groupControl2
            this.groupControl2.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.groupControl2.Location = new System.Drawing.Point(11, 453);
            this.groupControl2.Name = "groupControl2";
            this.groupControl2.ShowCaption = false;
            this.groupControl2.Size = new System.Drawing.Size(445, 1);
            this.groupControl2.TabIndex = 66;
            // Tip_Title
            this.Tip_Title.AutoSize = true;
            this.Tip_Title.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Bold);
            this.Tip_Title.Location = new System.Drawing.Point(3, 5);
            this.Tip_Title.Name = "Tip_Title";
            this.Tip_Title.Size = new System.Drawing.Size(102, 19);
            this.Tip_Title.TabIndex = 67;
            this.Tip_Title.Text = "短信内容:(0)字";
            // SmsTitle
            this.SmsTitle.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(215)))), ((int)(((byte)(215)))), ((int)(((byte)(215)))));
            this.SmsTitle.Appearance.Options.UseBackColor = true;
            this.SmsTitle.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.SmsTitle.Controls.Add(this.Tip_Title);
            this.SmsTitle.Location = new System.Drawing.Point(9, 13);
            this.SmsTitle.Name = "SmsTitle";
            this.SmsTitle.Size = new System.Drawing.Size(445, 29);
            this.SmsTitle.TabIndex = 68;
            this.SmsTitle.Text = "groupControl3";
            // groupControl3
            this.groupControl3.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(215)))), ((int)(((byte)(215)))), ((int)(((byte)(215)))));
            this.groupControl3.Appearance.Options.UseBackColor = true;
            this.groupControl3.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.groupControl3.Controls.Add(this.label2);
            this.groupControl3.Location = new System.Drawing.Point(10, 267);
            this.groupControl3.Name = "groupControl3";
            this.groupControl3.Size = new System.Drawing.Size(445, 24);
            this.groupControl3.TabIndex = 69;
            this.groupControl3.Text = "groupControl3";
            // label2
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Bold);
            this.label2.Location = new System.Drawing.Point(2, 2);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(65, 19);
            this.label2.TabIndex = 67;
            this.label2.Text = "目标号码";
            // Addr_Btn
            this.Addr_Btn.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("Addr_Btn.BackgroundImage")));
            this.Addr_Btn.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.Addr_Btn.Cursor = System.Windows.Forms.Cursors.Hand;
            this.Addr_Btn.Location = new System.Drawing.Point(248, 466);
            this.Addr_Btn.Name = "Addr_Btn";
            this.Addr_Btn.Size = new System.Drawing.Size(115, 30);
            this.Addr_Btn.TabIndex = 70;
            this.Addr_Btn.TabStop = false;
            this.Addr_Btn.Click += new System.EventHandler(this.Addr_Btn_Click);
            // edtTime
            this.edtTime.EditValue = new System.DateTime(2009, 11, 29, 0, 0, 0, 0);
            this.edtTime.Location = new System.Drawing.Point(341, 186);
            this.edtTime.Name = "edtTime";
            this.edtTime.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.edtTime.Properties.DisplayFormat.FormatString = "HH:mm:ss";
            this.edtTime.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.edtTime.Properties.EditFormat.FormatString = "HH:mm:ss";
            this.edtTime.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.edtTime.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Default;
            this.edtTime.Properties.UseCtrlIncrement = false;
            this.edtTime.Size = new System.Drawing.Size(100, 21);
            this.edtTime.TabIndex = 71;
            this.edtTime.Visible = false;
            // dsAddrBook
            this.dsAddrBook.DataSetName = "NewDataSet";
            // dsAddrGroup
            this.dsAddrGroup.DataSetName = "NewDataSet";
            // DiaSendFrome
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(727, 504);
            this.Controls.Add(this.edtTime);
            this.Controls.Add(this.Addr_Btn);
            this.Controls.Add(this.groupControl3);
            this.Controls.Add(this.SmsTitle);
            this.Controls.Add(this.groupControl2);
            this.Controls.Add(this.SmsContent);
            this.Controls.Add(this.groupControl1);
            this.Controls.Add(this.Botton_Line);
            this.Controls.Add(this.DcDs);
            this.Controls.Add(this.GridGroupData);
            this.Controls.Add(this.NoteGruop);
            this.Controls.Add(this.Btn_Send);
            this.Controls.Add(this.plTime);
            this.Controls.Add(this.RandomCheck);
            this.Controls.Add(this.CheckTime);
            this.Controls.Add(this.EdtDate);
            this.Controls.Add(this.CheckSign);
            this.Controls.Add(this.SignCont);
            this.Controls.Add(this.PhoneContent);
            this.Name = "DiaSendFrome";
            this.Text = "发送短信";
            this.Load += new System.EventHandler(this.DiaSendFrome_Load);
            ((System.ComponentModel.ISupportInitialize)(this.SmsContent.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PhoneContent.Properties)).EndInit();
            this.plTime.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.CheckTime.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.EdtDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CheckSign.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SignCont.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Btn_Send)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DcDs)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.GridData)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.GridGroupData)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdGrdata)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.NoteGruop)).EndInit();
            this.NoteGruop.ResumeLayout(false);
            this.NoteGruop.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Botton_Line)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SmsTitle)).EndInit();
            this.SmsTitle.ResumeLayout(false);
            this.SmsTitle.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl3)).EndInit();
            this.groupControl3.ResumeLayout(false);
            this.groupControl3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Addr_Btn)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtTime.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsAddrBook)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsAddrGroup)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        private System.Data.DataSet dsAddrBook;
        private System.Data.DataSet dsAddrGroup;
    }
}
