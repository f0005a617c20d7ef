namespace FendaFen
{
    partial class SystemFrome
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

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SystemFrome));
            this.SendLine = new DevExpress.XtraEditors.GroupControl();
            this.XtraCon = new DevExpress.XtraTab.XtraTabControl();
            this.Xt1 = new DevExpress.XtraTab.XtraTabPage();
            this.GroupTemp = new DevExpress.XtraEditors.GroupControl();
            this.RadioSys = new System.Windows.Forms.RadioButton();
            this.RadioHideen = new System.Windows.Forms.RadioButton();
            this.BomGroup = new DevExpress.XtraEditors.GroupControl();
            this.BtnSure = new System.Windows.Forms.PictureBox();
            this.RadioUnNet = new System.Windows.Forms.RadioButton();
            this.CheckTip = new System.Windows.Forms.CheckBox();
            this.RadioNet = new System.Windows.Forms.RadioButton();
            this.ThreeLine = new DevExpress.XtraEditors.GroupControl();
            this.ThreeTip = new System.Windows.Forms.Label();
            this.TwoLine = new DevExpress.XtraEditors.GroupControl();
            this.TwoTip = new System.Windows.Forms.Label();
            this.CheckStart = new DevExpress.XtraEditors.CheckEdit();
            this.CheckLogin = new DevExpress.XtraEditors.CheckEdit();
            this.TopLine = new DevExpress.XtraEditors.GroupControl();
            this.TopTip = new System.Windows.Forms.Label();
            this.Xt2 = new DevExpress.XtraTab.XtraTabPage();
            this.BtnEdit = new System.Windows.Forms.PictureBox();
            this.ImThreeLine = new DevExpress.XtraEditors.GroupControl();
            this.ImThreeTip = new System.Windows.Forms.Label();
            this.IMline = new DevExpress.XtraEditors.GroupControl();
            this.TwoImTip = new System.Windows.Forms.Label();
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.ImForTip = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.GrFLabel = new System.Windows.Forms.RadioButton();
            this.GrLabel = new System.Windows.Forms.RadioButton();
            this.label7 = new System.Windows.Forms.Label();
            this.CurrentFlowLbael = new System.Windows.Forms.Label();
            this.CurrentMaxFlowLbael = new System.Windows.Forms.Label();
            this.Countabel = new System.Windows.Forms.Label();
            this.CurrentManFlowLbael = new System.Windows.Forms.Label();
            this.CurrentMonMaxFlowLbael = new System.Windows.Forms.Label();
            this.Xt3 = new DevExpress.XtraTab.XtraTabPage();
            this.groupControl4 = new DevExpress.XtraEditors.GroupControl();
            this.Pwd_TopPic = new DevExpress.XtraEditors.GroupControl();
            this.Btn_Pwd = new System.Windows.Forms.PictureBox();
            this.Pwd_But_Pic = new DevExpress.XtraEditors.GroupControl();
            this.YanZhengKan = new System.Windows.Forms.LinkLabel();
            this.YanZhengPic = new System.Windows.Forms.PictureBox();
            this.YanZhengLabel = new System.Windows.Forms.Label();
            this.YanZhengText = new System.Windows.Forms.TextBox();
            this.DoubleTxt = new DevExpress.XtraEditors.TextEdit();
            this.NewTxt = new DevExpress.XtraEditors.TextEdit();
            this.NewPwdLabel = new System.Windows.Forms.Label();
            this.DoubelPwdLabel = new System.Windows.Forms.Label();
            this.PwdLine = new DevExpress.XtraEditors.GroupControl();
            this.PwdTip = new System.Windows.Forms.Label();
            this.Xt4 = new DevExpress.XtraTab.XtraTabPage();
            this.label3 = new System.Windows.Forms.Label();
            this.About_Top = new DevExpress.XtraEditors.GroupControl();
            this.Ab_BomGroup = new DevExpress.XtraEditors.GroupControl();
            this.About_Cont = new System.Windows.Forms.Label();
            this.SysLeft = new DevExpress.XtraEditors.GroupControl();
            this.Pwd_LeftTop = new DevExpress.XtraEditors.GroupControl();
            this.ColorGroup = new DevExpress.XtraEditors.GroupControl();
            ((System.ComponentModel.ISupportInitialize)(this.SendLine)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.XtraCon)).BeginInit();
            this.XtraCon.SuspendLayout();
            this.Xt1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.GroupTemp)).BeginInit();
            this.GroupTemp.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.BomGroup)).BeginInit();
            this.BomGroup.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.BtnSure)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ThreeLine)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TwoLine)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CheckStart.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CheckLogin.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TopLine)).BeginInit();
            this.Xt2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.BtnEdit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImThreeLine)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.IMline)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.Xt3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Pwd_TopPic)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Btn_Pwd)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Pwd_But_Pic)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.YanZhengPic)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DoubleTxt.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.NewTxt.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PwdLine)).BeginInit();
            this.Xt4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.About_Top)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Ab_BomGroup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SysLeft)).BeginInit();
            this.SysLeft.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Pwd_LeftTop)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ColorGroup)).BeginInit();
            this.SuspendLayout();
            // 
            // SendLine
            // 
            this.SendLine.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.SendLine.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.SendLine.Location = new System.Drawing.Point(0, 453);
            this.SendLine.Name = "SendLine";
            this.SendLine.ShowCaption = false;
            this.SendLine.Size = new System.Drawing.Size(21, 1);
            this.SendLine.TabIndex = 0;
            // 
            // XtraCon
            // 
            this.XtraCon.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.XtraCon.Appearance.Options.UseBackColor = true;
            this.XtraCon.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.XtraCon.BorderStylePage = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.XtraCon.Location = new System.Drawing.Point(19, 11);
            this.XtraCon.Name = "XtraCon";
            this.XtraCon.SelectedTabPage = this.Xt1;
            this.XtraCon.Size = new System.Drawing.Size(644, 477);
            this.XtraCon.TabIndex = 0;
            this.XtraCon.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.Xt1,
            this.Xt2,
            this.Xt3,
            this.Xt4});
            this.XtraCon.Click += new System.EventHandler(this.XtraCon_Click);
            // 
            // Xt1
            // 
            this.Xt1.Appearance.PageClient.BackColor = System.Drawing.Color.White;
            this.Xt1.Appearance.PageClient.Options.UseBackColor = true;
            this.Xt1.Controls.Add(this.GroupTemp);
            this.Xt1.Controls.Add(this.BomGroup);
            this.Xt1.Controls.Add(this.RadioUnNet);
            this.Xt1.Controls.Add(this.CheckTip);
            this.Xt1.Controls.Add(this.RadioNet);
            this.Xt1.Controls.Add(this.ThreeLine);
            this.Xt1.Controls.Add(this.ThreeTip);
            this.Xt1.Controls.Add(this.TwoLine);
            this.Xt1.Controls.Add(this.TwoTip);
            this.Xt1.Controls.Add(this.CheckStart);
            this.Xt1.Controls.Add(this.CheckLogin);
            this.Xt1.Controls.Add(this.TopLine);
            this.Xt1.Controls.Add(this.TopTip);
            this.Xt1.Name = "Xt1";
            this.Xt1.Size = new System.Drawing.Size(638, 450);
            this.Xt1.Text = " 常 规 ";
            // 
            // GroupTemp
            // 
            this.GroupTemp.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.GroupTemp.Controls.Add(this.RadioSys);
            this.GroupTemp.Controls.Add(this.RadioHideen);
            this.GroupTemp.Location = new System.Drawing.Point(92, 144);
            this.GroupTemp.Name = "GroupTemp";
            this.GroupTemp.ShowCaption = false;
            this.GroupTemp.Size = new System.Drawing.Size(430, 70);
            this.GroupTemp.TabIndex = 23;
            // 
            // RadioSys
            // 
            this.RadioSys.AutoSize = true;
            this.RadioSys.Location = new System.Drawing.Point(14, 11);
            this.RadioSys.Name = "RadioSys";
            this.RadioSys.Size = new System.Drawing.Size(83, 16);
            this.RadioSys.TabIndex = 6;
            this.RadioSys.TabStop = true;
            this.RadioSys.Text = "退出主程序";
            this.RadioSys.UseVisualStyleBackColor = true;
            // 
            // RadioHideen
            // 
            this.RadioHideen.AutoSize = true;
            this.RadioHideen.Location = new System.Drawing.Point(14, 39);
            this.RadioHideen.Name = "RadioHideen";
            this.RadioHideen.Size = new System.Drawing.Size(215, 16);
            this.RadioHideen.TabIndex = 7;
            this.RadioHideen.TabStop = true;
            this.RadioHideen.Text = "隐藏到任务栏通知区域，不退出程序";
            this.RadioHideen.UseVisualStyleBackColor = true;
            // 
            // BomGroup
            // 
            this.BomGroup.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(238)))), ((int)(((byte)(238)))));
            this.BomGroup.Appearance.Options.UseBackColor = true;
            this.BomGroup.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.BomGroup.Controls.Add(this.BtnSure);
            this.BomGroup.Location = new System.Drawing.Point(-2, 376);
            this.BomGroup.Name = "BomGroup";
            this.BomGroup.ShowCaption = false;
            this.BomGroup.Size = new System.Drawing.Size(640, 43);
            this.BomGroup.TabIndex = 22;
            // 
            // BtnSure
            // 
            this.BtnSure.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("BtnSure.BackgroundImage")));
            this.BtnSure.Cursor = System.Windows.Forms.Cursors.Hand;
            this.BtnSure.Location = new System.Drawing.Point(501, 1);
            this.BtnSure.Name = "BtnSure";
            this.BtnSure.Size = new System.Drawing.Size(88, 39);
            this.BtnSure.TabIndex = 0;
            this.BtnSure.TabStop = false;
            this.BtnSure.Click += new System.EventHandler(this.BtnSure_Click);
            // 
            // RadioUnNet
            // 
            this.RadioUnNet.AutoSize = true;
            this.RadioUnNet.Location = new System.Drawing.Point(108, 283);
            this.RadioUnNet.Name = "RadioUnNet";
            this.RadioUnNet.Size = new System.Drawing.Size(119, 16);
            this.RadioUnNet.TabIndex = 21;
            this.RadioUnNet.TabStop = true;
            this.RadioUnNet.Text = "不同步网上通讯录";
            this.RadioUnNet.UseVisualStyleBackColor = true;
            // 
            // CheckTip
            // 
            this.CheckTip.AutoSize = true;
            this.CheckTip.Location = new System.Drawing.Point(108, 311);
            this.CheckTip.Name = "CheckTip";
            this.CheckTip.Size = new System.Drawing.Size(132, 16);
            this.CheckTip.TabIndex = 19;
            this.CheckTip.Text = "提示同步网上通讯录";
            this.CheckTip.UseVisualStyleBackColor = true;
            // 
            // RadioNet
            // 
            this.RadioNet.AutoSize = true;
            this.RadioNet.Location = new System.Drawing.Point(108, 255);
            this.RadioNet.Name = "RadioNet";
            this.RadioNet.Size = new System.Drawing.Size(107, 16);
            this.RadioNet.TabIndex = 20;
            this.RadioNet.TabStop = true;
            this.RadioNet.Text = "同步网上通讯录";
            this.RadioNet.UseVisualStyleBackColor = true;
            // 
            // ThreeLine
            // 
            this.ThreeLine.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.ThreeLine.Location = new System.Drawing.Point(154, 230);
            this.ThreeLine.Name = "ThreeLine";
            this.ThreeLine.ShowCaption = false;
            this.ThreeLine.Size = new System.Drawing.Size(420, 1);
            this.ThreeLine.TabIndex = 9;
            // 
            // ThreeTip
            // 
            this.ThreeTip.AutoSize = true;
            this.ThreeTip.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.ThreeTip.Location = new System.Drawing.Point(45, 225);
            this.ThreeTip.Name = "ThreeTip";
            this.ThreeTip.Size = new System.Drawing.Size(89, 12);
            this.ThreeTip.TabIndex = 8;
            this.ThreeTip.Text = "同步网上通讯录";
            // 
            // TwoLine
            // 
            this.TwoLine.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.TwoLine.Location = new System.Drawing.Point(135, 129);
            this.TwoLine.Name = "TwoLine";
            this.TwoLine.ShowCaption = false;
            this.TwoLine.Size = new System.Drawing.Size(438, 1);
            this.TwoLine.TabIndex = 5;
            // 
            // TwoTip
            // 
            this.TwoTip.AutoSize = true;
            this.TwoTip.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.TwoTip.Location = new System.Drawing.Point(48, 124);
            this.TwoTip.Name = "TwoTip";
            this.TwoTip.Size = new System.Drawing.Size(77, 12);
            this.TwoTip.TabIndex = 4;
            this.TwoTip.Text = "关闭主面板时";
            // 
            // CheckStart
            // 
            this.CheckStart.Location = new System.Drawing.Point(106, 86);
            this.CheckStart.Name = "CheckStart";
            this.CheckStart.Properties.Caption = "程序开机启动";
            this.CheckStart.Size = new System.Drawing.Size(95, 19);
            this.CheckStart.TabIndex = 3;
            // 
            // CheckLogin
            // 
            this.CheckLogin.Location = new System.Drawing.Point(107, 58);
            this.CheckLogin.Name = "CheckLogin";
            this.CheckLogin.Properties.Caption = "自动登录";
            this.CheckLogin.Size = new System.Drawing.Size(75, 19);
            this.CheckLogin.TabIndex = 2;
            // 
            // TopLine
            // 
            this.TopLine.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.TopLine.Location = new System.Drawing.Point(124, 40);
            this.TopLine.Name = "TopLine";
            this.TopLine.ShowCaption = false;
            this.TopLine.Size = new System.Drawing.Size(450, 1);
            this.TopLine.TabIndex = 1;
            // 
            // TopTip
            // 
            this.TopTip.AutoSize = true;
            this.TopTip.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.TopTip.Location = new System.Drawing.Point(48, 36);
            this.TopTip.Name = "TopTip";
            this.TopTip.Size = new System.Drawing.Size(65, 12);
            this.TopTip.TabIndex = 0;
            this.TopTip.Text = "启动和登录";
            // 
            // Xt2
            // 
            this.Xt2.Appearance.PageClient.BackColor = System.Drawing.Color.White;
            this.Xt2.Appearance.PageClient.Options.UseBackColor = true;
            this.Xt2.Controls.Add(this.BtnEdit);
            this.Xt2.Controls.Add(this.ImThreeLine);
            this.Xt2.Controls.Add(this.ImThreeTip);
            this.Xt2.Controls.Add(this.IMline);
            this.Xt2.Controls.Add(this.TwoImTip);
            this.Xt2.Controls.Add(this.groupControl1);
            this.Xt2.Controls.Add(this.ImForTip);
            this.Xt2.Controls.Add(this.label1);
            this.Xt2.Controls.Add(this.GrFLabel);
            this.Xt2.Controls.Add(this.GrLabel);
            this.Xt2.Controls.Add(this.label7);
            this.Xt2.Controls.Add(this.CurrentFlowLbael);
            this.Xt2.Controls.Add(this.CurrentMaxFlowLbael);
            this.Xt2.Controls.Add(this.Countabel);
            this.Xt2.Controls.Add(this.CurrentManFlowLbael);
            this.Xt2.Controls.Add(this.CurrentMonMaxFlowLbael);
            this.Xt2.Name = "Xt2";
            this.Xt2.Size = new System.Drawing.Size(638, 450);
            this.Xt2.Text = "个人信息";
            // 
            // BtnEdit
            // 
            this.BtnEdit.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("BtnEdit.BackgroundImage")));
            this.BtnEdit.Cursor = System.Windows.Forms.Cursors.Hand;
            this.BtnEdit.Location = new System.Drawing.Point(494, 113);
            this.BtnEdit.Name = "BtnEdit";
            this.BtnEdit.Size = new System.Drawing.Size(76, 28);
            this.BtnEdit.TabIndex = 29;
            this.BtnEdit.TabStop = false;
            this.BtnEdit.Click += new System.EventHandler(this.BtnEdit_Click);
            // 
            // ImThreeLine
            // 
            this.ImThreeLine.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.ImThreeLine.Location = new System.Drawing.Point(118, 297);
            this.ImThreeLine.Name = "ImThreeLine";
            this.ImThreeLine.ShowCaption = false;
            this.ImThreeLine.Size = new System.Drawing.Size(460, 1);
            this.ImThreeLine.TabIndex = 28;
            // 
            // ImThreeTip
            // 
            this.ImThreeTip.AutoSize = true;
            this.ImThreeTip.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.ImThreeTip.Location = new System.Drawing.Point(34, 294);
            this.ImThreeTip.Name = "ImThreeTip";
            this.ImThreeTip.Size = new System.Drawing.Size(53, 12);
            this.ImThreeTip.TabIndex = 27;
            this.ImThreeTip.Text = "友情提示";
            // 
            // IMline
            // 
            this.IMline.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.IMline.Location = new System.Drawing.Point(122, 147);
            this.IMline.Name = "IMline";
            this.IMline.ShowCaption = false;
            this.IMline.Size = new System.Drawing.Size(450, 1);
            this.IMline.TabIndex = 26;
            // 
            // TwoImTip
            // 
            this.TwoImTip.AutoSize = true;
            this.TwoImTip.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.TwoImTip.Location = new System.Drawing.Point(35, 142);
            this.TwoImTip.Name = "TwoImTip";
            this.TwoImTip.Size = new System.Drawing.Size(77, 12);
            this.TwoImTip.TabIndex = 25;
            this.TwoImTip.Text = "当前账户信息";
            // 
            // groupControl1
            // 
            this.groupControl1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.groupControl1.Location = new System.Drawing.Point(125, 34);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.ShowCaption = false;
            this.groupControl1.Size = new System.Drawing.Size(450, 1);
            this.groupControl1.TabIndex = 24;
            // 
            // ImForTip
            // 
            this.ImForTip.AutoSize = true;
            this.ImForTip.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.ImForTip.Location = new System.Drawing.Point(35, 29);
            this.ImForTip.Name = "ImForTip";
            this.ImForTip.Size = new System.Drawing.Size(77, 12);
            this.ImForTip.TabIndex = 23;
            this.ImForTip.Text = "费用报告提醒";
            // 
            // label1
            // 
            this.label1.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.label1.Location = new System.Drawing.Point(100, 310);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(478, 124);
            this.label1.TabIndex = 22;
            this.label1.Text = resources.GetString("label1.Text");
            // 
            // GrFLabel
            // 
            this.GrFLabel.AutoSize = true;
            this.GrFLabel.Location = new System.Drawing.Point(112, 52);
            this.GrFLabel.Name = "GrFLabel";
            this.GrFLabel.Size = new System.Drawing.Size(203, 16);
            this.GrFLabel.TabIndex = 19;
            this.GrFLabel.Text = "每日费用提醒不发送费用报告短信";
            this.GrFLabel.UseVisualStyleBackColor = true;
            // 
            // GrLabel
            // 
            this.GrLabel.AutoSize = true;
            this.GrLabel.Checked = true;
            this.GrLabel.Location = new System.Drawing.Point(112, 77);
            this.GrLabel.Name = "GrLabel";
            this.GrLabel.Size = new System.Drawing.Size(263, 16);
            this.GrLabel.TabIndex = 20;
            this.GrLabel.TabStop = true;
            this.GrLabel.Text = "每日费用提醒每天九点发送前一天的费用报告";
            this.GrLabel.UseVisualStyleBackColor = true;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(129, 102);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(209, 12);
            this.label7.TabIndex = 21;
            this.label7.Text = "付费方式:先扣充值点数,再扣手机账户";
            // 
            // CurrentFlowLbael
            // 
            this.CurrentFlowLbael.AutoSize = true;
            this.CurrentFlowLbael.Location = new System.Drawing.Point(128, 161);
            this.CurrentFlowLbael.Name = "CurrentFlowLbael";
            this.CurrentFlowLbael.Size = new System.Drawing.Size(77, 12);
            this.CurrentFlowLbael.TabIndex = 13;
            this.CurrentFlowLbael.Text = "当前日流量：";
            // 
            // CurrentMaxFlowLbael
            // 
            this.CurrentMaxFlowLbael.AutoSize = true;
            this.CurrentMaxFlowLbael.Location = new System.Drawing.Point(128, 185);
            this.CurrentMaxFlowLbael.Name = "CurrentMaxFlowLbael";
            this.CurrentMaxFlowLbael.Size = new System.Drawing.Size(77, 12);
            this.CurrentMaxFlowLbael.TabIndex = 14;
            this.CurrentMaxFlowLbael.Text = "最大日流量：";
            // 
            // Countabel
            // 
            this.Countabel.AutoSize = true;
            this.Countabel.Location = new System.Drawing.Point(128, 263);
            this.Countabel.Name = "Countabel";
            this.Countabel.Size = new System.Drawing.Size(77, 12);
            this.Countabel.TabIndex = 17;
            this.Countabel.Text = "点数余额为：";
            // 
            // CurrentManFlowLbael
            // 
            this.CurrentManFlowLbael.AutoSize = true;
            this.CurrentManFlowLbael.Location = new System.Drawing.Point(128, 211);
            this.CurrentManFlowLbael.Name = "CurrentManFlowLbael";
            this.CurrentManFlowLbael.Size = new System.Drawing.Size(77, 12);
            this.CurrentManFlowLbael.TabIndex = 15;
            this.CurrentManFlowLbael.Text = "当前月流量：";
            // 
            // CurrentMonMaxFlowLbael
            // 
            this.CurrentMonMaxFlowLbael.AutoSize = true;
            this.CurrentMonMaxFlowLbael.Location = new System.Drawing.Point(128, 237);
            this.CurrentMonMaxFlowLbael.Name = "CurrentMonMaxFlowLbael";
            this.CurrentMonMaxFlowLbael.Size = new System.Drawing.Size(77, 12);
            this.CurrentMonMaxFlowLbael.TabIndex = 16;
            this.CurrentMonMaxFlowLbael.Text = "最大月流量：";
            // 
            // Xt3
            // 
            this.Xt3.Appearance.PageClient.BackColor = System.Drawing.Color.White;
            this.Xt3.Appearance.PageClient.Options.UseBackColor = true;
            this.Xt3.Controls.Add(this.groupControl4);
            this.Xt3.Controls.Add(this.Pwd_TopPic);
            this.Xt3.Controls.Add(this.Btn_Pwd);
            this.Xt3.Controls.Add(this.Pwd_But_Pic);
            this.Xt3.Controls.Add(this.YanZhengKan);
            this.Xt3.Controls.Add(this.YanZhengPic);
            this.Xt3.Controls.Add(this.YanZhengLabel);
            this.Xt3.Controls.Add(this.YanZhengText);
            this.Xt3.Controls.Add(this.DoubleTxt);
            this.Xt3.Controls.Add(this.NewTxt);
            this.Xt3.Controls.Add(this.NewPwdLabel);
            this.Xt3.Controls.Add(this.DoubelPwdLabel);
            this.Xt3.Controls.Add(this.PwdLine);
            this.Xt3.Controls.Add(this.PwdTip);
            this.Xt3.Name = "Xt3";
            this.Xt3.Size = new System.Drawing.Size(638, 450);
            this.Xt3.Text = "更改密码";
            // 
            // groupControl4
            // 
            this.groupControl4.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.groupControl4.Location = new System.Drawing.Point(123, 254);
            this.groupControl4.Name = "groupControl4";
            this.groupControl4.ShowCaption = false;
            this.groupControl4.Size = new System.Drawing.Size(450, 1);
            this.groupControl4.TabIndex = 39;
            // 
            // Pwd_TopPic
            // 
            this.Pwd_TopPic.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(238)))), ((int)(((byte)(238)))));
            this.Pwd_TopPic.Appearance.Options.UseBackColor = true;
            this.Pwd_TopPic.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.Pwd_TopPic.Location = new System.Drawing.Point(-2, 20);
            this.Pwd_TopPic.Name = "Pwd_TopPic";
            this.Pwd_TopPic.ShowCaption = false;
            this.Pwd_TopPic.Size = new System.Drawing.Size(640, 43);
            this.Pwd_TopPic.TabIndex = 38;
            // 
            // Btn_Pwd
            // 
            this.Btn_Pwd.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("Btn_Pwd.BackgroundImage")));
            this.Btn_Pwd.Cursor = System.Windows.Forms.Cursors.Hand;
            this.Btn_Pwd.Location = new System.Drawing.Point(149, 278);
            this.Btn_Pwd.Name = "Btn_Pwd";
            this.Btn_Pwd.Size = new System.Drawing.Size(76, 29);
            this.Btn_Pwd.TabIndex = 0;
            this.Btn_Pwd.TabStop = false;
            this.Btn_Pwd.Click += new System.EventHandler(this.Btn_Pwd_Click);
            // 
            // Pwd_But_Pic
            // 
            this.Pwd_But_Pic.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(238)))), ((int)(((byte)(238)))));
            this.Pwd_But_Pic.Appearance.Options.UseBackColor = true;
            this.Pwd_But_Pic.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.Pwd_But_Pic.Location = new System.Drawing.Point(-1, 376);
            this.Pwd_But_Pic.Name = "Pwd_But_Pic";
            this.Pwd_But_Pic.ShowCaption = false;
            this.Pwd_But_Pic.Size = new System.Drawing.Size(640, 43);
            this.Pwd_But_Pic.TabIndex = 37;
            // 
            // YanZhengKan
            // 
            this.YanZhengKan.AutoSize = true;
            this.YanZhengKan.Location = new System.Drawing.Point(262, 215);
            this.YanZhengKan.Name = "YanZhengKan";
            this.YanZhengKan.Size = new System.Drawing.Size(41, 12);
            this.YanZhengKan.TabIndex = 36;
            this.YanZhengKan.TabStop = true;
            this.YanZhengKan.Text = "看不清";
            this.YanZhengKan.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.YanZhengKan_LinkClicked);
            // 
            // YanZhengPic
            // 
            this.YanZhengPic.Location = new System.Drawing.Point(193, 209);
            this.YanZhengPic.Name = "YanZhengPic";
            this.YanZhengPic.Size = new System.Drawing.Size(63, 21);
            this.YanZhengPic.TabIndex = 35;
            this.YanZhengPic.TabStop = false;
            // 
            // YanZhengLabel
            // 
            this.YanZhengLabel.AutoSize = true;
            this.YanZhengLabel.Location = new System.Drawing.Point(68, 214);
            this.YanZhengLabel.Name = "YanZhengLabel";
            this.YanZhengLabel.Size = new System.Drawing.Size(53, 12);
            this.YanZhengLabel.TabIndex = 34;
            this.YanZhengLabel.Text = "验证码：";
            // 
            // YanZhengText
            // 
            this.YanZhengText.Location = new System.Drawing.Point(124, 209);
            this.YanZhengText.MaxLength = 4;
            this.YanZhengText.Name = "YanZhengText";
            this.YanZhengText.Size = new System.Drawing.Size(63, 21);
            this.YanZhengText.TabIndex = 33;
            // 
            // DoubleTxt
            // 
            this.DoubleTxt.Location = new System.Drawing.Point(124, 174);
            this.DoubleTxt.Name = "DoubleTxt";
            this.DoubleTxt.Properties.PasswordChar = '*';
            this.DoubleTxt.Size = new System.Drawing.Size(133, 21);
            this.DoubleTxt.TabIndex = 32;
            // 
            // NewTxt
            // 
            this.NewTxt.Location = new System.Drawing.Point(124, 138);
            this.NewTxt.Name = "NewTxt";
            this.NewTxt.Properties.PasswordChar = '*';
            this.NewTxt.Size = new System.Drawing.Size(133, 21);
            this.NewTxt.TabIndex = 31;
            // 
            // NewPwdLabel
            // 
            this.NewPwdLabel.AutoSize = true;
            this.NewPwdLabel.Location = new System.Drawing.Point(69, 142);
            this.NewPwdLabel.Name = "NewPwdLabel";
            this.NewPwdLabel.Size = new System.Drawing.Size(53, 12);
            this.NewPwdLabel.TabIndex = 28;
            this.NewPwdLabel.Text = "新密码：";
            // 
            // DoubelPwdLabel
            // 
            this.DoubelPwdLabel.AutoSize = true;
            this.DoubelPwdLabel.Location = new System.Drawing.Point(57, 178);
            this.DoubelPwdLabel.Name = "DoubelPwdLabel";
            this.DoubelPwdLabel.Size = new System.Drawing.Size(65, 12);
            this.DoubelPwdLabel.TabIndex = 29;
            this.DoubelPwdLabel.Text = "重复密码：";
            // 
            // PwdLine
            // 
            this.PwdLine.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.PwdLine.Location = new System.Drawing.Point(124, 118);
            this.PwdLine.Name = "PwdLine";
            this.PwdLine.ShowCaption = false;
            this.PwdLine.Size = new System.Drawing.Size(450, 1);
            this.PwdLine.TabIndex = 26;
            // 
            // PwdTip
            // 
            this.PwdTip.AutoSize = true;
            this.PwdTip.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.PwdTip.Location = new System.Drawing.Point(56, 113);
            this.PwdTip.Name = "PwdTip";
            this.PwdTip.Size = new System.Drawing.Size(53, 12);
            this.PwdTip.TabIndex = 25;
            this.PwdTip.Text = "修改密码";
            // 
            // Xt4
            // 
            this.Xt4.Appearance.PageClient.BackColor = System.Drawing.Color.White;
            this.Xt4.Appearance.PageClient.Options.UseBackColor = true;
            this.Xt4.Controls.Add(this.label3);
            this.Xt4.Controls.Add(this.About_Top);
            this.Xt4.Controls.Add(this.Ab_BomGroup);
            this.Xt4.Controls.Add(this.About_Cont);
            this.Xt4.Name = "Xt4";
            this.Xt4.Size = new System.Drawing.Size(638, 450);
            this.Xt4.Text = "关于我们";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label3.Location = new System.Drawing.Point(509, 332);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(65, 20);
            this.label3.TabIndex = 40;
            this.label3.Text = "示例运营商";
            // 
            // About_Top
            // 
            this.About_Top.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(238)))), ((int)(((byte)(238)))));
            this.About_Top.Appearance.Options.UseBackColor = true;
            this.About_Top.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.About_Top.Location = new System.Drawing.Point(0, 20);
            this.About_Top.Name = "About_Top";
            this.About_Top.ShowCaption = false;
            this.About_Top.Size = new System.Drawing.Size(638, 43);
            this.About_Top.TabIndex = 39;
            // 
            // Ab_BomGroup
            // 
            this.Ab_BomGroup.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(238)))), ((int)(((byte)(238)))));
            this.Ab_BomGroup.Appearance.Options.UseBackColor = true;
            this.Ab_BomGroup.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.Ab_BomGroup.Location = new System.Drawing.Point(0, 376);
            this.Ab_BomGroup.Name = "Ab_BomGroup";
            this.Ab_BomGroup.ShowCaption = false;
            this.Ab_BomGroup.Size = new System.Drawing.Size(638, 43);
            this.Ab_BomGroup.TabIndex = 38;
            // 
            // About_Cont
            // 
            this.About_Cont.BackColor = System.Drawing.Color.White;
            this.About_Cont.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.About_Cont.Location = new System.Drawing.Point(83, 108);
            this.About_Cont.Name = "About_Cont";
            this.About_Cont.Size = new System.Drawing.Size(397, 91);
            this.About_Cont.TabIndex = 3;
            this.About_Cont.Text = "     云信短信助理,助你轻松发送短信,彩信。\r\n开通方式：营业厅办理或编辑短信内容“3522”到00000开通云信短信助理业务。\r\n     注意：云信短信助理仅对示例运营商的用户开放注册。";
            // 
            // SysLeft
            // 
            this.SysLeft.Appearance.BackColor = System.Drawing.Color.White;
            this.SysLeft.Appearance.Options.UseBackColor = true;
            this.SysLeft.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.SysLeft.Controls.Add(this.Pwd_LeftTop);
            this.SysLeft.Controls.Add(this.ColorGroup);
            this.SysLeft.Controls.Add(this.SendLine);
            this.SysLeft.Location = new System.Drawing.Point(0, 33);
            this.SysLeft.Name = "SysLeft";
            this.SysLeft.Size = new System.Drawing.Size(21, 454);
            this.SysLeft.TabIndex = 3;
            this.SysLeft.Text = "groupControl1";
            // 
            // Pwd_LeftTop
            // 
            this.Pwd_LeftTop.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(238)))), ((int)(((byte)(238)))));
            this.Pwd_LeftTop.Appearance.Options.UseBackColor = true;
            this.Pwd_LeftTop.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.Pwd_LeftTop.Location = new System.Drawing.Point(0, 21);
            this.Pwd_LeftTop.Name = "Pwd_LeftTop";
            this.Pwd_LeftTop.ShowCaption = false;
            this.Pwd_LeftTop.Size = new System.Drawing.Size(21, 43);
            this.Pwd_LeftTop.TabIndex = 2;
            this.Pwd_LeftTop.Visible = false;
            // 
            // ColorGroup
            // 
            this.ColorGroup.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(238)))), ((int)(((byte)(238)))));
            this.ColorGroup.Appearance.Options.UseBackColor = true;
            this.ColorGroup.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.ColorGroup.Location = new System.Drawing.Point(1, 377);
            this.ColorGroup.Name = "ColorGroup";
            this.ColorGroup.ShowCaption = false;
            this.ColorGroup.Size = new System.Drawing.Size(20, 43);
            this.ColorGroup.TabIndex = 1;
            // 
            // SystemFrome
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(164)))), ((int)(((byte)(190)))), ((int)(((byte)(212)))));
            this.ClientSize = new System.Drawing.Size(663, 487);
            this.Controls.Add(this.SysLeft);
            this.Controls.Add(this.XtraCon);
            this.Name = "SystemFrome";
            this.Load += new System.EventHandler(this.SystemFrome_Load);
            ((System.ComponentModel.ISupportInitialize)(this.SendLine)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.XtraCon)).EndInit();
            this.XtraCon.ResumeLayout(false);
            this.Xt1.ResumeLayout(false);
            this.Xt1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.GroupTemp)).EndInit();
            this.GroupTemp.ResumeLayout(false);
            this.GroupTemp.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.BomGroup)).EndInit();
            this.BomGroup.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.BtnSure)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ThreeLine)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TwoLine)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CheckStart.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CheckLogin.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TopLine)).EndInit();
            this.Xt2.ResumeLayout(false);
            this.Xt2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.BtnEdit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImThreeLine)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.IMline)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.Xt3.ResumeLayout(false);
            this.Xt3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Pwd_TopPic)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Btn_Pwd)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Pwd_But_Pic)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.YanZhengPic)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DoubleTxt.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.NewTxt.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PwdLine)).EndInit();
            this.Xt4.ResumeLayout(false);
            this.Xt4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.About_Top)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Ab_BomGroup)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SysLeft)).EndInit();
            this.SysLeft.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.Pwd_LeftTop)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ColorGroup)).EndInit();
            this.ResumeLayout(false);

        }

        private DevExpress.XtraEditors.GroupControl SendLine;
        private DevExpress.XtraTab.XtraTabControl XtraCon;
        private DevExpress.XtraTab.XtraTabPage Xt1;
        private DevExpress.XtraTab.XtraTabPage Xt2;
        private DevExpress.XtraTab.XtraTabPage Xt3;
        private DevExpress.XtraTab.XtraTabPage Xt4;
        private DevExpress.XtraEditors.GroupControl SysLeft;
        private System.Windows.Forms.Label TopTip;
        private DevExpress.XtraEditors.GroupControl TopLine;
        private DevExpress.XtraEditors.CheckEdit CheckStart;
        private DevExpress.XtraEditors.CheckEdit CheckLogin;
        private System.Windows.Forms.Label TwoTip;
        private DevExpress.XtraEditors.GroupControl TwoLine;
        private System.Windows.Forms.RadioButton RadioSys;
        private System.Windows.Forms.RadioButton RadioHideen;
        private System.Windows.Forms.Label ThreeTip;
        private DevExpress.XtraEditors.GroupControl ThreeLine;
        private System.Windows.Forms.RadioButton RadioUnNet;
        private System.Windows.Forms.CheckBox CheckTip;
        private System.Windows.Forms.RadioButton RadioNet;
        private DevExpress.XtraEditors.GroupControl BomGroup;
        private System.Windows.Forms.PictureBox BtnSure;
        private DevExpress.XtraEditors.GroupControl ColorGroup;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.RadioButton GrFLabel;
        private System.Windows.Forms.RadioButton GrLabel;
        private System.Windows.Forms.Label label7;
        private DevExpress.XtraEditors.GroupControl IMline;
        private System.Windows.Forms.Label TwoImTip;
        private DevExpress.XtraEditors.GroupControl groupControl1;
        private System.Windows.Forms.Label ImForTip;
        private System.Windows.Forms.Label CurrentFlowLbael;
        private System.Windows.Forms.Label CurrentMaxFlowLbael;
        private System.Windows.Forms.Label Countabel;
        private System.Windows.Forms.Label CurrentManFlowLbael;
        private System.Windows.Forms.Label CurrentMonMaxFlowLbael;
        private DevExpress.XtraEditors.GroupControl ImThreeLine;
        private System.Windows.Forms.Label ImThreeTip;
        private System.Windows.Forms.PictureBox BtnEdit;
        private System.Windows.Forms.Label About_Cont;
        private System.Windows.Forms.Label PwdTip;
        private System.Windows.Forms.LinkLabel YanZhengKan;
        private System.Windows.Forms.PictureBox YanZhengPic;
        private System.Windows.Forms.Label YanZhengLabel;
        private System.Windows.Forms.TextBox YanZhengText;
        private DevExpress.XtraEditors.TextEdit DoubleTxt;
        private DevExpress.XtraEditors.TextEdit NewTxt;
        private System.Windows.Forms.Label NewPwdLabel;
        private System.Windows.Forms.Label DoubelPwdLabel;
        private DevExpress.XtraEditors.GroupControl PwdLine;
        private DevExpress.XtraEditors.GroupControl Pwd_But_Pic;
        private System.Windows.Forms.PictureBox Btn_Pwd;
        private DevExpress.XtraEditors.GroupControl Pwd_TopPic;
        private DevExpress.XtraEditors.GroupControl groupControl4;
        private DevExpress.XtraEditors.GroupControl Pwd_LeftTop;
        private DevExpress.XtraEditors.GroupControl About_Top;
        private DevExpress.XtraEditors.GroupControl Ab_BomGroup;
        private System.Windows.Forms.Label label3;
        private DevExpress.XtraEditors.GroupControl GroupTemp;
    }
}
