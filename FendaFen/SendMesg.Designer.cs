namespace FendaFen
{
    partial class SendMesg
    {
        private System.ComponentModel.IContainer components;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SendMesg));
            this.TabConstr = new DevExpress.XtraTab.XtraTabControl();
            this.ImgList = new System.Windows.Forms.ImageList(this.components);
            this.Send_Sms = new DevExpress.XtraTab.XtraTabPage();
            this.htVis = new System.Windows.Forms.Label();
            this.edtTime = new DevExpress.XtraEditors.TimeEdit();
            this.groupControl5 = new DevExpress.XtraEditors.GroupControl();
            this.groupControl3 = new DevExpress.XtraEditors.GroupControl();
            this.groupControl4 = new DevExpress.XtraEditors.GroupControl();
            this.label2 = new System.Windows.Forms.Label();
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.DcDs = new DevExpress.XtraGrid.GridControl();
            this.GridData = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.CONTENT = new DevExpress.XtraGrid.Columns.GridColumn();
            this.GridGroupData = new DevExpress.XtraGrid.GridControl();
            this.grdGrdata = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.Gnme = new DevExpress.XtraGrid.Columns.GridColumn();
            this.NoteGruop = new DevExpress.XtraEditors.GroupControl();
            this.label1 = new System.Windows.Forms.Label();
            this.Btn_Send = new System.Windows.Forms.PictureBox();
            this.SendFile = new System.Windows.Forms.PictureBox();
            this.Botton_Line = new DevExpress.XtraEditors.GroupControl();
            this.plTime = new System.Windows.Forms.Panel();
            this.edtMinute = new System.Windows.Forms.DomainUpDown();
            this.edtHour = new System.Windows.Forms.DomainUpDown();
            this.Times = new System.Windows.Forms.Label();
            this.RandomCheck = new System.Windows.Forms.CheckBox();
            this.CheckTime = new DevExpress.XtraEditors.CheckEdit();
            this.EdtDate = new DevExpress.XtraEditors.DateEdit();
            this.CheckSign = new DevExpress.XtraEditors.CheckEdit();
            this.SignCont = new DevExpress.XtraEditors.TextEdit();
            this.PhoneContent = new DevExpress.XtraEditors.MemoEdit();
            this.Addr_Btn = new System.Windows.Forms.PictureBox();
            this.Tip_Title = new System.Windows.Forms.Label();
            this.BtOption = new System.Windows.Forms.PictureBox();
            this.SmsContent = new DevExpress.XtraEditors.MemoEdit();
            this.SendTo = new DevExpress.XtraEditors.GroupControl();
            this.SendLine = new DevExpress.XtraEditors.GroupControl();
            this.dsAddrBook = new System.Data.DataSet();
            this.dsAddrGroup = new System.Data.DataSet();
            ((System.ComponentModel.ISupportInitialize)(this.TabConstr)).BeginInit();
            this.TabConstr.SuspendLayout();
            this.Send_Sms.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edtTime.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl4)).BeginInit();
            this.groupControl4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DcDs)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.GridData)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.GridGroupData)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdGrdata)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.NoteGruop)).BeginInit();
            this.NoteGruop.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Btn_Send)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SendFile)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Botton_Line)).BeginInit();
            this.plTime.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.CheckTime.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.EdtDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CheckSign.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SignCont.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PhoneContent.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Addr_Btn)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BtOption)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SmsContent.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SendTo)).BeginInit();
            this.SendTo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.SendLine)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsAddrBook)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsAddrGroup)).BeginInit();
            this.SuspendLayout();
            // 
            // TabConstr
            // 
            this.TabConstr.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.TabConstr.Appearance.Options.UseBackColor = true;
            this.TabConstr.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.TabConstr.BorderStylePage = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.TabConstr.Images = this.ImgList;
            this.TabConstr.Location = new System.Drawing.Point(19, 11);
            this.TabConstr.Name = "TabConstr";
            this.TabConstr.SelectedTabPage = this.Send_Sms;
            this.TabConstr.Size = new System.Drawing.Size(644, 477);
            this.TabConstr.TabIndex = 0;
            this.TabConstr.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.Send_Sms});
            this.TabConstr.Click += new System.EventHandler(this.TabConstr_Click);
            // 
            // ImgList
            // 
            this.ImgList.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("ImgList.ImageStream")));
            this.ImgList.TransparentColor = System.Drawing.Color.Transparent;
            this.ImgList.Images.SetKeyName(0, "sendMsg-btn.png");
            this.ImgList.Images.SetKeyName(1, "addNumberFile-btn.png");
            this.ImgList.Images.SetKeyName(2, "mms-icon.png");
            this.ImgList.Images.SetKeyName(3, "msg-icon.png");
            this.ImgList.Images.SetKeyName(4, "sendMsg-btn.png");
            this.ImgList.Images.SetKeyName(5, "random-btn.png");
            // 
            // Send_Sms
            // 
            this.Send_Sms.Appearance.PageClient.BackColor = System.Drawing.Color.White;
            this.Send_Sms.Appearance.PageClient.Options.UseBackColor = true;
            this.Send_Sms.Controls.Add(this.htVis);
            this.Send_Sms.Controls.Add(this.edtTime);
            this.Send_Sms.Controls.Add(this.groupControl5);
            this.Send_Sms.Controls.Add(this.groupControl3);
            this.Send_Sms.Controls.Add(this.groupControl4);
            this.Send_Sms.Controls.Add(this.groupControl1);
            this.Send_Sms.Controls.Add(this.DcDs);
            this.Send_Sms.Controls.Add(this.GridGroupData);
            this.Send_Sms.Controls.Add(this.NoteGruop);
            this.Send_Sms.Controls.Add(this.Btn_Send);
            this.Send_Sms.Controls.Add(this.SendFile);
            this.Send_Sms.Controls.Add(this.Botton_Line);
            this.Send_Sms.Controls.Add(this.plTime);
            this.Send_Sms.Controls.Add(this.RandomCheck);
            this.Send_Sms.Controls.Add(this.CheckTime);
            this.Send_Sms.Controls.Add(this.EdtDate);
            this.Send_Sms.Controls.Add(this.CheckSign);
            this.Send_Sms.Controls.Add(this.SignCont);
            this.Send_Sms.Controls.Add(this.PhoneContent);
            this.Send_Sms.Controls.Add(this.Addr_Btn);
            this.Send_Sms.Controls.Add(this.Tip_Title);
            this.Send_Sms.Controls.Add(this.BtOption);
            this.Send_Sms.Controls.Add(this.SmsContent);
            this.Send_Sms.ImageIndex = 3;
            this.Send_Sms.Margin = new System.Windows.Forms.Padding(30, 3, 3, 3);
            this.Send_Sms.Name = "Send_Sms";
            this.Send_Sms.Size = new System.Drawing.Size(638, 449);
            this.Send_Sms.Text = "写短信";
            // 
            // htVis
            // 
            this.htVis.AutoSize = true;
            this.htVis.Cursor = System.Windows.Forms.Cursors.Hand;
            this.htVis.ForeColor = System.Drawing.Color.Red;
            this.htVis.Location = new System.Drawing.Point(179, 143);
            this.htVis.Name = "htVis";
            this.htVis.Size = new System.Drawing.Size(77, 12);
            this.htVis.TabIndex = 74;
            this.htVis.Text = "文件已经导入";
            this.htVis.Visible = false;
            this.htVis.Click += new System.EventHandler(this.htVis_Click);
            // 
            // edtTime
            // 
            this.edtTime.EditValue = new System.DateTime(2009, 11, 29, 0, 0, 0, 0);
            this.edtTime.Location = new System.Drawing.Point(294, 369);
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
            this.edtTime.TabIndex = 73;
            this.edtTime.Visible = false;
            // 
            // groupControl5
            // 
            this.groupControl5.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.groupControl5.Location = new System.Drawing.Point(2, 124);
            this.groupControl5.Name = "groupControl5";
            this.groupControl5.ShowCaption = false;
            this.groupControl5.Size = new System.Drawing.Size(382, 1);
            this.groupControl5.TabIndex = 72;
            // 
            // groupControl3
            // 
            this.groupControl3.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.groupControl3.Location = new System.Drawing.Point(2, 330);
            this.groupControl3.Name = "groupControl3";
            this.groupControl3.ShowCaption = false;
            this.groupControl3.Size = new System.Drawing.Size(382, 1);
            this.groupControl3.TabIndex = 71;
            // 
            // groupControl4
            // 
            this.groupControl4.Appearance.BackColor = System.Drawing.Color.FromArgb(215, 215, 215);
            this.groupControl4.Appearance.Options.UseBackColor = true;
            this.groupControl4.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.groupControl4.Controls.Add(this.label2);
            this.groupControl4.Location = new System.Drawing.Point(2, 176);
            this.groupControl4.Name = "groupControl4";
            this.groupControl4.Size = new System.Drawing.Size(385, 24);
            this.groupControl4.TabIndex = 70;
            this.groupControl4.Text = "groupControl4";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Bold);
            this.label2.Location = new System.Drawing.Point(2, 2);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(65, 19);
            this.label2.TabIndex = 67;
            this.label2.Text = "目标号码";
            // 
            // groupControl1
            // 
            this.groupControl1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.groupControl1.Location = new System.Drawing.Point(3, 168);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.ShowCaption = false;
            this.groupControl1.Size = new System.Drawing.Size(382, 1);
            this.groupControl1.TabIndex = 59;
            // 
            // DcDs
            // 
            this.DcDs.DataMember = "Dcdata";
            this.DcDs.EmbeddedNavigator.Name = "";
            this.DcDs.Location = new System.Drawing.Point(398, 157);
            this.DcDs.MainView = this.GridData;
            this.DcDs.Name = "DcDs";
            this.DcDs.Size = new System.Drawing.Size(237, 285);
            this.DcDs.TabIndex = 58;
            this.DcDs.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.GridData});
            this.DcDs.Click += new System.EventHandler(this.DcDs_Click);
            // 
            // GridData
            // 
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
            // 
            // CONTENT
            // 
            this.CONTENT.Caption = "gridColumn1";
            this.CONTENT.FieldName = "CONTENT";
            this.CONTENT.Name = "CONTENT";
            this.CONTENT.OptionsColumn.AllowEdit = false;
            this.CONTENT.OptionsColumn.AllowFocus = false;
            this.CONTENT.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.CONTENT.OptionsFilter.AllowAutoFilter = false;
            this.CONTENT.OptionsFilter.AllowFilter = false;
            this.CONTENT.Visible = true;
            this.CONTENT.VisibleIndex = 0;
            // 
            // GridGroupData
            // 
            this.GridGroupData.EmbeddedNavigator.Name = "";
            this.GridGroupData.Location = new System.Drawing.Point(398, 43);
            this.GridGroupData.MainView = this.grdGrdata;
            this.GridGroupData.Name = "GridGroupData";
            this.GridGroupData.Size = new System.Drawing.Size(237, 110);
            this.GridGroupData.TabIndex = 57;
            this.GridGroupData.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grdGrdata});
            this.GridGroupData.Click += new System.EventHandler(this.GridGroupData_Click);
            // 
            // grdGrdata
            // 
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
            // 
            // Gnme
            // 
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
            // 
            // NoteGruop
            // 
            this.NoteGruop.Appearance.BackColor = System.Drawing.Color.FromArgb(215, 215, 215);
            this.NoteGruop.Appearance.Options.UseBackColor = true;
            this.NoteGruop.AutoScroll = true;
            this.NoteGruop.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.NoteGruop.Controls.Add(this.label1);
            this.NoteGruop.Location = new System.Drawing.Point(398, 11);
            this.NoteGruop.Name = "NoteGruop";
            this.NoteGruop.ShowCaption = false;
            this.NoteGruop.Size = new System.Drawing.Size(237, 29);
            this.NoteGruop.TabIndex = 56;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label1.Location = new System.Drawing.Point(89, 5);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(65, 19);
            this.label1.TabIndex = 0;
            this.label1.Text = "短信模板";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Btn_Send
            // 
            this.Btn_Send.Cursor = System.Windows.Forms.Cursors.Hand;
            this.Btn_Send.Image = ((System.Drawing.Image)(resources.GetObject("Btn_Send.Image")));
            this.Btn_Send.Location = new System.Drawing.Point(313, 410);
            this.Btn_Send.Name = "Btn_Send";
            this.Btn_Send.Size = new System.Drawing.Size(74, 30);
            this.Btn_Send.TabIndex = 55;
            this.Btn_Send.TabStop = false;
            this.Btn_Send.Click += new System.EventHandler(this.Btn_Send_Click);
            // 
            // SendFile
            // 
            this.SendFile.Cursor = System.Windows.Forms.Cursors.Hand;
            this.SendFile.Image = ((System.Drawing.Image)(resources.GetObject("SendFile.Image")));
            this.SendFile.Location = new System.Drawing.Point(68, 410);
            this.SendFile.Name = "SendFile";
            this.SendFile.Size = new System.Drawing.Size(115, 31);
            this.SendFile.TabIndex = 54;
            this.SendFile.TabStop = false;
            this.SendFile.Click += new System.EventHandler(this.SendFile_Click);
            // 
            // Botton_Line
            // 
            this.Botton_Line.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.Botton_Line.Location = new System.Drawing.Point(4, 401);
            this.Botton_Line.Name = "Botton_Line";
            this.Botton_Line.ShowCaption = false;
            this.Botton_Line.Size = new System.Drawing.Size(382, 1);
            this.Botton_Line.TabIndex = 53;
            // 
            // plTime
            // 
            this.plTime.Controls.Add(this.edtMinute);
            this.plTime.Controls.Add(this.edtHour);
            this.plTime.Controls.Add(this.Times);
            this.plTime.Location = new System.Drawing.Point(199, 340);
            this.plTime.Name = "plTime";
            this.plTime.Size = new System.Drawing.Size(124, 24);
            this.plTime.TabIndex = 52;
            // 
            // edtMinute
            // 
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
            this.edtMinute.Location = new System.Drawing.Point(49, 1);
            this.edtMinute.Name = "edtMinute";
            this.edtMinute.Size = new System.Drawing.Size(33, 21);
            this.edtMinute.TabIndex = 48;
            this.edtMinute.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.edtMinute.Wrap = true;
            // 
            // edtHour
            // 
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
            this.edtHour.Location = new System.Drawing.Point(3, 1);
            this.edtHour.Name = "edtHour";
            this.edtHour.Size = new System.Drawing.Size(33, 21);
            this.edtHour.TabIndex = 48;
            this.edtHour.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.edtHour.Wrap = true;
            // 
            // Times
            // 
            this.Times.Location = new System.Drawing.Point(35, 7);
            this.Times.Name = "Times";
            this.Times.Size = new System.Drawing.Size(86, 12);
            this.Times.TabIndex = 42;
            this.Times.Text = "：      ：00";
            // 
            // RandomCheck
            // 
            this.RandomCheck.AutoSize = true;
            this.RandomCheck.ForeColor = System.Drawing.Color.Red;
            this.RandomCheck.Location = new System.Drawing.Point(201, 373);
            this.RandomCheck.Name = "RandomCheck";
            this.RandomCheck.Size = new System.Drawing.Size(96, 16);
            this.RandomCheck.TabIndex = 51;
            this.RandomCheck.Text = "选取随机号码";
            this.RandomCheck.UseVisualStyleBackColor = true;
            this.RandomCheck.CheckedChanged += new System.EventHandler(this.RandomCheck_CheckedChanged);
            // 
            // CheckTime
            // 
            this.CheckTime.Location = new System.Drawing.Point(2, 341);
            this.CheckTime.Name = "CheckTime";
            this.CheckTime.Properties.Caption = "定时发送";
            this.CheckTime.Size = new System.Drawing.Size(75, 19);
            this.CheckTime.TabIndex = 49;
            this.CheckTime.CheckedChanged += new System.EventHandler(this.CheckTime_CheckedChanged);
            // 
            // EdtDate
            // 
            this.EdtDate.EditValue = new System.DateTime(2010, 9, 29, 0, 0, 0, 0);
            this.EdtDate.Location = new System.Drawing.Point(80, 339);
            this.EdtDate.Name = "EdtDate";
            this.EdtDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.EdtDate.Size = new System.Drawing.Size(117, 25);
            this.EdtDate.TabIndex = 50;
            // 
            // CheckSign
            // 
            this.CheckSign.Location = new System.Drawing.Point(2, 372);
            this.CheckSign.Name = "CheckSign";
            this.CheckSign.Properties.Caption = "末尾签名";
            this.CheckSign.Size = new System.Drawing.Size(75, 19);
            this.CheckSign.TabIndex = 47;
            this.CheckSign.CheckedChanged += new System.EventHandler(this.CheckSign_CheckedChanged);
            // 
            // SignCont
            // 
            this.SignCont.Enabled = false;
            this.SignCont.Location = new System.Drawing.Point(80, 371);
            this.SignCont.Name = "SignCont";
            this.SignCont.Size = new System.Drawing.Size(117, 21);
            this.SignCont.TabIndex = 48;
            this.SignCont.EditValueChanged += new System.EventHandler(this.SignCont_EditValueChanged);
            this.SignCont.Leave += new System.EventHandler(this.SignCont_Leave);
            // 
            // PhoneContent
            // 
            this.PhoneContent.EditValue = "";
            this.PhoneContent.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.PhoneContent.Location = new System.Drawing.Point(2, 206);
            this.PhoneContent.Name = "PhoneContent";
            this.PhoneContent.Size = new System.Drawing.Size(385, 115);
            this.PhoneContent.TabIndex = 6;
            this.PhoneContent.ToolTip = "请输入目标号码...";
            this.PhoneContent.EditValueChanged += new System.EventHandler(this.PhoneContent_EditValueChanged);
            // 
            // Addr_Btn
            // 
            this.Addr_Btn.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("Addr_Btn.BackgroundImage")));
            this.Addr_Btn.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.Addr_Btn.Cursor = System.Windows.Forms.Cursors.Hand;
            this.Addr_Btn.Location = new System.Drawing.Point(189, 409);
            this.Addr_Btn.Name = "Addr_Btn";
            this.Addr_Btn.Size = new System.Drawing.Size(115, 30);
            this.Addr_Btn.TabIndex = 5;
            this.Addr_Btn.TabStop = false;
            this.Addr_Btn.Click += new System.EventHandler(this.Addr_Btn_Click);
            // 
            // Tip_Title
            // 
            this.Tip_Title.AutoSize = true;
            this.Tip_Title.Location = new System.Drawing.Point(6, 142);
            this.Tip_Title.Name = "Tip_Title";
            this.Tip_Title.Size = new System.Drawing.Size(89, 12);
            this.Tip_Title.TabIndex = 4;
            this.Tip_Title.Text = "短信内容:(0)字";
            // 
            // BtOption
            // 
            this.BtOption.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("BtOption.BackgroundImage")));
            this.BtOption.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.BtOption.Cursor = System.Windows.Forms.Cursors.Hand;
            this.BtOption.Location = new System.Drawing.Point(270, 134);
            this.BtOption.Name = "BtOption";
            this.BtOption.Size = new System.Drawing.Size(114, 30);
            this.BtOption.TabIndex = 3;
            this.BtOption.TabStop = false;
            this.BtOption.Click += new System.EventHandler(this.BtOption_Click);
            // 
            // SmsContent
            // 
            this.SmsContent.EditValue = "";
            this.SmsContent.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.SmsContent.Location = new System.Drawing.Point(0, 11);
            this.SmsContent.Name = "SmsContent";
            this.SmsContent.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.SmsContent.Properties.Appearance.Options.UseBackColor = true;
            this.SmsContent.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.SmsContent.Size = new System.Drawing.Size(384, 105);
            this.SmsContent.TabIndex = 1;
            this.SmsContent.ToolTip = "请输入短信内容...";
            this.SmsContent.EditValueChanged += new System.EventHandler(this.SmsContent_EditValueChanged);
            // 
            // SendTo
            // 
            this.SendTo.Appearance.BackColor = System.Drawing.Color.White;
            this.SendTo.Appearance.Options.UseBackColor = true;
            this.SendTo.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.SendTo.Controls.Add(this.SendLine);
            this.SendTo.Location = new System.Drawing.Point(0, 34);
            this.SendTo.Name = "SendTo";
            this.SendTo.ShowCaption = false;
            this.SendTo.Size = new System.Drawing.Size(20, 453);
            this.SendTo.TabIndex = 1;
            // 
            // SendLine
            // 
            this.SendLine.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.SendLine.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.SendLine.Location = new System.Drawing.Point(0, 452);
            this.SendLine.Name = "SendLine";
            this.SendLine.ShowCaption = false;
            this.SendLine.Size = new System.Drawing.Size(20, 1);
            this.SendLine.TabIndex = 0;
            // 
            // dsAddrBook
            // 
            this.dsAddrBook.DataSetName = "NewDataSet";
            // 
            // dsAddrGroup
            // 
            this.dsAddrGroup.DataSetName = "NewDataSet";
            // 
            // SendMesg
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.BackColor = System.Drawing.Color.FromArgb(164, 190, 212);
            this.ClientSize = new System.Drawing.Size(663, 487);
            this.Controls.Add(this.SendTo);
            this.Controls.Add(this.TabConstr);
            this.Name = "SendMesg";
            this.Load += new System.EventHandler(this.SendMesg_Load);
            ((System.ComponentModel.ISupportInitialize)(this.TabConstr)).EndInit();
            this.TabConstr.ResumeLayout(false);
            this.Send_Sms.ResumeLayout(false);
            this.Send_Sms.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edtTime.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl4)).EndInit();
            this.groupControl4.ResumeLayout(false);
            this.groupControl4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DcDs)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.GridData)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.GridGroupData)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdGrdata)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.NoteGruop)).EndInit();
            this.NoteGruop.ResumeLayout(false);
            this.NoteGruop.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Btn_Send)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SendFile)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Botton_Line)).EndInit();
            this.plTime.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.CheckTime.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.EdtDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CheckSign.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SignCont.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PhoneContent.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Addr_Btn)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BtOption)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SmsContent.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SendTo)).EndInit();
            this.SendTo.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.SendLine)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsAddrBook)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsAddrGroup)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraTab.XtraTabControl TabConstr;
        private DevExpress.XtraTab.XtraTabPage Send_Sms;
        private DevExpress.XtraEditors.GroupControl SendTo;
        private DevExpress.XtraEditors.GroupControl SendLine;
        private System.Windows.Forms.ImageList ImgList;
        private DevExpress.XtraEditors.MemoEdit SmsContent;
        private System.Windows.Forms.PictureBox BtOption;
        private System.Windows.Forms.Label Tip_Title;
        private System.Windows.Forms.PictureBox Addr_Btn;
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
        private DevExpress.XtraEditors.GroupControl Botton_Line;
        private System.Windows.Forms.PictureBox Btn_Send;
        private System.Windows.Forms.PictureBox SendFile;
        private DevExpress.XtraEditors.GroupControl NoteGruop;
        private System.Windows.Forms.Label label1;
        private DevExpress.XtraGrid.GridControl GridGroupData;
        private DevExpress.XtraGrid.Views.Grid.GridView grdGrdata;
        private DevExpress.XtraGrid.Columns.GridColumn Gnme;
        private DevExpress.XtraGrid.GridControl DcDs;
        private DevExpress.XtraGrid.Views.Grid.GridView GridData;
        private DevExpress.XtraGrid.Columns.GridColumn CONTENT;
        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraEditors.GroupControl groupControl4;
        private System.Windows.Forms.Label label2;
        private DevExpress.XtraEditors.GroupControl groupControl3;
        private DevExpress.XtraEditors.GroupControl groupControl5;
        private System.Data.DataSet dsAddrBook;
        private System.Data.DataSet dsAddrGroup;
        private DevExpress.XtraEditors.TimeEdit edtTime;
        private System.Windows.Forms.Label htVis;
    }
}
