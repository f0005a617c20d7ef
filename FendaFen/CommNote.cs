using System.IO;

namespace FendaFen
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Data;
    using System.Drawing;
    using System.Text;
    using System.Threading;
    using System.Windows.Forms;
    using CommonLIB;
    using DevExpress.Utils;
    using DevExpress.Utils.Menu;
    using DevExpress.Utils.Win32;
    using DevExpress.XtraEditors;
    using DevExpress.XtraEditors.Controls;
    using DevExpress.XtraGrid.Columns;
    using DevExpress.XtraGrid.Views.Grid;
    using Lanbefen.SMSProtal.Communication;
    using Lanbefen.SMSProtal.Components;
    using TELNERIO;
    using TELNERIO.BaseUI;
    using Excel = Microsoft.Office.Interop.Excel;

	/// <summary>
	/// CommNote短信常用语.
	/// </summary>
    public class CommNote : SearchFrome
    {
        /// <summary>
        /// 设计器变量.
        /// </summary>
        private IContainer components;

        #region 控件
        private GroupControl ComGroup;
        private GroupControl CommLine;
        private DevExpress.XtraGrid.GridControl GridComm;
        private PictureBox BtnLeft;
        private PictureBox BtnRight;
        private DevExpress.XtraGrid.Views.Grid.GridView GrdComme;
        private Label BtnDelMan;
        private Label BtnEditMan;
        private Label BtnAddMan;
        private GroupControl CommList;
        private GridColumn SmsConent;
        private Label BtnSendNote;
        private Label BtnImCom;
        private Label BtnOutCom;
        private ucDataLoading DataLoading;
        private DevExpress.XtraBars.BarManager ComBar;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraBars.BarButtonItem BtnNew;
        private DevExpress.XtraBars.PopupMenu ComPop;
        private DevExpress.XtraBars.BarButtonItem BtnEdit;
        private DevExpress.XtraBars.BarButtonItem BtnDel;
        private DevExpress.XtraBars.BarButtonItem BtnSend;
        private DevExpress.XtraBars.BarButtonItem BtnImpro;
        private DevExpress.XtraBars.BarButtonItem BtnOut;
        private DevExpress.XtraBars.BarButtonItem BtnResh;
        private ImageComboBoxEdit Dlist;

        /// <summary>
        /// BtnId.
        /// </summary>
        private int Btn_Id;

        /// <summary>
        /// 查询出来的短信数据集
        /// </summary>
        private DataSet ds;
        private string TempGid = "-1";
        private string TempType = "1";

        /// <summary>
        /// 总页数
        /// </summary>
        private int totalPageNum;

        /// <summary>
        /// 标识当前页数.
        /// </summary>
        private int pageIndex = 1;

        /// <summary>
        /// Excel应用程序.
        /// </summary>
        private Excel.ApplicationClass excel;

        /// <summary>
        /// 导出路径.
        /// </summary>
        private string PathFile = string.Empty;
        #endregion
        /// <summary>
        /// Initializes a new instance of the CommNote class.
        /// </summary>
        public CommNote()
        {
			//不检查线程非法调用.
			Control.CheckForIllegalCrossThreadCalls = false;

			InitializeComponent();
			GroupBind();
        }

        /// <summary>
        /// 释放源.
        /// </summary>
        /// <param name="disposing">释不释放源.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (this.components != null)
                {
                    this.components.Dispose();
                }
            }

            base.Dispose(disposing);
        }

        #region 设计器生成的代码
        /// <summary>
        /// 设计器支持所需的方法.
        /// </summary>
        private void InitializeComponent()
        {
            this.ComGroup = new GroupControl();
            this.DataLoading = new ucDataLoading();
            this.CommList = new GroupControl();
            this.BtnRight = new PictureBox();
            this.BtnLeft = new PictureBox();
            this.GridComm = new DevExpress.XtraGrid.GridControl();
            this.GrdComme = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.SmsConent = new GridColumn();
            this.ComBar = new DevExpress.XtraBars.BarManager();
            this.ComPop = new DevExpress.XtraBars.PopupMenu();
            this.BtnResh = new DevExpress.XtraBars.BarButtonItem();
            this.BtnNew = new DevExpress.XtraBars.BarButtonItem();
            this.BtnEdit = new DevExpress.XtraBars.BarButtonItem();
            this.BtnDel = new DevExpress.XtraBars.BarButtonItem();
            this.BtnSend = new DevExpress.XtraBars.BarButtonItem();
            this.BtnImpro = new DevExpress.XtraBars.BarButtonItem();
            this.BtnOut = new DevExpress.XtraBars.BarButtonItem();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.CommLine = new GroupControl();
            this.BtnDelMan = new Label();
            this.BtnEditMan = new Label();
            this.BtnAddMan = new Label();
            this.BtnSendNote = new Label();
            this.BtnImCom = new Label();
            this.BtnOutCom = new Label();
            ((ISupportInitialize)this.ComGroup).BeginInit();
            this.ComGroup.SuspendLayout();
            ((ISupportInitialize)this.CommList).BeginInit();
            ((ISupportInitialize)this.BtnRight).BeginInit();
            ((ISupportInitialize)this.BtnLeft).BeginInit();
            ((ISupportInitialize)this.GridComm).BeginInit();
            ((ISupportInitialize)this.GrdComme).BeginInit();
            ((ISupportInitialize)this.ComBar).BeginInit();
            ((ISupportInitialize)this.ComPop).BeginInit();
            ((ISupportInitialize)this.CommLine).BeginInit();
            this.SuspendLayout();

            // ComGroup
            this.ComGroup.Appearance.BackColor = Color.White;
            this.ComGroup.Appearance.Options.UseBackColor = true;
            this.ComGroup.BorderStyle = BorderStyles.NoBorder;
            this.ComGroup.Controls.Add(this.DataLoading);
            this.ComGroup.Controls.Add(this.CommList);
            this.ComGroup.Controls.Add(this.BtnRight);
            this.ComGroup.Controls.Add(this.BtnLeft);
            this.ComGroup.Controls.Add(this.GridComm);
            this.ComGroup.Controls.Add(this.CommLine);
            this.ComGroup.Location = new Point(1, 43);
            this.ComGroup.Name = "ComGroup";
            this.ComGroup.ShowCaption = false;
            this.ComGroup.Size = new Size(662, 444);
            this.ComGroup.TabIndex = 3;

            // DataLoading
            this.DataLoading.BorderColor = Color.FromArgb(255, 128, 0);
            this.DataLoading.ChangeTime = 1000;
            this.DataLoading.Location = new Point(156, 175);
            this.DataLoading.Name = "DataLoading";
            this.DataLoading.Size = new Size(339, 62);
            this.DataLoading.TabIndex = 10;
            this.DataLoading.Text = "正在加载短信常用语,请稍后...";
            this.DataLoading.Visible = false;

            // CommList
            this.CommList.BorderStyle = BorderStyles.NoBorder;
            this.CommList.Location = new Point(3, 5);
            this.CommList.Name = "CommList";
            this.CommList.ShowCaption = false;
            this.CommList.Size = new Size(656, 37);
            this.CommList.TabIndex = 9;

            // BtnRight
            this.BtnRight.BackgroundImage = Properties.Resources.right_icon_off;
            this.BtnRight.Cursor = Cursors.Hand;
            this.BtnRight.Location = new Point(626, 207);
            this.BtnRight.Name = "BtnRight";
            this.BtnRight.Size = new Size(36, 41);
            this.BtnRight.TabIndex = 7;
            this.BtnRight.TabStop = false;
            this.BtnRight.MouseDown += new MouseEventHandler(this.BtnRight_MouseDown);
            this.BtnRight.MouseUp += new MouseEventHandler(this.BtnRight_MouseUp);

            // BtnLeft
            this.BtnLeft.BackColor = Color.Transparent;
            this.BtnLeft.BackgroundImage = Properties.Resources.left_icon_off;
            this.BtnLeft.Cursor = Cursors.Hand;
            this.BtnLeft.Location = new Point(1, 217);
            this.BtnLeft.Name = "BtnLeft";
            this.BtnLeft.Size = new Size(34, 43);
            this.BtnLeft.TabIndex = 6;
            this.BtnLeft.TabStop = false;
            this.BtnLeft.MouseDown += new MouseEventHandler(this.BtnLeft_MouseDown);
            this.BtnLeft.MouseUp += new MouseEventHandler(this.BtnLeft_MouseUp);

            // GridComm
            this.GridComm.DataMember = "dtData";
            this.GridComm.EmbeddedNavigator.Name = string.Empty;
            this.GridComm.Location = new Point(35, 48);
            this.GridComm.MainView = this.GrdComme;
            this.GridComm.MenuManager = this.ComBar;
            this.GridComm.Name = "GridComm";
            this.ComBar.SetPopupContextMenu(this.GridComm, this.ComPop);
            this.GridComm.Size = new Size(591, 396);
            this.GridComm.TabIndex = 5;
            this.GridComm.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { this.GrdComme });
            this.GridComm.DoubleClick += new System.EventHandler(this.GridComm_DoubleClick);

            // GrdComme
            this.GrdComme.Columns.AddRange(new GridColumn[] { this.SmsConent });
            this.GrdComme.GridControl = this.GridComm;
            this.GrdComme.Name = "GrdComme";
            this.GrdComme.OptionsView.ShowColumnHeaders = false;
            this.GrdComme.OptionsView.ShowGroupPanel = false;
            this.GrdComme.OptionsView.ShowIndicator = false;
            this.GrdComme.OptionsView.ShowVertLines = false;

            // SmsConent
            this.SmsConent.Caption = "常用语";
            this.SmsConent.FieldName = "CONTENT";
            this.SmsConent.Name = "SmsConent";
            this.SmsConent.OptionsColumn.AllowEdit = false;
            this.SmsConent.OptionsColumn.AllowFocus = false;
            this.SmsConent.OptionsColumn.AllowGroup = DefaultBoolean.False;
            this.SmsConent.OptionsFilter.AllowAutoFilter = false;
            this.SmsConent.OptionsFilter.AllowFilter = false;
            this.SmsConent.ToolTip = "CONTENT";
            this.SmsConent.Visible = true;
            this.SmsConent.VisibleIndex = 0;

            // ComBar
            this.ComBar.DockControls.Add(this.barDockControlTop);
            this.ComBar.DockControls.Add(this.barDockControlBottom);
            this.ComBar.DockControls.Add(this.barDockControlLeft);
            this.ComBar.DockControls.Add(this.barDockControlRight);
            this.ComBar.Form = this;
            this.ComBar.Items.AddRange(new DevExpress.XtraBars.BarItem[] { this.BtnNew, this.BtnEdit, this.BtnDel, this.BtnSend, this.BtnImpro, this.BtnOut, this.BtnResh });
            this.ComBar.MaxItemId = 7;

            // ComPop
            this.ComPop.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[]
            {
                new DevExpress.XtraBars.LinkPersistInfo(this.BtnResh, true),
                new DevExpress.XtraBars.LinkPersistInfo(this.BtnNew, true),
                new DevExpress.XtraBars.LinkPersistInfo(this.BtnEdit),
                new DevExpress.XtraBars.LinkPersistInfo(this.BtnDel),
                new DevExpress.XtraBars.LinkPersistInfo(this.BtnSend, true),
                new DevExpress.XtraBars.LinkPersistInfo(this.BtnImpro, true),
                new DevExpress.XtraBars.LinkPersistInfo(this.BtnOut)
            });
            this.ComPop.Manager = this.ComBar;
            this.ComPop.Name = "ComPop";

            // BtnResh
            this.BtnResh.Caption = "刷新(&R)";
            this.BtnResh.Id = 6;
            this.BtnResh.Name = "BtnResh";
            this.BtnResh.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BtnResh_ItemClick);

            // BtnNew
            this.BtnNew.Caption = "新建(&N)";
            this.BtnNew.Id = 0;
            this.BtnNew.Name = "BtnNew";
            this.BtnNew.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BtnNew_ItemClick);

            // BtnEdit
            this.BtnEdit.Caption = "编辑(&E)";
            this.BtnEdit.Id = 1;
            this.BtnEdit.Name = "BtnEdit";
            this.BtnEdit.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BtnEdit_ItemClick);

            // BtnDel
            this.BtnDel.Caption = "删除(&D)";
            this.BtnDel.Id = 2;
            this.BtnDel.Name = "BtnDel";
            this.BtnDel.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BtnDel_ItemClick);

            // BtnSend
            this.BtnSend.Caption = "发送短信(&S)";
            this.BtnSend.Id = 3;
            this.BtnSend.Name = "BtnSend";
            this.BtnSend.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BtnSend_ItemClick);

            // BtnImpro
            this.BtnImpro.Caption = "导入常用语(&I)";
            this.BtnImpro.Id = 4;
            this.BtnImpro.Name = "BtnImpro";
            this.BtnImpro.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BtnImpro_ItemClick);

            // BtnOut
            this.BtnOut.Caption = "导出常用语(&O)";
            this.BtnOut.Id = 5;
            this.BtnOut.Name = "BtnOut";
            this.BtnOut.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BtnOut_ItemClick);

            // CommLine
            this.CommLine.Appearance.BackColor = Color.FromArgb(68, 96, 133);
            this.CommLine.Appearance.Options.UseBackColor = true;
            this.CommLine.BorderStyle = BorderStyles.HotFlat;
            this.CommLine.Location = new Point(6, 46);
            this.CommLine.Name = "CommLine";
            this.CommLine.ShowCaption = false;
            this.CommLine.Size = new Size(653, 1);
            this.CommLine.TabIndex = 4;

            // BtnDelMan
            this.BtnDelMan.BackColor = Color.White;
            this.BtnDelMan.Cursor = Cursors.Hand;
            this.BtnDelMan.ForeColor = Color.FromArgb(68, 96, 133);
            this.BtnDelMan.Location = new Point(105, 11);
            this.BtnDelMan.Name = "BtnDelMan";
            this.BtnDelMan.Size = new Size(45, 23);
            this.BtnDelMan.TabIndex = 21;
            this.BtnDelMan.Text = "删除";
            this.BtnDelMan.TextAlign = ContentAlignment.MiddleCenter;
            this.BtnDelMan.Click += new System.EventHandler(this.BtnDelMan_Click);

            // BtnEditMan
            this.BtnEditMan.BackColor = Color.White;
            this.BtnEditMan.Cursor = Cursors.Hand;
            this.BtnEditMan.ForeColor = Color.FromArgb(68, 96, 133);
            this.BtnEditMan.Location = new Point(55, 11);
            this.BtnEditMan.Name = "BtnEditMan";
            this.BtnEditMan.Size = new Size(45, 23);
            this.BtnEditMan.TabIndex = 20;
            this.BtnEditMan.Text = "编辑";
            this.BtnEditMan.TextAlign = ContentAlignment.MiddleCenter;
            this.BtnEditMan.Click += new System.EventHandler(this.BtnEditMan_Click);

            // BtnAddMan
            this.BtnAddMan.BackColor = Color.White;
            this.BtnAddMan.Cursor = Cursors.Hand;
            this.BtnAddMan.ForeColor = Color.FromArgb(68, 96, 133);
            this.BtnAddMan.Location = new Point(5, 11);
            this.BtnAddMan.Name = "BtnAddMan";
            this.BtnAddMan.Size = new Size(45, 23);
            this.BtnAddMan.TabIndex = 19;
            this.BtnAddMan.Text = "新建";
            this.BtnAddMan.TextAlign = ContentAlignment.MiddleCenter;
            this.BtnAddMan.Click += new System.EventHandler(this.BtnAddMan_Click);

            // BtnSendNote
            this.BtnSendNote.BackColor = Color.White;
            this.BtnSendNote.Cursor = Cursors.Hand;
            this.BtnSendNote.ForeColor = Color.FromArgb(68, 96, 133);
            this.BtnSendNote.Location = new Point(155, 11);
            this.BtnSendNote.Name = "BtnSendNote";
            this.BtnSendNote.Size = new Size(61, 23);
            this.BtnSendNote.TabIndex = 22;
            this.BtnSendNote.Text = "发送短信";
            this.BtnSendNote.TextAlign = ContentAlignment.MiddleCenter;
            this.BtnSendNote.Click += new System.EventHandler(this.BtnSendNote_Click);

            // BtnImCom
            this.BtnImCom.BackColor = Color.White;
            this.BtnImCom.Cursor = Cursors.Hand;
            this.BtnImCom.ForeColor = Color.FromArgb(68, 96, 133);
            this.BtnImCom.Location = new Point(222, 11);
            this.BtnImCom.Name = "BtnImCom";
            this.BtnImCom.Size = new Size(78, 23);
            this.BtnImCom.TabIndex = 23;
            this.BtnImCom.Text = "导入常用语";
            this.BtnImCom.TextAlign = ContentAlignment.MiddleCenter;
            this.BtnImCom.Click += new System.EventHandler(this.BtnImCom_Click);

            // BtnOutCom
            this.BtnOutCom.BackColor = Color.White;
            this.BtnOutCom.Cursor = Cursors.Hand;
            this.BtnOutCom.ForeColor = Color.FromArgb(68, 96, 133);
            this.BtnOutCom.Location = new Point(305, 11);
            this.BtnOutCom.Name = "BtnOutCom";
            this.BtnOutCom.Size = new Size(78, 23);
            this.BtnOutCom.TabIndex = 24;
            this.BtnOutCom.Text = "导出常用语";
            this.BtnOutCom.TextAlign = ContentAlignment.MiddleCenter;
            this.BtnOutCom.Click += new System.EventHandler(this.BtnOutCom_Click);

            // CommNote
            this.AutoScaleDimensions = new SizeF(6F, 12F);
            this.BackColor = Color.FromArgb(68, 96, 133);
            this.ClientSize = new Size(663, 487);
            this.Controls.Add(this.BtnOutCom);
            this.Controls.Add(this.BtnImCom);
            this.Controls.Add(this.BtnSendNote);
            this.Controls.Add(this.BtnDelMan);
            this.Controls.Add(this.BtnEditMan);
            this.Controls.Add(this.BtnAddMan);
            this.Controls.Add(this.ComGroup);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Name = "CommNote";
            ((ISupportInitialize)this.ComGroup).EndInit();
            this.ComGroup.ResumeLayout(false);
            ((ISupportInitialize)this.CommList).EndInit();
            ((ISupportInitialize)this.BtnRight).EndInit();
            ((ISupportInitialize)this.BtnLeft).EndInit();
            ((ISupportInitialize)this.GridComm).EndInit();
            ((ISupportInitialize)this.GrdComme).EndInit();
            ((ISupportInitialize)this.ComBar).EndInit();
            ((ISupportInitialize)this.ComPop).EndInit();
            ((ISupportInitialize)this.CommLine).EndInit();
            this.ResumeLayout(false);
        }
        #endregion

        #region 移动图标变化
        /// <summary>
        /// 变图片.
        /// </summary>
        /// <param name="Pic">图片控件.</param>
        /// <param name="Img">图片.</param>
        private void ChangePic(PictureBox Pic, Image Img)
        {
            Pic.BackgroundImage = Img;
        }

        /// <summary>
        /// 左翻页按下.
        /// </summary>
        /// <param name="sender">对象.</param>
        /// <param name="e">参数.</param>
        private void BtnLeft_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                ChangePic(this.BtnLeft, Properties.Resources.left_icon_on);
                // At or before page 1 no query is sent; pageIndex just settles to 1, or to 0 when
                // there are no pages.
                if (this.pageIndex <= 1)
                {
                    if (this.totalPageNum > 0)
                    {
                        this.pageIndex = 1;
                    }
                    else
                    {
                        this.pageIndex = 0;
                    }
                }
                else
                {
                    this.Query(this.pageIndex - 1);
                }
            }
        }

        /// <summary>
        /// 左翻页弹起.
        /// </summary>
        /// <param name="sender">对象.</param>
        /// <param name="e">参数.</param>
        private void BtnLeft_MouseUp(object sender, MouseEventArgs e)
        {
            ChangePic(this.BtnLeft, Properties.Resources.left_icon_off);
        }

        /// <summary>
        /// 右翻页按下.
        /// </summary>
        /// <param name="sender">对象.</param>
        /// <param name="e">参数.</param>
        private void BtnRight_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                ChangePic(this.BtnRight, Properties.Resources.right_icon_on);

                // At or past the last page no query is sent and the index is pinned to
                // totalPageNum.
                if (this.totalPageNum <= this.pageIndex)
                {
                    this.pageIndex = this.totalPageNum;
                }
                else
                {
                    this.Query(this.pageIndex + 1);
                }
            }
        }

        /// <summary>
        /// 右翻页弹起.
        /// </summary>
        /// <param name="sender">对象.</param>
        /// <param name="e">参数.</param>
        private void BtnRight_MouseUp(object sender, MouseEventArgs e)
        {
            ChangePic(this.BtnRight, Properties.Resources.right_icon_off);
        }
        #endregion

        /// <summary>
        /// 按钮颜色处理.
        /// </summary>
        /// <param name="lb">需要处理的lable</param>
        /// <param name="num">参数</param>
        private void BtnColor(Label lb, int num)
        {
            // Btn_Id 0 means no label has been clicked since the last GroupBind. On the first
            // click, the default-highlighted Btn_1 is reset, unless Btn_1 itself was clicked, in
            // which case it already looks selected and nothing changes.
            if (this.Btn_Id == 0)
            {
                this.Btn_Id = num;
                if (this.Btn_Id != 1)
                {
                    Control[] btns = this.CommList.Controls.Find("Btn_1", false);
                    foreach (Control item in btns)
                    {
                        Label TempLable = (Label)item;
                        TempLable.BackColor = Color.White;
                        TempLable.ForeColor = Color.FromArgb(51, 102, 153);
                    }
                }
                else
                {
                    return;
                }
            }

            lb.ForeColor = Color.White;
            lb.BackColor = Color.FromArgb(197, 36, 36);
            this.ChageColor(num);
        }

        /// <summary>
        /// 改变控件颜色
        /// </summary>
        /// <param name="k">编号</param>
        private void ChageColor(int k)
        {
            // The previously selected label is repainted to normal colours, and Btn_Id moves to k
            // only if that label was found.
            if (this.Btn_Id != k)
            {
                Control[] btns = this.CommList.Controls.Find("Btn_" + this.Btn_Id + string.Empty, false);
                foreach (Control item in btns)
                {
                    Label TempLable = (Label)item;
                    TempLable.BackColor = Color.White;
                    TempLable.ForeColor = Color.FromArgb(51, 102, 153);
                    this.Btn_Id = k;
                }
            }
        }

        /// <summary>
        /// 处理分组名称的长度，为调整控件位置算法.
        /// </summary>
        /// <param name="num">ByteCount判断时比较值.</param>
        /// <param name="TempLength">这个比较含特殊字体的长度.</param>
        /// <param name="TyCode">如果等于0，按1来计算长度，否则每字符长度加10.</param>
        /// <returns>返回长度值.</returns>
        private int FuncNum(int num, int TempLength, int TyCode)
        {
            // Widths come in four byte-count bands: 5..9 subtract 1, 11..17 subtract 4, 18 and
            // above subtract 6, and everything else (including exactly 10) is used as is. With
            // TyCode 0 the result is a width; otherwise it advances a running left offset. For
            // example, num 6 with TempLength 10 gives 10*5=50 for TyCode 0, and 10+10*5=60 for
            // TyCode 1.
            if (num > 4 && num < 10)
            {
                if (TyCode == 0)
                {
                    return TempLength * (num - 1);
                }
                else
                {
                    return TempLength = TempLength + (10 * (num - 1));
                }
            }
            else if (num > 10 && num < 18)
            {
                if (TyCode == 0)
                {
                    return TempLength * (num - 4);
                }
                else
                {
                    return TempLength = TempLength + (10 * (num - 4));
                }
            }
            else if (num >= 18)
            {
                if (TyCode == 0)
                {
                    return TempLength * (num - 6);
                }
                else
                {
                    return TempLength = TempLength + (10 * (num - 6));
                }
            }
            else
            {
                if (TyCode == 0)
                {
                    return TempLength * num;
                }
                else
                {
                    return TempLength = TempLength + (10 * num);
                }
            }
        }

        /// <summary>
        /// 获取分组数据.
        /// </summary>
        /// <returns>返回短信分组数据集.</returns>
        private DataTable GetDsGroup()
        {
            DataTable Group = new DataTable();
            DataColumn ID = new DataColumn("ID", typeof(int));
            DataColumn GROUPNAME = new DataColumn("GROUPNAME", typeof(string));
            DataColumn TyId = new DataColumn("TyId", typeof(int));

            Group.Columns.Add(ID);
            Group.Columns.Add(GROUPNAME);
            Group.Columns.Add(TyId);

            DataSet dsGroup = Communication.CommGroup();
            if (dsGroup != null)
            {
                foreach (DataRow dr in dsGroup.Tables[0].Rows)
                {
                    // Server group ID "1" is left out of the list. Every other server group is
                    // marked TyId 1, which means shared and read-only.
                    if (dr["ID"].ToString() != "1")
                    {
                        lock (Group)
                        {
                            DataRow nrow = Group.NewRow();
                            nrow["ID"] = dr["ID"].ToString();
                            nrow["GROUPNAME"] = dr["GROUPNAME"].ToString();
                            nrow["TyId"] = "1";
                            Group.AcceptChanges();
                            Group.BeginLoadData();
                            Group.Rows.Add(nrow);
                            Group.EndLoadData();
                            Group.AcceptChanges();
                        }
                    }
                }
            }

            {
                // A fixed favourites entry (ID -2, TyId 2) always sits between the server groups
                // and the user's own groups, even when the server call returns null.
                DataRow _newRow = Group.NewRow();
                _newRow["ID"] = "-2";
                _newRow["GROUPNAME"] = "我的收藏夹";
                _newRow["TyId"] = "2";
                Group.AcceptChanges();
                Group.BeginLoadData();
                Group.Rows.Add(_newRow);
                Group.EndLoadData();
                Group.AcceptChanges();
            }

            // The owner's phone number is embedded in the SQL text, so it goes through SqlText to
            // double any single quotes.
            string commGroupSql = "select Noteid AS ID,GROUPNAME from CommonNoteGroup where Owner='" + SqlText(SystemParams.Instance.MainPhone) + "'";
            DataSet dsUser = ClientDB.GetDataBySQL(commGroupSql);
            if (Group != null)
            {
                foreach (DataRow dr in dsUser.Tables[0].Rows)
                {
                    lock (Group)
                    {
                        DataRow nrow = Group.NewRow();
                        nrow["ID"] = dr["ID"].ToString();
                        nrow["GROUPNAME"] = dr["GROUPNAME"].ToString();
                        // User-defined groups are marked TyId 0. That type is the only one that
                        // can be edited in place and imported into directly.
                        nrow["TyId"] = "0";
                        Group.AcceptChanges();
                        Group.BeginLoadData();
                        Group.Rows.Add(nrow);
                        Group.EndLoadData();
                        Group.AcceptChanges();
                    }
                }
            }

            return Group;
        }

        /// <summary>
        /// CommGroupBind.
        /// </summary>
        private void GroupBind()
        {
            try
            {
                this.CommList.Controls.Clear();
                int j = 0;
                int LeftLength = 8;
                int TempLength = 10;
                DataTable ds = this.GetDsGroup();
                if (ds != null)
                {
                    foreach (DataRow item in ds.Rows)
                    {
                        if (item["GROUPNAME"] != null)
                        {
                            // Encoding.Default counts bytes, so under a double-byte code page a
                            // Chinese character counts as 2. This makes wide names take more room
                            // than their character count suggests.
                            int ByteCount = Encoding.Default.GetByteCount(item["GROUPNAME"].ToString());
                            // This first pass only adds up the total row width so that the layout
                            // can be chosen. It has no other effect.
                            LeftLength = this.FuncNum(ByteCount, LeftLength, 1);
                        }
                    }

                    // If the total width fits under 600 pixels, each group becomes a clickable
                    // label. Otherwise all groups go into a single combo box, and Dlist stays
                    // non-null to signal that mode to the other handlers.
                    if (LeftLength < 600)
                    {
                        // The left offset is reset so the second pass lays the labels out from the
                        // start, this time for real.
                        LeftLength = 8;

                        foreach (DataRow item in ds.Rows)
                        {
                            j++;
                            if (item["GROUPNAME"] != null)
                            {
                                int ByteCount = Encoding.Default.GetByteCount(item["GROUPNAME"].ToString());
                                TempLength = this.FuncNum(ByteCount, TempLength, 0);
                                this.BtnCreate(item["ID"].ToString(), j.ToString(), item["GROUPNAME"].ToString(), LeftLength, TempLength, item["TyId"].ToString());
                                LeftLength = this.FuncNum(ByteCount, LeftLength, 1);
                                // Each label width starts again from the base 10 so that the width
                                // of one group does not carry over into the next.
                                TempLength = 10;
                            }
                        }

                        //设置默认选中第一个分组，即组控件Btn_1.
                        Control[] btns = this.CommList.Controls.Find("Btn_1", false);
                        foreach (Control item in btns)
                        {
                            Label TempLable = (Label)item;
                            TempLable.BackColor = Color.FromArgb(197, 36, 36);
                            TempLable.ForeColor = Color.White;
                            // Tag holds the group ID and AccessibleName holds the TyId. Every
                            // later query reads the group from these two label properties.
                            this.TempGid = TempLable.Tag.ToString();
                            this.TempType = TempLable.AccessibleName.ToString();
                        }

                        this.CreatePicBtn(LeftLength + 10);
                        // Setting Dlist to null switches Query and BtnAddMan_Click to read TempGid
                        // instead of the combo box.
                        this.Dlist = null;
                    }
                    else
                    {
                        this.Dlist = new ImageComboBoxEdit();
                        this.Dlist.Location = new Point(20, 8);
                        this.Dlist.Size = new Size(175, 25);
                        this.Dlist.Properties.Items.Clear();
                        this.CommList.Controls.Add(this.Dlist);
                        this.CreatePicBtn(205);
						foreach (DataRow row in ds.Rows)
                        {
                            // The TyId is stored as the item's image index.
                            // Dlist_SelectedIndexChanged reads it back from there as the group
                            // type.
                            this.Dlist.Properties.Items.Add(new ImageComboBoxItem(row["GROUPNAME"].ToString(), row["ID"], CommonLIB.CommonFunctions.ToInt(row["TyId"])));
                        }

                        if (this.Dlist.Properties.Items.Count > 0)
                        {
                            // Setting SelectedIndex happens before the handler is attached, so no
                            // extra query fires while the box is being built. Query(1) below then
                            // loads the first group.
                            this.Dlist.SelectedIndex = 0;
                        }

                        this.Dlist.SelectedIndexChanged += new System.EventHandler(this.Dlist_SelectedIndexChanged);
                    }

                    this.Query(1);
                }
            }
            catch (Exception exc)
            {
                CommonFunctions.WriteErrorLog(exc);
                return;
            }
        }

        /// <summary>
        /// 创建创建分组按钮.
        /// </summary>
        /// <param name="LeftLength">左边的长度.</param>
        private void CreatePicBtn(int LeftLength)
        {
            PictureBox Pit = new PictureBox
            {
                Name = "BtnNew",
                Cursor = Cursors.Hand,
                Size = new Size(18, 18),
                Location = new Point(LeftLength, 12),
                BackgroundImage = Properties.Resources.newArray_icon
            };
            Pit.Click += new System.EventHandler(this.BtnPic_Click);
            this.CommList.Controls.Add(Pit);
        }

        /// <summary>
        /// 新建和编辑分组只需调用.
        /// </summary>
        /// <param name="sender">对象.</param>
        /// <param name="e">参数.</param>
        private void BtnPic_Click(object sender, System.EventArgs e)
        {
            if (AddGroupFrome.NewGroup() == DialogResult.OK)
            {
                if (this.Dlist != null)
                {
                    this.Dlist.SelectedIndex = 0;
                }

                // Btn_Id is reset so that, after the rebuild, the first click is treated again as
                // leaving the default Btn_1.
                this.Btn_Id = 0;
                this.GroupBind();
            }
        }

        /// <summary>
        /// 分组处理.
        /// </summary>
        /// <param name="sender">对象.</param>
        /// <param name="e">参数.</param>
        private void Dlist_SelectedIndexChanged(object sender, EventArgs e)
        {
            // ImageIndex carries the group type ("0", "1" or "2") and Value carries the group ID,
            // as set up in GroupBind.
            this.TempType = this.Dlist.Properties.Items[this.Dlist.SelectedIndex].ImageIndex.ToString();
            this.TempGid = ((ImageComboBoxItem)this.Dlist.Properties.Items[this.Dlist.SelectedIndex]).Value.ToString();
            this.Query(1);
        }

        /// <summary>
        /// 动态生成分组.
        /// </summary>
        /// <param name="BtnText">按钮名称.</param>
        /// <param name="Grid">按钮Grid.</param>
        /// <param name="Id">按钮序号.</param>
        /// <param name="LetAlgin">左边的定位.</param>
        /// <param name="BtnWith">按钮的长度.</param>
        /// <param name="Tyid">是否共享分组.</param>
        private void BtnCreate(string Grid, string Id, string BtnText, int LetAlgin, int BtnWith, string Tyid)
        {
            Label TempLable = new Label
            {
                Name = "Btn_" + Id,
                Location = new Point(LetAlgin, 8),
                Size = new Size(BtnWith, 23),
                Text = string.Empty + BtnText + string.Empty,
                Tag = Grid,
                AccessibleName = Tyid,
                Cursor = Cursors.Hand,
                ForeColor = Color.FromArgb(51, 102, 153),
                TextAlign = ContentAlignment.MiddleCenter
            };

            TempLable.Click += new System.EventHandler(this.BtnStart_Click);
            this.CommList.Controls.Add(TempLable);
        }

        /// <summary>
        /// 分组按钮Query.
        /// </summary>
        /// <param name="sender">对象.</param>
        /// <param name="e">参数.</param>
        private void BtnStart_Click(object sender, EventArgs e)
        {
            string TempName = ((Label)sender).Name;
            // Labels are named "Btn_" plus their 1-based position, so skipping the four prefix
            // characters leaves the number that BtnColor tracks.
            string k = TempName.Substring(4);
            this.TempGid = ((Label)sender).Tag.ToString();
            this.TempType = ((Label)sender).AccessibleName.ToString();
            this.BtnColor(((Label)sender), Convert.ToInt32(k));
            this.Query(1);
        }

        /// <summary>
        /// Query数据.
        /// </summary>
        /// <param name="APageIndex">页码.</param>
        private void Query(int APageIndex)
        {
            this.DataLoading.ShowLoading("正在加载短信常用语,请稍后...");
            // The fetch runs on a background thread and the grid is bound only through Invoke, so
            // the grid is never touched from the worker thread. Page size is fixed at 15 for every
            // group type.
            Thread T = new Thread(() =>
            {
                try
                {
                    if (this.Dlist == null)
                    {
                        this.DoQuery(this.TempGid, APageIndex, 15);
                    }
                    else
                    {
                        this.DoQuery(((ImageComboBoxItem)this.Dlist.Properties.Items[this.Dlist.SelectedIndex]).Value.ToString(), APageIndex, 15);
                    }

                    EventHandler eh = new EventHandler(this.AfterLoading);
                    this.Invoke(eh);
                }
                catch
                {
                }
            });
            T.IsBackground = true;
            T.Start();
        }

        /// <summary>
        /// 加载完成.
        /// </summary>
        /// <param name="sender">对象.</param>
        /// <param name="e">参数.</param>
        private void AfterLoading(object sender, EventArgs e)
        {
            // The grid's DataMember is "dtData", so the first table has to carry that name or the
            // grid shows nothing.
            this.ds.Tables[0].TableName = "dtData";
            this.GridComm.DataSource = this.ds;
            this.GrdComme.OptionsSelection.MultiSelect = false;//禁用多选.
            this.DataLoading.CloseLoading();
        }

        /// <summary>
        /// Gets or sets 当前页码.
        /// </summary>
        public int PageIndex
        {
            get
            {
                return this.pageIndex;
            }

            set
            {
                this.pageIndex = value;
            }
        }

        /// <summary>
        /// Gets or sets 总页数.
        /// </summary>
        public int TotalPageNum
        {
            get
            {
                return this.totalPageNum;
            }

            set
            {
                this.totalPageNum = value;
            }
        }

        /// <summary>
        /// SQL字符串转义.
        /// </summary>
        /// <param name="value">值.</param>
        /// <returns>转义后的字符串.</returns>
        private static string SqlText(object value)
        {
            // Single quotes are doubled so that a value can sit inside a '...' SQL literal. A null
            // value becomes an empty string.
            return Convert.ToString(value).Replace("'", "''");
        }

        /// <summary>
        /// Query处理.
        /// </summary>
        /// <param name="GroupId">GropId.</param>
        /// <param name="APageIndex">页码.</param>
        /// <param name="numPerPage">每页条数.</param>
        private void DoQuery(string GroupId, int APageIndex, int numPerPage)
        {
            string DoSql = string.Empty;
            int TotalCount;
            // TempType selects the data source. "2" is the favourites folder on the server, "0" is
            // personal phrases in the local database, and anything else uses the server's shared
            // phrases.
            if (this.TempType == "2")
            {
                this.ds = Communication.TY_SCJ(SystemParams.Instance.MainPhone, APageIndex, numPerPage, out TotalCount);
				// An empty favourites folder returns before the page counters are set, so
				// totalPageNum and pageIndex keep their values from the previous group.
				if ((this.ds == null) || (this.ds.Tables.Count == 0) || (this.ds.Tables[0].Rows.Count == 0))
                {
					SMSMsgBox.ShowMessage("您的短信收藏夹中没有内容,短信转发到:10659231,即可存入您的短信收藏夹长期保存(收取通信费1角/条)");
					return;
                }

                this.totalPageNum = TotalCount;
                this.pageIndex = APageIndex;
                // Server results are clamped in the same way as the page buttons do it: never
                // above the reported total, and 1 (or 0 when there are no pages) when the index is
                // 0 or below.
                if (this.pageIndex > this.totalPageNum)
                {
                    this.pageIndex = this.totalPageNum;
                }
                else if (this.pageIndex <= 0)
                {
                    if (this.totalPageNum > 0)
                    {
                        this.pageIndex = 1;
                    }
                    else
                    {
                        this.pageIndex = 0;
                    }
                }
            }
            else
            {
                if (this.TempType == "0")
                {
                    // Group ID "0" lists every personal phrase of the owner. Any other ID adds a
                    // CommNoteId filter that is appended to both the count and the page queries.
                    if (GroupId != "0")
                    {
                        DoSql = DoSql + " and CommNoteId = " + CommonFunctions.ToInt(GroupId).ToString();
                    }

                    DataSet dsCount = ClientDB.GetDataBySQL("select count(*) from CommonNoteBook where Owner='" + SqlText(SystemParams.Instance.MainPhone) + "'" + DoSql);
                    int Count = 0;
                    if ((dsCount != null) && (dsCount.Tables.Count != 0) && (dsCount.Tables[0].Rows.Count != 0))
                    {
                        Count = CommonFunctions.ToInt(dsCount.Tables[0].Rows[0][0]);
                    }

                    // Pages are rounded up, so 31 personal phrases at 15 per page give 3 pages and
                    // 0 phrases give 0 pages.
                    this.totalPageNum = (int)Math.Ceiling((double)Count / (double)numPerPage);

                    // APageIndex is clamped into 1..totalPageNum. When totalPageNum is 0, a
                    // request for page 1 or higher takes the second branch and leaves pageIndex at
                    // 0.
                    if (APageIndex <= 0)
                    {
                        this.pageIndex = 1;
                    }
                    else if (this.totalPageNum <= APageIndex)
                    {
                        this.pageIndex = this.totalPageNum;
                    }
                    else
                    {
                        this.pageIndex = APageIndex;
                    }

                    string sql = string.Empty;
                    // Paging uses "top N ... not in (top skip ...)". For page 3 at 15 per page
                    // this skips the first 30 IDs and takes the next 15. Both subqueries repeat
                    // the same Owner and group filter so that the skipped set matches the listed
                    // set.
                    if (this.pageIndex > 1)
                    {
                        sql += string.Format("select top {0} a.* from CommonNoteBook a where Owner = '{2}'" + DoSql
                            + " and a.ID not in (select top {1} ID from CommonNoteBook where Owner = '{2}' " + DoSql + " ) ", numPerPage, (this.pageIndex - 1) * numPerPage, SqlText(SystemParams.Instance.MainPhone));
                    }
                    else
                    {
                        sql += string.Format("select top {0} a.* from CommonNoteBook a where Owner = '{1}' " + DoSql, numPerPage, SqlText(SystemParams.Instance.MainPhone));
                    }

                    this.ds = ClientDB.GetDataBySQL(sql);
                }
                else
                {
                    this.ds = Communication.CommSen(GroupId.ToString(), APageIndex, numPerPage, out TotalCount);
                    this.totalPageNum = TotalCount;
                    this.pageIndex = APageIndex;
                    if (this.pageIndex > this.totalPageNum)
                    {
                        this.pageIndex = this.totalPageNum;
                    }
                    else if (this.pageIndex <= 0)
                    {
                        if (this.totalPageNum > 0)
                        {
                            this.pageIndex = 1;
                        }
                        else
                        {
                            this.pageIndex = 0;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// 内容处理.
        /// </summary>
        /// <param name="sender">对象.</param>
        /// <param name="e">参数.</param>
        private void BtnAddMan_Click(object sender, System.EventArgs e)
        {
            int Tid = 0;
            int AOldGid = 0;
            if (this.Dlist == null)
            {
                Tid = CommonFunctions.ToInt(this.TempGid);
            }
            else
            {
                Tid = CommonFunctions.ToInt(((ImageComboBoxItem)this.Dlist.Properties.Items[this.Dlist.SelectedIndex]).Value.ToString());
            }

            if (EditCommForme.EditBill(Tid, out AOldGid) == DialogResult.OK)
            {
                // AOldGid other than 0 means the phrase moved groups or a group changed, so the
                // group bar is rebuilt before reloading. Otherwise only page 1 is reloaded.
                if (AOldGid == 0)
                {
                    this.Query(1);
                }
                else
                {
                    this.GroupBind();
                    this.Query(1);
                }
            }
        }

        /// <summary>
        /// 编辑处理.
        /// </summary>
        /// <param name="sender">对象.</param>
        /// <param name="e">参数.</param>
        private void BtnEditMan_Click(object sender, System.EventArgs e)
        {
            if (this.GrdComme.SelectedRowsCount == 0)
            {
                return;
            }

            DataRow row = this.GrdComme.GetDataRow(this.GrdComme.GetSelectedRows()[0]);

            // Only personal phrases (type "0") open the editor. System and favourite phrases open
            // a read-only view, with mode 1 for system and mode 4 for favourites.
            if (this.TempType == "0")
            {
                int AOldGid = 0;
				if (EditCommForme.EditBill(row, out AOldGid) == DialogResult.OK)
                {
                    if (AOldGid == 0)
                    {
                        this.Query(1);
                    }
                    else
                    {
                        this.GroupBind();
                        this.Query(1);
                    }
                }
            }
            else if (this.TempType == "1")
            {
                ViewFrome.ViewDetail(row["CONTENT"].ToString(), 1);
            }
            else if (this.TempType == "2")
            {
                ViewFrome.ViewDetail(row["CONTENT"].ToString(), 4);
            }
        }

        /// <summary>
        /// 删除处理.
        /// </summary>
        /// <param name="sender">对象.</param>
        /// <param name="e">参数.</param>
        private void BtnDelMan_Click(object sender, System.EventArgs e)
        {
            // System phrases (type "1") cannot be deleted. Personal phrases are deleted from the
            // local database, and favourites through the server.
            if (this.TempType != "1")
            {
                if (this.GrdComme.SelectedRowsCount == 0)
                {
                    return;
                }

                if (DialogResult.OK != SMSMsgBox.ShowQuestion("确认要删除选中的短信吗？"))
                {
                    return;
                }

                string sql = string.Empty;
                string Ids = string.Empty;
                List<DataRow> ListRow = new List<DataRow>();

                for (int i = 0; i < GrdComme.SelectedRowsCount; i++)
                {
                    DataRow row = this.GrdComme.GetDataRow(this.GrdComme.GetSelectedRows()[i]);
                    ListRow.Add(row);
                    // IDs are forced through ToInt before being joined into the "in (...)" list,
                    // so only integers reach the SQL text. The trailing comma is trimmed below.
                    Ids = Ids +  CommonFunctions.ToInt(row["ID"]).ToString() + ",";
                }

                if (Ids.Length > 0)
                {
                    Ids = Ids.Substring(0, Ids.Length - 1);
                }

                if (this.TempType == "0")
                {
                    sql = "delete from CommonNoteBook where ID in (" + Ids + ")";
                    if (ClientDB.ExecuteSQL(sql))
                    {
                        // Rows leave the bound table only after the delete has succeeded, so a
                        // failed delete keeps the grid unchanged.
                        foreach (DataRow item in ListRow)
                        {
                            item.Table.Rows.Remove(item);
                        }
                    }
                }
                else if (this.TempType == "2")
                {
                    if (Communication.TY_SCJ_del(SystemParams.Instance.MainPhone, Ids))
                    {
                        foreach (DataRow item in ListRow)
                        {
                            item.Table.Rows.Remove(item);
                        }
                    }
                }
            }
            else
            {
				SMSMsgBox.ShowMessage("系统提供的常用语,不允许删除...");
            }
        }

        /// <summary>
        /// 发送短信.
        /// </summary>
        /// <param name="sender">对象.</param>
        /// <param name="e">参数.</param>
        private void BtnSendNote_Click(object sender, System.EventArgs e)
        {
            if (this.GrdComme.SelectedRowsCount == 0)
            {
                return;
            }

            string newStr = string.Empty;

            // Only the content of the last selected row is sent. AfterLoading turns multi-select
            // off, so normally there is exactly one row.
            foreach (int row in this.GrdComme.GetSelectedRows())
            {
                newStr = this.GrdComme.GetRowCellValue(row, "CONTENT").ToString();
            }

            DiaSendFrome.SendSMSByContent(newStr);
        }

        /// <summary>
        /// 列表双击.
        /// </summary>
        /// <param name="sender">对象.</param>
        /// <param name="e">参数.</param>
        private void GridComm_DoubleClick(object sender, System.EventArgs e)
        {
            this.BtnSendNote_Click(null, null);
        }

        /// <summary>
        /// 导出处理.
        /// </summary>
        /// <param name="sender">对象.</param>
        /// <param name="e">参数.</param>
        private void BtnOutCom_Click(object sender, System.EventArgs e)
        {
            this.OpenWindows();
        }

        /// <summary>
        /// 内容处理.
        /// </summary>
        /// <param name="sender">对象.</param>
        /// <param name="e">参数.</param>
        private void BtnImCom_Click(object sender, System.EventArgs e)
        {
            if (this.TempType == "0")
            {
                if (ImComFrome.DoImport(CommonFunctions.ToInt(this.TempGid)) == DialogResult.OK)
                {
                    this.Query(1);
                }
            }
            else
            {
                // Groups other than personal ones import with group ID -3.
                if (ImComFrome.DoImport(-3) == DialogResult.OK)
                {
                    this.Query(1);
                }
            }
        }

        /// <summary>
        /// 导出常用语通讯录.
        /// </summary>
        private void OpenWindows()
        {
            SaveFileDialog exploer = new SaveFileDialog();
            // The Excel version decides which spreadsheet extension is offered: 11.0 gets .xls,
            // 12.0 gets .xlsx, and any other version gets text only.
            this.excel = new Excel.ApplicationClass();
            if (this.excel == null)
            {
                exploer.Filter = "Txt Files (*.txt)|*.txt";
            }
            else if (this.excel.Version == "11.0")
            {
                exploer.Filter = "Excel2003|*.xls|Txt Files (*.txt)|*.txt";
            }
            else if (this.excel.Version == "12.0")
            {
                exploer.Filter = "Excel2007|*.xlsx|Txt Files (*.txt)|*.txt";
                exploer.DefaultExt = "*.xlsx";
            }
            else
            {
                exploer.Filter = "Txt Files (*.txt)|*.txt";
                exploer.DefaultExt = "*.xls";
            }

            exploer.AddExtension = true;
            exploer.CreatePrompt = false;
            exploer.CheckFileExists = false;
            exploer.CheckPathExists = false;

            // System phrases are refused only after the dialog is set up and Excel has already
            // been started.
            if (this.TempType == "1")
            {
                SMSMsgBox.ShowMessage("对不起,服务器常用语,不提供导出功能！");
                return;
            }

            exploer.FileName = SystemParams.Instance.MainPhone.ToString() + "的短信常用语";
            if (exploer.ShowDialog() == DialogResult.OK)
            {
                this.PathFile = exploer.FileName.ToString();

                try
                {
                    // The group ID is captured before the thread starts, so later clicks on other
                    // groups do not change what gets exported.
                    int ExGrid = CommonFunctions.ToInt(this.TempGid);
                    Thread T = new Thread(() =>
                        {
                            int Succ;
                            try
                            {
                                Succ = 0;
                                this.ExPlorer(ExGrid, this.PathFile, out Succ);
                                if (Succ.ToString() == "0")
                                {
                                    SMSMsgBox.ShowMessage("抱歉数据库中没有你需要的常用语");
                                }
                                else
                                {
                                    SMSMsgBox.ShowMessage("恭喜你成功导出：" + Succ.ToString() + "条常用语!");
                                }
                            }
                            catch (Exception ex)
                            {
                                SMSMsgBox.ShowMessage(ex.ToString());
                            }

                            // The waiting form is closed on the UI thread through Invoke,
                            // including after an export exception.
                            EventHandler eh = new EventHandler(this.ExpLorAfterQueryExpr);
                            this.Invoke(eh);
                        });

                    T.IsBackground = true;
                    T.Start();
                }
                catch (Exception ex)
                {
                    SMSMsgBox.ShowMessage(ex.ToString());
                }
            }
        }

        /// <summary>
        /// 进度处理.
        /// </summary>
        /// <param name="iProcess">当前数量.</param>
        /// <param name="info">处理信息.</param>
        /// <param name="NumMax">总数.</param>
        private void ExportDataH(int iProcess, string info, int NumMax)
        {
            WaitingForm.ShowWaitingForm(info, iProcess, true, false, NumMax);
        }

        /// <summary>
        /// Expor完成.
        /// </summary>
        /// <param name="sender">对象.</param>
        /// <param name="e">参数.</param>
        private void ExpLorAfterQueryExpr(object sender, EventArgs e)
        {
            WaitingForm.CloseWaitingForm();
        }

        /// <summary>
        /// 导出指定grid为新txt分组常用语.
        /// </summary>
        /// <param name="GroupID">GridId.</param>
        /// <param name="fileName">文件名.</param>
        /// <param name="Succ">成功记录数.</param>
        private void ExPlorer(int GroupID, string fileName, out int Succ)
        {
            Succ = 0;
            WaitingForm.ShowWaitingForm("正在获取常用语,请稍等....");
            DataSet ExcDs = ClientDB.GetDataBySQL("select Content from CommonNoteBook where Owner='" + SqlText(SystemParams.Instance.MainPhone) + "' and CommNoteId=" + GroupID + string.Empty);
            string ExtStr = System.IO.Path.GetExtension(fileName);
            string stringTitle = string.Empty;
            string[] ColumnsName = new[] { "常用语内容" };
            DataSet ds;
            My_Excel.ExportDataHandler TempCall;
            if (fileName.Trim() != string.Empty)
            {
                if (ExtStr.ToLower() == ".txt")
                {
                    // With no rows, nothing is written and Succ stays 0, which makes the caller
                    // report that no phrases were found.
                    if ((ExcDs == null) || (ExcDs.Tables.Count == 0) || (ExcDs.Tables[0].Rows.Count == 0))
                    {
                        return;
                    }

                    // The text export writes a header line, then one phrase per line, with each
                    // line ending in a tab and CRLF. Succ counts the phrases written.
                    stringTitle = stringTitle + "常用语内容" + "\t\r\n";

                    foreach (DataRow row in ExcDs.Tables[0].Rows)
                    {
                        stringTitle = stringTitle + row["CONTENT"].ToString() + "\t\r\n";
                        Succ = Succ + 1;
                    }

                    My_Excel.SaveFile(stringTitle, fileName);
                }
                else if (ExtStr.ToLower() == ".xls" || ExtStr.ToLower() == ".xlsx")
                {
                    ds = ClientDB.GetDataBySQL("select Content from CommonNoteBook where Owner='" + SqlText(SystemParams.Instance.MainPhone) + "'and CommNoteId=" + GroupID + string.Empty);
                    TempCall = new My_Excel.ExportDataHandler(this.ExportDataH);
                    My_Excel.Instance.DataLoadExcel(ds, ColumnsName, fileName, ref Succ, TempCall);
                }
                else
                {
                    SMSMsgBox.ShowWarning("目前只支持导出TXT,Excel格式的文件...");
                    WaitingForm.CloseWaitingForm();
                    return;
                }

                WaitingForm.CloseWaitingForm();
            }
        }

        private void BtnResh_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            this.Query(1);
        }

        private void BtnNew_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            this.BtnAddMan_Click(null,null);
        }

        private void BtnEdit_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            this.BtnEditMan_Click(null, null);
        }

        private void BtnDel_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            this.BtnDelMan_Click(null, null);
        }

        private void BtnSend_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            this.BtnSendNote_Click(null, null);
        }

        private void BtnImpro_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            this.BtnImCom_Click(null, null);
        }

        private void BtnOut_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            this.OpenWindows();
        }
    }
}
