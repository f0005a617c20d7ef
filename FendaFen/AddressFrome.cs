using System;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.IO;
using System.Windows.Forms;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraEditors.Controls;
using System.Threading;
using Lanbefen.SMSProtal.Components;
using Lanbefen.SMSProtal.Communication;

namespace FendaFen
{
    /// <summary>
    /// 地址本主窗体
    /// </summary>
    public class AddressFrome : TELNERIO.BaseUI.SearchFrome
    {
        #region 定义变量
        /// <summary>
        /// 地址本容器
        /// </summary>
        private DevExpress.XtraEditors.GroupControl AddressGroup;
        /// <summary>
        /// 选择列
        /// </summary>
        private DevExpress.XtraGrid.Columns.GridColumn CltCheck;
        /// <summary>
        /// 人名列表
        /// </summary>
        private DevExpress.XtraGrid.Columns.GridColumn CltName;
        /// <summary>
        /// 客户手机号
        /// </summary>
        private DevExpress.XtraGrid.Columns.GridColumn CltPhone;

        /// <summary>
        /// 下一页
        /// </summary>
        private PictureBox BtnRight;
        /// <summary>
        /// 上一页
        /// </summary>
        private PictureBox BtnLeft;
        /// <summary>
        /// 地址本数据表格
        /// </summary>
        private DevExpress.XtraGrid.GridControl GridAddress;
        /// <summary>
        /// 分割的虚线
        /// </summary>
        private DevExpress.XtraEditors.GroupControl CommLine;
        /// <summary>
        /// 查询按钮
        /// </summary>
        private Label BtnQuery;
        /// <summary>
        /// 查询关键字
        /// </summary>
        private DevExpress.XtraEditors.TextEdit QueryTxt;

        /// <summary>
        /// 群组按钮容器
        /// </summary>
        private DevExpress.XtraEditors.GroupControl TobGroup;
        /// <summary>
        /// 地址本数据视图
        /// </summary>
        private DevExpress.XtraGrid.Views.Grid.GridView AddrData;
        /// <summary>
        /// 选择框
        /// </summary>
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit1;
        /// <summary>
        /// 公司名称列
        /// </summary>
        private DevExpress.XtraGrid.Columns.GridColumn CltCompty;

        /// <summary>
        /// 向此群组发送
        /// </summary>
        private Label BtnSendCheck;
        /// <summary>
        /// 新建联系人按钮
        /// </summary>
        private Label BtnAddMan;
        /// <summary>
        /// 编辑联系人按钮
        /// </summary>
        private Label BtnEditMan;
        /// <summary>
        /// 删除联系人按钮
        /// </summary>
        private Label BtnDelMan;

        /// <summary>
        /// 向选定号码发送
        /// </summary>
        private Label BtnSend;
        private Lanbefen.SMSProtal.Components.ucDataLoading DataLoading;

        /// <summary>
        /// 刷新联系人按钮
        /// </summary>
        private Label BtnOthor;

        /// <summary>
        /// 右键菜单管理器
        /// </summary>
        private DevExpress.XtraBars.BarManager AddrMar;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraBars.BarButtonItem PopBtnNew;
        private DevExpress.XtraBars.BarButtonItem PopBtnEdit;
        private DevExpress.XtraBars.BarButtonItem PopBtnDel;
        private DevExpress.XtraBars.BarButtonItem PopBtnResh;
        private DevExpress.XtraBars.BarButtonItem PopBtnCheckSend;
        private DevExpress.XtraBars.BarButtonItem PopBtnAllSend;
        private DevExpress.XtraBars.BarButtonItem PopBtnNet;
        private DevExpress.XtraBars.BarButtonItem PopBtnIm;
        private DevExpress.XtraBars.BarButtonItem PopBtnOut;
        /// <summary>
        /// 右键菜单
        /// </summary>
        private DevExpress.XtraBars.PopupMenu AddrMen;
        private DevExpress.XtraBars.BarButtonItem PopBtnModel;

        private System.ComponentModel.IContainer components;


        #endregion

        #region Windows 窗体设计器生成的代码
        /// <summary>
        /// 
        /// </summary>
        public AddressFrome()
        {
            //
            // Windows 窗体设计器支持所必需的
            //
            Control.CheckForIllegalCrossThreadCalls = false;
            InitializeComponent();
        }
        #endregion

        #region 方法
        /// <summary>
        /// 图片切换
        /// </summary>
        /// <param name="Pic">图片控件</param>
        /// <param name="Img">背景图片</param>
        private void ChangePic(PictureBox Pic, Image Img)
        {
            Pic.BackgroundImage = Img;
        }

        #endregion

        #region 窗体组件事件
        /// <summary>
        /// 左键按下
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void BtnLeft_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                ChangePic(BtnLeft, Properties.Resources.left_icon_on);
                if (pageIndex <= 1)
                {
                    if (totalPageNum > 0)
                    {
                        pageIndex = 1;
                        return;
                    }
                    else
                    {
                        pageIndex = 0;
                        return;
                    }
                }
                else
                {
                    Query(pageIndex - 1, 1);
                }
            }
        }
        /// <summary>
        /// 左建弹上
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void BtnLeft_MouseUp(object sender, MouseEventArgs e)
        {
            ChangePic(BtnLeft, Properties.Resources.left_icon_off);
        }
        /// <summary>
        /// 右键按下
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void BtnRight_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                ChangePic(BtnRight, Properties.Resources.right_icon_on);
                if (totalPageNum <= pageIndex)
                {
                    pageIndex = totalPageNum;
                    return;
                }
                else
                {
                    Query(pageIndex + 1, 1);
                }

            }
        }
        /// <summary>
        /// 右键弹起
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void BtnRight_MouseUp(object sender, MouseEventArgs e)
        {
            ChangePic(BtnRight, Properties.Resources.right_icon_off);
        }

        /// <summary>
        /// 群组背景色改变
        /// </summary>
        /// <param name="lb"></param>
        private void BtnColor(Label lb, int num)
        {

            if (Btn_Id == 0)
            {
                Btn_Id = num;
                if (Btn_Id != 1)
                {
                    Control[] pic = TobGroup.Controls.Find("Btn_1", false);

                    foreach (Control s in pic)
                    {
                        Label l = (Label)s;
                        l.BackColor = Color.White;
                        l.ForeColor = Color.FromArgb(51, 102, 153);
                    }
                }
                else
                {
                    return;
                }

            }
            lb.ForeColor = Color.White;
            lb.BackColor = Color.FromArgb(197, 36, 36);


            ChageColor(num);
        }
        /// <summary>
        /// 改变背景色
        /// </summary>
        /// <param name="k"></param>
        private void ChageColor(int k)
        {
            if (Btn_Id != k)
            {
                Control[] Temp = TobGroup.Controls.Find("Btn_" + Btn_Id + "", false);
                foreach (Control s in Temp)
                {
                    Label l = (Label)s;
                    l.BackColor = Color.White;
                    l.ForeColor = Color.FromArgb(51, 102, 153);
                    Btn_Id = k;
                }
            }
        }
        /// <summary>
        /// 改变按钮位置
        /// </summary>
        /// <param name="num"></param>
        /// <returns></returns>
        private int FuncNum(int num, int TempLength, int TyCode)
        {
            if ((num > 4) && (num < 10))
            {
                if (TyCode == 0)
                {
                    return TempLength * (num - 1);
                }
                else
                {
                    return TempLength = TempLength + 10 * (num - 1);
                }
            }
            else if ((num > 10) && (num < 18))
            {
                if (TyCode == 0)
                {
                    return TempLength * (num - 4);
                }
                else
                {
                    return TempLength = TempLength + 10 * (num - 4);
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
                    return TempLength = TempLength + 10 * (num - 6);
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
                    return TempLength = TempLength + 10 * num;
                }
            }
        }
        /// <summary>
        /// 加载群组
        /// </summary>
        private void GroupBind()
        {
            DsGroup = TELNERIO.ClientDB.GetDataBySQL("select Groupid,GroupName from AddressGroup where UserMobile='" + TELNERIO.SystemParams.Instance.MainPhone + "'");

            TobGroup.Controls.Clear();
            int j = 0;
            int StarLength = 8;//开始位置
            int BtnLength = 10;//按钮宽度
            int LetNum;

            //按钮的大小根据群组名字的长短进行渐变

            if (DsGroup != null)
            {
                foreach (DataRow dr in DsGroup.Tables[0].Rows)
                {
                    if (dr["GroupName"] != null)
                    {
                        LetNum = System.Text.Encoding.Default.GetByteCount(dr["GroupName"].ToString());
                        StarLength = FuncNum(LetNum, StarLength, 1);
                    }
                }
                if (StarLength < 600)
                {
                    StarLength = 8;
                    foreach (DataRow dr in DsGroup.Tables[0].Rows)
                    {
                        j = j + 1;
                        if (dr["GroupName"] != null)
                        {
                            LetNum = System.Text.Encoding.Default.GetByteCount(dr["GroupName"].ToString());
                            BtnLength = FuncNum(LetNum, BtnLength, 0);
                            BtnCreate(dr["Groupid"].ToString(), j.ToString(), dr["GroupName"].ToString(), StarLength, BtnLength);
                            StarLength = FuncNum(LetNum, StarLength, 1);
                            BtnLength = 10;

                        }
                    }
                    Control[] pic = TobGroup.Controls.Find("Btn_1", false);

                    foreach (Control s in pic)
                    {
                        Label l = (Label)s;
                        l.BackColor = Color.FromArgb(197, 36, 36);
                        l.ForeColor = Color.White;
                        TempGid = l.Tag.ToString();
                    }
                    CreatePicBtn(StarLength + 10);
                    Dlist = null;

                }
                else
                {
                    Dlist = new DevExpress.XtraEditors.ImageComboBoxEdit();
                    Dlist.Location = new System.Drawing.Point(20, 8);
                    Dlist.Size = new System.Drawing.Size(100, 25);
                    Dlist.Properties.Items.Clear();
                    TobGroup.Controls.Add(Dlist);
                    CreatePicBtn(130);
                    Dlist.Properties.Items.Add(new DevExpress.XtraEditors.Controls.ImageComboBoxItem("--所有群组--", "-1"));
                    foreach (DataRow dr in DsGroup.Tables[0].Rows)
                    {
                        Dlist.Properties.Items.Add(new DevExpress.XtraEditors.Controls.ImageComboBoxItem(dr["GroupName"].ToString(), dr["Groupid"]));
                    }
                    if (Dlist.Properties.Items.Count > 0)
                    {
                        Dlist.SelectedIndex = 0;
                    }

                    Dlist.SelectedIndexChanged += new EventHandler(Dlist_SelectedIndexChanged);
                }
                Query(1, 1);
            }
        }
        /// <summary>
        /// 创建新增按钮
        /// </summary>
        /// <param name="LeftLength"></param>
        private void CreatePicBtn(int LeftLength)
        {
            PictureBox Pit = new PictureBox();
            Pit.Name = "BtnNew";
            Pit.Cursor = Cursors.Hand;
            Pit.Size = new System.Drawing.Size(18, 18);
            Pit.Location = new Point(LeftLength, 12);
            Pit.BackgroundImage = Properties.Resources.newArray_icon;
            Pit.Click += new System.EventHandler(BtnPic_Click);
            TobGroup.Controls.Add(Pit);
        }
        /// <summary>
        /// 创建新群组
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void BtnPic_Click(object sender, EventArgs e)
        {
            string sharGroupid = "0";
            string sharGname = string.Empty;
            string sharGtype = string.Empty;
            if (addgrFrome.NewGroup(ref sharGroupid, ref sharGname, ref sharGtype) == DialogResult.OK)
            {
                Btn_Id = 0;
                GroupBind();
            }
        }
        /// <summary>
        /// 列表框事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void Dlist_SelectedIndexChanged(object sender, EventArgs e)
        {
            TempGid = ((DevExpress.XtraEditors.Controls.ComboBoxItem)this.Dlist.Properties.Items[Dlist.SelectedIndex]).Value.ToString();
            Query(1, 1);
        }
        /// <summary>
        /// 群组按钮
        /// </summary>
        /// <param name="Grid"></param>
        /// <param name="Id"></param>
        /// <param name="BtnText"></param>
        /// <param name="LetAlgin"></param>
        /// <param name="BtnWith"></param>
        private void BtnCreate(string Grid, string Id, string BtnText, int LetAlgin, int BtnWith)
        {
            Label Btn = new Label();
            Btn.Name = "Btn_" + Id;
            Btn.Location = new Point(LetAlgin, 8);
            Btn.Size = new System.Drawing.Size(BtnWith, 23);
            Btn.Text = "" + BtnText + "";
            Btn.Tag = Grid;
            Btn.Cursor = Cursors.Hand;
            Btn.ForeColor = Color.FromArgb(51, 102, 153);
            Btn.TextAlign = ContentAlignment.MiddleCenter;
            Btn.Click += new EventHandler(BtnStart_Click);
            TobGroup.Controls.Add(Btn);
        }
        /// <summary>
        /// 群组点击事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void BtnStart_Click(object sender, EventArgs e)
        {
            string TempName = ((Label)sender).Name;
            TempGid = ((Label)sender).Tag.ToString();
            BtnColor((Label)sender, Convert.ToInt32(TempName.Substring(4)));
            Query(1, 1);
        }
        public int PageIndex
        {
            get
            {
                return pageIndex;
            }
            set
            {
                if (pageIndex == value) return;
                pageIndex = value;
            }
        }

        public int TotalPageNum
        {
            get { return totalPageNum; }
            set { totalPageNum = value; }
        }

        /// <summary>
        /// 查询数据
        /// </summary>
        /// <param name="APageIndex"></param>
        private void Query(int APageIndex, int TyPeid)
        {

            DataLoading.ShowLoading("正在加载本地地址本,请稍等...");

            t = new Thread(delegate()
            {
                try
                {
                    if (Dlist == null)
                    {
                        if (TyPeid == 1)
                        {
                            DoQuery(TempGid, APageIndex, 14);
                        }
                        else
                        {
                            DoQuery("-1", APageIndex, 14);
                        }
                    }
                    else
                    {
                        DoQuery(((DevExpress.XtraEditors.Controls.ComboBoxItem)this.Dlist.Properties.Items[Dlist.SelectedIndex]).Value.ToString(), APageIndex, 14);
                    }

                    EventHandler s = new EventHandler(AfterLoading);
                    Invoke(s);
                }
                catch { }
            });
            t.IsBackground = true;
            t.Start();
        }
        /// <summary>
        /// 加载完毕后执行这个
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void AfterLoading(object sender, EventArgs e)
        {
            if (ds != null)
            {
                this.GridAddress.DataSource = ds;
                AddrData.OptionsSelection.MultiSelect = false;
            }
            DataLoading.CloseLoading();
        }

        private void DoQuery(string GroupId, int APageIndex, int numPerPage)
        {
            string assrhSql = "";
            if (GroupId != "-1") { assrhSql = assrhSql + " and GroupSid = " + GroupId; }
            if (QueryTxt.Text.Trim() != "")
            {
                string keyword = QueryTxt.Text.Replace("'", "''");
                assrhSql = assrhSql + " and ((ClientName like " + Convert.ToString("'%" + keyword + "%'") + ") or (ClientPhone like " + Convert.ToString("'%" + keyword + "%'") + ")or (ClinentPin like " + Convert.ToString("'%" + keyword + "%'") + "))";
            }

            DataSet datacout = TELNERIO.ClientDB.GetDataBySQL("select * from AddressBook where UserMobile='" + TELNERIO.SystemParams.Instance.MainPhone + "'" + assrhSql);

            int totalCount = 0;
            if (datacout != null && datacout.Tables.Count != 0 && datacout.Tables[0].Rows.Count != 0)
            {
                totalCount = datacout.Tables[0].Rows.Count;
            }
            totalPageNum = (int)Math.Ceiling((double)totalCount / (double)numPerPage);

            if (APageIndex <= 0)
            {
                pageIndex = 1;
            }
            else if (totalPageNum <= APageIndex)
            {
                pageIndex = totalPageNum;
            }
            else
            {
                pageIndex = APageIndex;
            }

            string allsq = "";
            if (pageIndex > 1)
            {
                allsq += String.Format("select top {0} a.ClientID,a.ClientName,a.ClientPhone,a.GroupSid,a.ClientSex,a.ClientBirthday,a.ClientCompty,a.ClientRemark,a.ClientEmail,a.ClinentPin,a.ClientT from AddressBook a where UserMobile = '{2}'" + assrhSql +
                        " and a.ClientID not in (select top {1} ClientID from AddressBook where UserMobile = '{2}'" + assrhSql + " order by ClientID DESC) order by ClientID DESC", numPerPage, (pageIndex - 1) * numPerPage, TELNERIO.SystemParams.Instance.MainPhone);
            }
            else
            {
                allsq += String.Format("select top {0} ClientID,ClientName,ClientPhone,GroupSid,ClientSex,ClientBirthday,ClientCompty,ClientRemark,ClientEmail,ClinentPin,ClientT from AddressBook " +
                        " where UserMobile = '{1}' " + assrhSql + " order by ClientID DESC", numPerPage, TELNERIO.SystemParams.Instance.MainPhone);
            }

            ds = TELNERIO.ClientDB.GetDataBySQL(allsq);

            if (ds == null || ds.Tables.Count == 0)
            {
                totalPageNum = 0;
                pageIndex = 0;
                return;
            }
            ds.Tables[0].TableName = "dtData";
            DataColumn dc = new DataColumn("FSelected", typeof(bool));
            ds.Tables[0].Columns.Add(dc);
            for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
            {
                ds.Tables[0].Rows[i][11] = false;
            }
        }  /// <summary>
        /// 新增联系人
        /// </summary>
        private void BtnAddMan_Click(object sender, EventArgs e)
        {
            int sharGroupid = 0;
            if (Dlist == null)
            {
                sharGroupid = CommonLIB.CommonFunctions.ToInt(TempGid);
            }
            else
            {
                sharGroupid = CommonLIB.CommonFunctions.ToInt(((DevExpress.XtraEditors.Controls.ComboBoxItem)this.Dlist.Properties.Items[Dlist.SelectedIndex]).Value.ToString());
            }


            string IsEx = "0";
            DataTable MajorDsCopys = ds.Tables[0].Clone();
            DataRow dr = MajorDsCopys.NewRow();
            if (addrAddMan.NewMan(sharGroupid, ref dr, ref IsEx) == DialogResult.OK)
            {
                if (TELNERIO.SystemParams.Instance.NetShow)
                {
                    if (NetNote.ShowNotNote() == DialogResult.OK)
                    {
                        if (TELNERIO.SystemParams.Instance.NetId)
                        {
                            InSertNetBook(TELNERIO.SystemParams.Instance.MainPhone, dr["GroupSid"].ToString(),
                        dr["ClientName"].ToString(), dr["ClientPhone"].ToString(),
                        dr["ClientEmail"].ToString(), dr["ClientCompty"].ToString(), dr["ClientBirthday"].ToString(), dr["ClientSex"].ToString(), 0);
                        }
                    }
                }
                else
                {
                    if (TELNERIO.SystemParams.Instance.NetId)
                    {
                        InSertNetBook(TELNERIO.SystemParams.Instance.MainPhone, dr["GroupSid"].ToString(),
                       dr["ClientName"].ToString(), dr["ClientPhone"].ToString(),
                       dr["ClientEmail"].ToString(), dr["ClientCompty"].ToString(), dr["ClientBirthday"].ToString(), dr["ClientSex"].ToString(), 0);
                    }
                }

                Query(1, 1);
            }
        }
        /// <summary>
        /// 编辑联系人
        /// </summary>
        private void BtnEditMan_Click(object sender, EventArgs e)
        {
            if (AddrData.SelectedRowsCount == 0)
            {
                return;
            }
            DataRow dr = AddrData.GetDataRow(AddrData.GetSelectedRows()[0]);
            if (addrAddMan.EditBill(ref dr) == DialogResult.OK)
            {
                if (TELNERIO.SystemParams.Instance.NetShow)
                {
                    if (NetNote.ShowNotNote() == DialogResult.OK)
                    {
                        if (TELNERIO.SystemParams.Instance.NetId)
                        {
                            InSertNetBook(TELNERIO.SystemParams.Instance.MainPhone, dr["GroupSid"].ToString(),
                               dr["ClientName"].ToString(), dr["ClientPhone"].ToString(),
                               dr["ClientEmail"].ToString(), dr["ClientCompty"].ToString(), dr["ClientBirthday"].ToString(), dr["ClientSex"].ToString(), 1);
                        }
                    }
                }
                else
                {
                    if (TELNERIO.SystemParams.Instance.NetId)
                    {
                        InSertNetBook(TELNERIO.SystemParams.Instance.MainPhone, dr["GroupSid"].ToString(),
                            dr["ClientName"].ToString(), dr["ClientPhone"].ToString(),
                            dr["ClientEmail"].ToString(), dr["ClientCompty"].ToString(), dr["ClientBirthday"].ToString(), dr["ClientSex"].ToString(), 1);
                    }
                }

                Query(1, 1);
            }
        }
        /// <summary>
        /// 删除联系人
        /// </summary>
        private void BtnDelMan_Click(object sender, EventArgs e)
        {
            if (CommonLIB.SMSMsgBox.ShowQuestion("确认要删除选中的联系人吗？") != DialogResult.OK)
            {
                return;
            }
            string SQL = "";
            string strIDs = "";
            foreach (DataRow dr in ds.Tables[0].Rows)
            {
                if (CommonLIB.CommonFunctions.ToBoolean(dr["FSelected"]))
                {
                    strIDs += CommonLIB.CommonFunctions.ToInt(dr["ClientID"]).ToString() + ",";
                }

            }
            if (strIDs.Length > 0)
            {
                strIDs = strIDs.Substring(0, strIDs.Length - 1);

                SQL = "delete from AddressBook where ClientID in (" + strIDs + ")";

                if (TELNERIO.ClientDB.ExecuteSQL(SQL))
                {
                    Query(1, 1);
                }
            }
            else
            {
                CommonLIB.SMSMsgBox.ShowMessage("没有要删除的联系人..", "友情提示");
            }
        }
        private void BtnSend_Click(object sender, EventArgs e)
        {
            string strphone = "";
            foreach (DataRow dr in ds.Tables[0].Rows)
            {
                if (CommonLIB.CommonFunctions.ToBoolean(dr["FSelected"]))
                {
                    strphone += dr["ClientPhone"].ToString() + ",";
                }
            }
            if (strphone.Length > 0)
            {
                strphone = strphone.Substring(0, strphone.Length - 1);
                DiaSendFrome.SendSMSByPhoneNo(strphone);
            }
            else
            {
                CommonLIB.SMSMsgBox.ShowMessage("没有要发送的号码...");
            }
        }
        private void BtnSendCheck_Click(object sender, EventArgs e)
        {
            string strGid = "-1";
            string strphone = string.Empty;
            if (Dlist == null)
            {
                strGid = TempGid;
            }
            else
            {
                strGid = ((DevExpress.XtraEditors.Controls.ComboBoxItem)this.Dlist.Properties.Items[Dlist.SelectedIndex]).Value.ToString();
            }
            string strSql = "select ClientPhone from AddressBook where UserMobile='" + TELNERIO.SystemParams.Instance.MainPhone + "'and GroupSid=" + strGid + " order by clientid desc";


            DataSet phone = TELNERIO.ClientDB.GetDataBySQL(strSql);
            DataTable DataB = phone.Tables[0];
            if (DataB.Rows.Count == 0)
            {
                return;
            }
            else
            {
                for (int i = 0; i < DataB.Rows.Count; i++)
                {
                    strphone += DataB.Rows[i][0].ToString() + ",";
                }
                if (strphone.Length > 0)
                {
                    strphone = strphone.Substring(0, strphone.Length - 1);
                    DiaSendFrome.SendSMSByPhoneNo(strphone);
                }
            }
        }
        /// <summary>
        /// 刷新联系人
        /// </summary>
        private void BtnOthor_Click(object sender, EventArgs e)
        {
            Btn_Id = 0;
            GroupBind();
        }

        /// <summary>
        /// 查询关键字
        /// </summary>
        private void BtnQuery_Click(object sender, EventArgs e)
        {
            this.Query(1, -1);
        }

        private void QueryTxt_KeyDown(object sender, KeyEventArgs e)
        {
            this.Query(1, -1);
        }

        /// <summary>
        /// 新增菜单按钮
        /// </summary>
        private void PopBtnNew_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            BtnAddMan_Click(null, null);
        }

        /// <summary>
        /// 编辑菜单按钮
        /// </summary>
        private void PopBtnEdit_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            BtnEditMan_Click(null, null);
        }

        /// <summary>
        /// 删除菜单按钮
        /// </summary>
        private void PopBtnDel_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            BtnDelMan_Click(null, null);
        }

        /// <summary>
        /// 网上地址本菜单按钮
        /// </summary>
        private void PopBtnNet_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (NetBookFrome.ShowNetBookFrome() == DialogResult.OK)
            {
                Btn_Id = 0;
                GroupBind();
            }
        }

        /// <summary>
        /// 导入联系人菜单按钮
        /// </summary>
        private void PopBtnIm_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (ImportLinkman.DoImport(CommonLIB.CommonFunctions.ToInt(TempGid)) == DialogResult.OK)
            {
                Btn_Id = 0;
                GroupBind();
            }
        }

        /// <summary>
        /// 导出联系人菜单按钮
        /// </summary>
        private void PopBtnOut_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            OpenWindows();
        }


        /// <summary>
        /// 向此群组发送菜单按钮
        /// </summary>
        private void PopBtnAllSend_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            BtnSendCheck_Click(null, null);
        }

        private void PopBtnCheckSend_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            BtnSend_Click(null, null);
        }

        private void PopBtnModel_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                excel = new Microsoft.Office.Interop.Excel.ApplicationClass();
                SaveFileDialog saveFileDialog = new SaveFileDialog();
                saveFileDialog.DefaultExt = "xls";
                if (excel == null)
                {
                    System.Windows.Forms.MessageBox.Show("无法启动Excel,可能您的电脑未安装Excel");
                    return;
                }
                else
                {
                    if (excel.Version == "11.0")
                    {
                        saveFileDialog.Filter = "Excel2003|*.xls";
                    }
                    else if (excel.Version == "12.0")
                    {
                        saveFileDialog.Filter = "Excel2007|*.xlsx";
                    }
                    else
                    {
                        System.Windows.Forms.MessageBox.Show("无法启动Excel,目前只支持Excel2003和2007");
                        return;
                    }
                }
                saveFileDialog.FileName = "本地地址本模板 ";
                saveFileDialog.CheckFileExists = false;
                saveFileDialog.CheckPathExists = false;
                if (saveFileDialog.ShowDialog() == DialogResult.OK)
                {

                    string[] ExTitel = { "客户姓名", "手机号码", "公司名称", "性别", "客户生日", " 客户Email", " 备注" };
                    string[] Tip = { "导入本地地址本时：“客户姓名“,“手机号码”必须填写，其它为非必填写.", "“性别”默认是“男”.", "生日的格式为：2010-6-7" };
                    string[] TipCol = { "2", "4", "5" };

                    TELNERIO.My_Excel.Instance.CreateExcel(ExTitel, Tip, TipCol, 2, saveFileDialog.FileName.ToString());
                }
            }
            catch
            {
                System.Windows.Forms.MessageBox.Show("无法启动Excel,可能您电脑上面没有装Excel.");
            }
        }

        /// <summary>
        /// 载入窗体
        /// </summary>
        private void AddressFrome_Load(object sender, EventArgs e)
        {
            Btn_Id = 0;
            GroupBind();
        }
        /// <summary>
        /// 编辑联系人
        /// </summary>
        private void GridAddress_DoubleClick(object sender, EventArgs e)
        {
            BtnEditMan_Click(null, null);
        }

        /// <summary>
        /// 选中checkedit 将其所在list设置为true
        /// </summary>
        private void AddrData_CellValueChanging(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
        {
            if (e.Column.FieldName == "FSelected")
            {
                DataRow row = AddrData.GetDataRow(e.RowHandle);
                if (e.Value.ToString() == "True")
                {
                    row["FSelected"] = true;
                }
                else
                {
                    row["FSelected"] = false;
                }
            }
        }
        #endregion

        private void PopBtnResh_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Query(1, 1);
        }
        #region 导出联系人


        /// <summary>
        /// 打开另存为窗口
        /// </summary>
        private void OpenWindows()
        {
            SaveFileDialog saveFileDialog = new SaveFileDialog();
            excel = new Microsoft.Office.Interop.Excel.ApplicationClass();
            if (excel == null)
            {
                saveFileDialog.Filter = "Txt Files (*.txt)|*.txt";
            }
            else
            {
                if (excel.Version == "11.0")
                {
                    saveFileDialog.Filter = "Excel2003|*.xls|Txt Files (*.txt)|*.txt";
                }
                else if (excel.Version == "12.0")
                {
                    saveFileDialog.Filter = "Excel2007|*.xlsx|Txt Files (*.txt)|*.txt";
                }
                else
                {
                    saveFileDialog.Filter = "Txt Files (*.txt)|*.txt";
                }
            }
            saveFileDialog.AddExtension = true;
            saveFileDialog.CreatePrompt = false;
            saveFileDialog.CheckFileExists = false;
            saveFileDialog.CheckPathExists = false;
            saveFileDialog.FileName = TELNERIO.SystemParams.Instance.MainPhone.ToString() + "的联系人信息";

            if (saveFileDialog.ShowDialog() == DialogResult.OK)
            {
                PathFile = saveFileDialog.FileName.ToString();
                try
                {
                    int ExGrid = CommonLIB.CommonFunctions.ToInt(TempGid);

                    Thread t = new Thread(delegate()
                    {
                        try
                        {
                            int Succ = 0;
                            ExPlorer(ExGrid, PathFile, out Succ);
                            if (Succ.ToString() == "0")
                            {
                                CommonLIB.SMSMsgBox.ShowMessage("抱歉数据库中没有你需要的客户资料");
                            }
                            else
                            {
                                CommonLIB.SMSMsgBox.ShowMessage("恭喜你成功导出：" + Succ.ToString() + "条联系人!");
                            }

                        }
                        catch (Exception ex)
                        {
                            CommonLIB.SMSMsgBox.ShowMessage(ex.ToString());
                        }
                        EventHandler s = new EventHandler(this.ExpLorAfterQueryExpr);
                        Invoke(s);
                    });
                    t.IsBackground = true;
                    t.Start();
                }
                catch
                {
                    CommonLIB.SMSMsgBox.ShowMessage("目标文件不存在，或者路径错误");
                }
            }
        }

        private void ExpLorAfterQueryExpr(object sender, EventArgs e)
        {
            //关闭进度条
            WaitingForm.CloseWaitingForm();
        }
        /// <summary>
        /// 导出监视进度条数
        /// </summary>
        /// <param name="iProcess">当前进度条</param>
        /// <param name="info">进度条显示字符串</param>
        /// <param name="NumMax">进度条最大数</param>
        private void ExportDataH(int iProcess, string info, int NumMax)
        {
            WaitingForm.ShowWaitingForm(info, iProcess, true, false, NumMax);
        }

        /// <summary>
        /// 导出联系人到EXCEL,TXT
        /// </summary>
        /// <param name="GroupID">组ID</param>
        /// <param name="fileName">文件名称</param>
        /// <param name="Succ">成功条数</param>
        private void ExPlorer(int GroupID, string fileName, out int Succ)
        {
            Succ = 0;
            WaitingForm.ShowWaitingForm("正在获得联系人,请稍等....");
            DataSet ExcDs = TELNERIO.ClientDB.GetDataBySQL("select ClientName,ClientPhone,ClientCompty,ClientSex,ClientBirthday ,ClientEmail,ClientRemark,GroupSid from AddressBook where UserMobile='" + TELNERIO.SystemParams.Instance.MainPhone + "'");
            string extend = Path.GetExtension(fileName);
            string info = string.Empty;
            string[] arr = { "客户姓名", "手机号码", "公司名称", "性别", "客户生日", "客户Email", "备注" };
            if (GroupID == -1)
            {

                if (fileName.Trim() != "")
                {
                    if (extend.ToLower() == ".txt")
                    {
                        if (ExcDs.Tables.Count == 0 || ExcDs.Tables[0].Rows.Count == 0)
                        {
                            return;
                        }

                        info += "客户姓名" + "\t" + "手机号码" + "\t" + "公司名称" + "\t" + "性别" + "\t" + "客户生日" + "\t" + "客户Email" + "\t" + "备注" + "\t" + "\r\n";
                        foreach (DataRow dr in ExcDs.Tables[0].Rows)
                        {
                            info = info + dr["ClientName"].ToString() + "\t" + dr["ClientPhone"].ToString() + "\t" + dr["ClientCompty"].ToString() + "\t" + dr["ClientSex"].ToString() + "\t" + dr["ClientBirthday"].ToString() + "\t" + dr["ClientEmail"].ToString() + "\t" + dr["ClientRemark"].ToString() + "\t" + "\r\n";
                            Succ = Succ + 1;
                        }

                        TELNERIO.My_Excel.SaveFile(info, PathFile);

                    }
                    else if (extend.ToLower() == ".xls" || extend.ToLower() == ".xlsx")
                    {
                        TELNERIO.My_Excel.ExportDataHandler ExportDataHander = new TELNERIO.My_Excel.ExportDataHandler(ExportDataH);
                        TELNERIO.My_Excel.Instance.DataLoadExcel(ExcDs, arr, fileName, ref Succ, ExportDataHander);
                    }
                    else
                    {
                        CommonLIB.SMSMsgBox.ShowWarning("目前只支持导出TXT,Excel格式的文件...");
                        WaitingForm.CloseWaitingForm();
                        return;
                    }

                    WaitingForm.CloseWaitingForm();
                }
            }
            else
            {
                if (fileName.Trim() != "")
                {
                    if (extend.ToLower() == ".txt")
                    {
                        if (ExcDs.Tables.Count == 0 || ExcDs.Tables[0].Rows.Count == 0)
                        {
                            return;
                        }
                        DataRow[] DR = ExcDs.Tables[0].Select("GroupSid=" + GroupID + "");
                        info += "客户姓名" + "\t" + "手机号码" + "\t" + "公司名称" + "\t" + "性别" + "\t" + "客户生日" + "\t" + "客户Email" + "\t" + "备注" + "\t" + "\r\n";
                        foreach (DataRow dr in DR)
                        {
                            info = info + dr["ClientName"].ToString() + "\t" + dr["ClientPhone"].ToString() + "\t" + dr["ClientCompty"].ToString() + "\t" + dr["ClientSex"].ToString() + "\t" + dr["ClientBirthday"].ToString() + "\t" + dr["ClientEmail"].ToString() + "\t" + dr["ClientRemark"].ToString() + "\t" + "\r\n";
                            Succ = Succ + 1;
                        }

                        TELNERIO.My_Excel.SaveFile(info, PathFile);

                    }
                    else if (extend.ToLower() == ".xls" || extend.ToLower() == ".xlsx")
                    {
                        DataSet ds = TELNERIO.ClientDB.GetDataBySQL("select ClientName,ClientPhone,ClientCompty,ClientSex,ClientBirthday ,ClientEmail,ClientRemark from AddressBook where UserMobile='" + TELNERIO.SystemParams.Instance.MainPhone + "'" + "and GroupSid=" + GroupID + "");
                        TELNERIO.My_Excel.ExportDataHandler ExportDataHander = new TELNERIO.My_Excel.ExportDataHandler(ExportDataH);
                        TELNERIO.My_Excel.Instance.DataLoadExcel(ds, arr, fileName, ref Succ, ExportDataHander);
                    }
                    else
                    {
                        CommonLIB.SMSMsgBox.ShowWarning("目前只支持导出TXT,Excel格式的文件...");
                        WaitingForm.CloseWaitingForm();
                        return;
                    }

                    WaitingForm.CloseWaitingForm();
                }
            }
        }
        #endregion
        /// <summary>
        /// 上传到网上地址本
        /// </summary>
        /// <param name="Mobile">用户手机号</param>
        /// <param name="GroupId">网络id</param>
        /// <param name="Name">联系人名字</param>
        /// <param name="Phone">网络手机</param>
        /// <param name="Email">网络邮件</param>
        /// <param name="Company">网络公司</param>
        /// <param name="Birthday">网络生日</param>
        /// <param name="UserSex">网络性别</param>
        /// <param name="Model">是哪个窗口0新增1编辑</param>
        public void InSertNetBook(string Mobile, string GroupId, string Name, string Phone, string Email, string Company, string Birthday, string UserSex, int Model)
        {
            if (Birthday != "")
            {
                try
                {
                    string[] Bir = Birthday.Split('-');
                    Birthday = Bir[0] + Bir[1].PadLeft(2, '0') + Bir[2].PadLeft(2, '0');
                }
                catch
                {
                    Birthday = "18981230";
                }
            }
            if (Communication.SelGroup(Mobile, GroupId))
            {
                string NetGroupName = string.Empty;
                if (GroupId == "0") { NetGroupName = "未命名"; }
                Communication.UpdateNetGroup(Mobile, GroupId, NetGroupName, 0);
            }

            if (Model == 0)
            {
                if (!Communication.SelOneNetBook(Mobile, Phone))
                {
                    Communication.UpdateNetBook(Mobile, GroupId, Name, Phone, Email, Company, Birthday, UserSex, 0);
                }
            }
            else
            {
                Communication.UpdateNetBook(Mobile, GroupId, Name, Phone, Email, Company, Birthday, UserSex, 1);
            }
        }
        #region 上传群组到网上地址本的方法
        private bool InSertNetGroup(string Mobile, string Group_Id, string Group_Name, int Model)
        {
            try
            {
                if (Model == 0)
                {
                    if (Communication.SelGroup(Mobile, Group_Id))
                    {
                        Communication.UpdateNetGroup(Mobile, Group_Id, Group_Name, 0);
                        return true;
                    }
                }
                else
                {
                    Communication.UpdateNetGroup(Mobile, Group_Id, Group_Name, 1);
                    return true;
                }
                return true;
            }
            catch { return false; }
        }
        #endregion
        #region 声明变量
        /// <summary>
        /// 当前页
        /// </summary>
        private int pageIndex = 1;
        /// <summary>
        /// 总页数
        /// </summary>
        private int totalPageNum;
        /// <summary>
        /// 存储导出路径
        /// </summary>
        private string PathFile = "";
        /// <summary>
        /// 点击群组ID
        /// </summary>
        private string TempGid = "0";
        /// <summary>
        /// 当前选中的群组按钮序号
        /// </summary>
        private int Btn_Id;
        /// <summary>
        /// 群组较多时使用的群组下拉列表
        /// </summary>
        private DevExpress.XtraEditors.ImageComboBoxEdit Dlist;

        /// <summary>
        /// 群组列表
        /// </summary>
        private DataSet DsGroup;
        /// <summary>
        /// 联系人列表
        /// </summary>
        private DataSet ds;
        private System.Threading.Thread t;
        private Microsoft.Office.Interop.Excel.ApplicationClass excel;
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
            this.AddressGroup = new DevExpress.XtraEditors.GroupControl();
            this.DataLoading = new Lanbefen.SMSProtal.Components.ucDataLoading();
            this.TobGroup = new DevExpress.XtraEditors.GroupControl();
            this.BtnRight = new System.Windows.Forms.PictureBox();
            this.BtnLeft = new System.Windows.Forms.PictureBox();
            this.GridAddress = new DevExpress.XtraGrid.GridControl();
            this.AddrData = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.CltCheck = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemCheckEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.CltName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.CltPhone = new DevExpress.XtraGrid.Columns.GridColumn();
            this.CltCompty = new DevExpress.XtraGrid.Columns.GridColumn();
            this.AddrMar = new DevExpress.XtraBars.BarManager();
            this.AddrMen = new DevExpress.XtraBars.PopupMenu();
            this.PopBtnResh = new DevExpress.XtraBars.BarButtonItem();
            this.PopBtnNew = new DevExpress.XtraBars.BarButtonItem();
            this.PopBtnEdit = new DevExpress.XtraBars.BarButtonItem();
            this.PopBtnDel = new DevExpress.XtraBars.BarButtonItem();
            this.PopBtnNet = new DevExpress.XtraBars.BarButtonItem();
            this.PopBtnIm = new DevExpress.XtraBars.BarButtonItem();
            this.PopBtnOut = new DevExpress.XtraBars.BarButtonItem();
            this.PopBtnModel = new DevExpress.XtraBars.BarButtonItem();
            this.PopBtnAllSend = new DevExpress.XtraBars.BarButtonItem();
            this.PopBtnCheckSend = new DevExpress.XtraBars.BarButtonItem();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.CommLine = new DevExpress.XtraEditors.GroupControl();
            this.BtnQuery = new System.Windows.Forms.Label();
            this.QueryTxt = new DevExpress.XtraEditors.TextEdit();
            this.BtnSendCheck = new System.Windows.Forms.Label();
            this.BtnAddMan = new System.Windows.Forms.Label();
            this.BtnEditMan = new System.Windows.Forms.Label();
            this.BtnDelMan = new System.Windows.Forms.Label();
            this.BtnSend = new System.Windows.Forms.Label();
            this.BtnOthor = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.AddressGroup)).BeginInit();
            this.AddressGroup.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.TobGroup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BtnRight)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BtnLeft)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.GridAddress)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.AddrData)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.AddrMar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.AddrMen)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CommLine)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.QueryTxt.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // AddressGroup
            // 
            this.AddressGroup.Appearance.BackColor = System.Drawing.Color.White;
            this.AddressGroup.Appearance.Options.UseBackColor = true;
            this.AddressGroup.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.AddressGroup.Controls.Add(this.DataLoading);
            this.AddressGroup.Controls.Add(this.TobGroup);
            this.AddressGroup.Controls.Add(this.BtnRight);
            this.AddressGroup.Controls.Add(this.BtnLeft);
            this.AddressGroup.Controls.Add(this.GridAddress);
            this.AddressGroup.Controls.Add(this.CommLine);
            this.AddressGroup.Location = new System.Drawing.Point(0, 46);
            this.AddressGroup.Name = "AddressGroup";
            this.AddressGroup.ShowCaption = false;
            this.AddressGroup.Size = new System.Drawing.Size(662, 441);
            this.AddressGroup.TabIndex = 7;
            // 
            // DataLoading
            // 
            this.DataLoading.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            this.DataLoading.ChangeTime = 1000;
            this.DataLoading.Location = new System.Drawing.Point(160, 196);
            this.DataLoading.Name = "DataLoading";
            this.DataLoading.Size = new System.Drawing.Size(375, 63);
            this.DataLoading.TabIndex = 9;
            this.DataLoading.Text = "正在加载本地地址本,请稍等...";
            this.DataLoading.Visible = false;
            // 
            // TobGroup
            // 
            this.TobGroup.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.TobGroup.Appearance.Options.UseBackColor = true;
            this.TobGroup.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.TobGroup.Location = new System.Drawing.Point(3, 2);
            this.TobGroup.Name = "TobGroup";
            this.TobGroup.ShowCaption = false;
            this.TobGroup.Size = new System.Drawing.Size(659, 37);
            this.TobGroup.TabIndex = 8;
            // 
            // BtnRight
            // 
            this.BtnRight.BackgroundImage = global::FendaFen.Properties.Resources.right_icon_off;
            this.BtnRight.Cursor = System.Windows.Forms.Cursors.Hand;
            this.BtnRight.Location = new System.Drawing.Point(626, 207);
            this.BtnRight.Name = "BtnRight";
            this.BtnRight.Size = new System.Drawing.Size(36, 41);
            this.BtnRight.TabIndex = 7;
            this.BtnRight.TabStop = false;
            this.BtnRight.MouseDown += new System.Windows.Forms.MouseEventHandler(this.BtnRight_MouseDown);
            this.BtnRight.MouseUp += new System.Windows.Forms.MouseEventHandler(this.BtnRight_MouseUp);
            // 
            // BtnLeft
            // 
            this.BtnLeft.BackColor = System.Drawing.Color.Transparent;
            this.BtnLeft.BackgroundImage = global::FendaFen.Properties.Resources.left_icon_off;
            this.BtnLeft.Cursor = System.Windows.Forms.Cursors.Hand;
            this.BtnLeft.Location = new System.Drawing.Point(1, 196);
            this.BtnLeft.Name = "BtnLeft";
            this.BtnLeft.Size = new System.Drawing.Size(34, 43);
            this.BtnLeft.TabIndex = 6;
            this.BtnLeft.TabStop = false;
            this.BtnLeft.MouseDown += new System.Windows.Forms.MouseEventHandler(this.BtnLeft_MouseDown);
            this.BtnLeft.MouseUp += new System.Windows.Forms.MouseEventHandler(this.BtnLeft_MouseUp);
            // 
            // GridAddress
            // 
            this.GridAddress.DataMember = "dtData";
            // 
            // GridAddress.EmbeddedNavigator
            // 
            this.GridAddress.EmbeddedNavigator.Name = "";
            this.GridAddress.Location = new System.Drawing.Point(36, 43);
            this.GridAddress.MainView = this.AddrData;
            this.GridAddress.MenuManager = this.AddrMar;
            this.GridAddress.Name = "GridAddress";
            this.AddrMar.SetPopupContextMenu(this.GridAddress, this.AddrMen);
            this.GridAddress.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemCheckEdit1});
            this.GridAddress.Size = new System.Drawing.Size(590, 395);
            this.GridAddress.TabIndex = 5;
            this.GridAddress.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.AddrData});
            this.GridAddress.DoubleClick += new System.EventHandler(this.GridAddress_DoubleClick);
            // 
            // AddrData
            // 
            this.AddrData.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.CltCheck,
            this.CltName,
            this.CltPhone,
            this.CltCompty});
            this.AddrData.GridControl = this.GridAddress;
            this.AddrData.Name = "AddrData";
            this.AddrData.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.AddrData.OptionsSelection.MultiSelect = true;
            this.AddrData.OptionsView.ShowGroupPanel = false;
            this.AddrData.OptionsView.ShowIndicator = false;
            this.AddrData.CellValueChanging += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.AddrData_CellValueChanging);
            // 
            // CltCheck
            // 
            this.CltCheck.Caption = "选择";
            this.CltCheck.ColumnEdit = this.repositoryItemCheckEdit1;
            this.CltCheck.FieldName = "FSelected";
            this.CltCheck.Name = "CltCheck";
            this.CltCheck.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.True;
            this.CltCheck.OptionsFilter.AllowAutoFilter = false;
            this.CltCheck.OptionsFilter.AllowFilter = false;
            this.CltCheck.Visible = true;
            this.CltCheck.VisibleIndex = 0;
            this.CltCheck.Width = 39;
            // 
            // repositoryItemCheckEdit1
            // 
            this.repositoryItemCheckEdit1.AutoHeight = false;
            this.repositoryItemCheckEdit1.Name = "repositoryItemCheckEdit1";
            // 
            // CltName
            // 
            this.CltName.Caption = "姓名";
            this.CltName.FieldName = "ClientName";
            this.CltName.Name = "CltName";
            this.CltName.OptionsColumn.AllowEdit = false;
            this.CltName.OptionsColumn.AllowFocus = false;
            this.CltName.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.True;
            this.CltName.OptionsFilter.AllowAutoFilter = false;
            this.CltName.OptionsFilter.AllowFilter = false;
            this.CltName.Visible = true;
            this.CltName.VisibleIndex = 1;
            this.CltName.Width = 113;
            // 
            // CltPhone
            // 
            this.CltPhone.Caption = "手机号码";
            this.CltPhone.FieldName = "ClientPhone";
            this.CltPhone.Name = "CltPhone";
            this.CltPhone.OptionsColumn.AllowEdit = false;
            this.CltPhone.OptionsColumn.AllowFocus = false;
            this.CltPhone.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.True;
            this.CltPhone.OptionsFilter.AllowAutoFilter = false;
            this.CltPhone.OptionsFilter.AllowFilter = false;
            this.CltPhone.Visible = true;
            this.CltPhone.VisibleIndex = 2;
            this.CltPhone.Width = 185;
            // 
            // CltCompty
            // 
            this.CltCompty.Caption = "公司名称";
            this.CltCompty.FieldName = "ClientCompty";
            this.CltCompty.Name = "CltCompty";
            this.CltCompty.OptionsColumn.AllowEdit = false;
            this.CltCompty.OptionsColumn.AllowFocus = false;
            this.CltCompty.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.True;
            this.CltCompty.OptionsFilter.AllowAutoFilter = false;
            this.CltCompty.OptionsFilter.AllowFilter = false;
            this.CltCompty.Visible = true;
            this.CltCompty.VisibleIndex = 3;
            this.CltCompty.Width = 251;
            // 
            // AddrMar
            // 
            this.AddrMar.DockControls.Add(this.barDockControlTop);
            this.AddrMar.DockControls.Add(this.barDockControlBottom);
            this.AddrMar.DockControls.Add(this.barDockControlLeft);
            this.AddrMar.DockControls.Add(this.barDockControlRight);
            this.AddrMar.Form = this;
            this.AddrMar.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.PopBtnNew,
            this.PopBtnEdit,
            this.PopBtnDel,
            this.PopBtnResh,
            this.PopBtnCheckSend,
            this.PopBtnAllSend,
            this.PopBtnNet,
            this.PopBtnIm,
            this.PopBtnOut,
            this.PopBtnModel});
            this.AddrMar.MaxItemId = 10;
            // 
            // AddrMen
            // 
            this.AddrMen.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.PopBtnResh),
            new DevExpress.XtraBars.LinkPersistInfo(this.PopBtnNew, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.PopBtnEdit),
            new DevExpress.XtraBars.LinkPersistInfo(this.PopBtnDel),
            new DevExpress.XtraBars.LinkPersistInfo(this.PopBtnNet, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.PopBtnIm, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.PopBtnOut),
            new DevExpress.XtraBars.LinkPersistInfo(this.PopBtnModel),
            new DevExpress.XtraBars.LinkPersistInfo(this.PopBtnAllSend, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.PopBtnCheckSend)});
            this.AddrMen.Manager = this.AddrMar;
            this.AddrMen.Name = "AddrMen";
            // 
            // PopBtnResh
            // 
            this.PopBtnResh.Caption = "刷新(&R)";
            this.PopBtnResh.Id = 3;
            this.PopBtnResh.Name = "PopBtnResh";
            this.PopBtnResh.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.PopBtnResh_ItemClick);
            // 
            // PopBtnNew
            // 
            this.PopBtnNew.Caption = "新建(&N)";
            this.PopBtnNew.Id = 0;
            this.PopBtnNew.Name = "PopBtnNew";
            this.PopBtnNew.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.PopBtnNew_ItemClick);
            // 
            // PopBtnEdit
            // 
            this.PopBtnEdit.Caption = "编辑(&E)";
            this.PopBtnEdit.Id = 1;
            this.PopBtnEdit.Name = "PopBtnEdit";
            this.PopBtnEdit.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.PopBtnEdit_ItemClick);
            // 
            // PopBtnDel
            // 
            this.PopBtnDel.Caption = "删除(&D)";
            this.PopBtnDel.Id = 2;
            this.PopBtnDel.Name = "PopBtnDel";
            this.PopBtnDel.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.PopBtnDel_ItemClick);
            // 
            // PopBtnNet
            // 
            this.PopBtnNet.Caption = "网上地址薄(&B)";
            this.PopBtnNet.Id = 6;
            this.PopBtnNet.Name = "PopBtnNet";
            this.PopBtnNet.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.PopBtnNet_ItemClick);
            // 
            // PopBtnIm
            // 
            this.PopBtnIm.Caption = "导入联系人(&I)";
            this.PopBtnIm.Id = 7;
            this.PopBtnIm.Name = "PopBtnIm";
            this.PopBtnIm.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.PopBtnIm_ItemClick);
            // 
            // PopBtnOut
            // 
            this.PopBtnOut.Caption = "导出联系人(&O)";
            this.PopBtnOut.Id = 8;
            this.PopBtnOut.Name = "PopBtnOut";
            this.PopBtnOut.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.PopBtnOut_ItemClick);
            // 
            // PopBtnModel
            // 
            this.PopBtnModel.Caption = "地址本模板(&M)";
            this.PopBtnModel.Id = 9;
            this.PopBtnModel.Name = "PopBtnModel";
            this.PopBtnModel.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.PopBtnModel_ItemClick);
            // 
            // PopBtnAllSend
            // 
            this.PopBtnAllSend.Caption = "向此群组发送(&A)";
            this.PopBtnAllSend.Id = 5;
            this.PopBtnAllSend.Name = "PopBtnAllSend";
            this.PopBtnAllSend.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.PopBtnAllSend_ItemClick);
            // 
            // PopBtnCheckSend
            // 
            this.PopBtnCheckSend.Caption = "向选定号码发送(&S)";
            this.PopBtnCheckSend.Id = 4;
            this.PopBtnCheckSend.Name = "PopBtnCheckSend";
            this.PopBtnCheckSend.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.PopBtnCheckSend_ItemClick);
            // 
            // CommLine
            // 
            this.CommLine.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(68)))), ((int)(((byte)(96)))), ((int)(((byte)(133)))));
            this.CommLine.Appearance.Options.UseBackColor = true;
            this.CommLine.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.CommLine.Location = new System.Drawing.Point(6, 40);
            this.CommLine.Name = "CommLine";
            this.CommLine.ShowCaption = false;
            this.CommLine.Size = new System.Drawing.Size(653, 1);
            this.CommLine.TabIndex = 4;
            // 
            // BtnQuery
            // 
            this.BtnQuery.BackColor = System.Drawing.Color.White;
            this.BtnQuery.Cursor = System.Windows.Forms.Cursors.Hand;
            this.BtnQuery.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(68)))), ((int)(((byte)(96)))), ((int)(((byte)(133)))));
            this.BtnQuery.Location = new System.Drawing.Point(606, 13);
            this.BtnQuery.Name = "BtnQuery";
            this.BtnQuery.Size = new System.Drawing.Size(45, 23);
            this.BtnQuery.TabIndex = 11;
            this.BtnQuery.Text = "查询";
            this.BtnQuery.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.BtnQuery.Click += new System.EventHandler(this.BtnQuery_Click);
            // 
            // QueryTxt
            // 
            this.QueryTxt.Location = new System.Drawing.Point(467, 14);
            this.QueryTxt.Name = "QueryTxt";
            this.QueryTxt.Size = new System.Drawing.Size(128, 21);
            this.QueryTxt.TabIndex = 12;
            this.QueryTxt.ToolTip = "请输入手机号码,或者联系人姓名,或者拼命首字母";
            this.QueryTxt.KeyDown += new System.Windows.Forms.KeyEventHandler(this.QueryTxt_KeyDown);
            // 
            // BtnSendCheck
            // 
            this.BtnSendCheck.BackColor = System.Drawing.Color.White;
            this.BtnSendCheck.Cursor = System.Windows.Forms.Cursors.Hand;
            this.BtnSendCheck.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(68)))), ((int)(((byte)(96)))), ((int)(((byte)(133)))));
            this.BtnSendCheck.Location = new System.Drawing.Point(263, 14);
            this.BtnSendCheck.Name = "BtnSendCheck";
            this.BtnSendCheck.Size = new System.Drawing.Size(100, 23);
            this.BtnSendCheck.TabIndex = 15;
            this.BtnSendCheck.Text = "向此群组发送";
            this.BtnSendCheck.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.BtnSendCheck.Click += new System.EventHandler(this.BtnSendCheck_Click);
            // 
            // BtnAddMan
            // 
            this.BtnAddMan.BackColor = System.Drawing.Color.White;
            this.BtnAddMan.Cursor = System.Windows.Forms.Cursors.Hand;
            this.BtnAddMan.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(68)))), ((int)(((byte)(96)))), ((int)(((byte)(133)))));
            this.BtnAddMan.Location = new System.Drawing.Point(8, 14);
            this.BtnAddMan.Name = "BtnAddMan";
            this.BtnAddMan.Size = new System.Drawing.Size(45, 23);
            this.BtnAddMan.TabIndex = 16;
            this.BtnAddMan.Text = "新建";
            this.BtnAddMan.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.BtnAddMan.Click += new System.EventHandler(this.BtnAddMan_Click);
            // 
            // BtnEditMan
            // 
            this.BtnEditMan.BackColor = System.Drawing.Color.White;
            this.BtnEditMan.Cursor = System.Windows.Forms.Cursors.Hand;
            this.BtnEditMan.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(68)))), ((int)(((byte)(96)))), ((int)(((byte)(133)))));
            this.BtnEditMan.Location = new System.Drawing.Point(58, 14);
            this.BtnEditMan.Name = "BtnEditMan";
            this.BtnEditMan.Size = new System.Drawing.Size(45, 23);
            this.BtnEditMan.TabIndex = 17;
            this.BtnEditMan.Text = "编辑";
            this.BtnEditMan.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.BtnEditMan.Click += new System.EventHandler(this.BtnEditMan_Click);
            // 
            // BtnDelMan
            // 
            this.BtnDelMan.BackColor = System.Drawing.Color.White;
            this.BtnDelMan.Cursor = System.Windows.Forms.Cursors.Hand;
            this.BtnDelMan.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(68)))), ((int)(((byte)(96)))), ((int)(((byte)(133)))));
            this.BtnDelMan.Location = new System.Drawing.Point(108, 14);
            this.BtnDelMan.Name = "BtnDelMan";
            this.BtnDelMan.Size = new System.Drawing.Size(45, 23);
            this.BtnDelMan.TabIndex = 18;
            this.BtnDelMan.Text = "删除";
            this.BtnDelMan.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.BtnDelMan.Click += new System.EventHandler(this.BtnDelMan_Click);
            // 
            // BtnSend
            // 
            this.BtnSend.BackColor = System.Drawing.Color.White;
            this.BtnSend.Cursor = System.Windows.Forms.Cursors.Hand;
            this.BtnSend.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(68)))), ((int)(((byte)(96)))), ((int)(((byte)(133)))));
            this.BtnSend.Location = new System.Drawing.Point(158, 14);
            this.BtnSend.Name = "BtnSend";
            this.BtnSend.Size = new System.Drawing.Size(100, 23);
            this.BtnSend.TabIndex = 19;
            this.BtnSend.Text = "向选定号码发送";
            this.BtnSend.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.BtnSend.Click += new System.EventHandler(this.BtnSend_Click);
            // 
            // BtnOthor
            // 
            this.BtnOthor.BackColor = System.Drawing.Color.White;
            this.BtnOthor.Cursor = System.Windows.Forms.Cursors.Hand;
            this.BtnOthor.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(68)))), ((int)(((byte)(96)))), ((int)(((byte)(133)))));
            this.BtnOthor.Location = new System.Drawing.Point(368, 14);
            this.BtnOthor.Name = "BtnOthor";
            this.BtnOthor.Size = new System.Drawing.Size(45, 23);
            this.BtnOthor.TabIndex = 20;
            this.BtnOthor.Text = "刷新";
            this.BtnOthor.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.BtnOthor.Click += new System.EventHandler(this.BtnOthor_Click);
            // 
            // AddressFrome
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(68)))), ((int)(((byte)(96)))), ((int)(((byte)(133)))));
            this.ClientSize = new System.Drawing.Size(663, 487);
            this.Controls.Add(this.BtnOthor);
            this.Controls.Add(this.BtnSend);
            this.Controls.Add(this.BtnDelMan);
            this.Controls.Add(this.BtnEditMan);
            this.Controls.Add(this.BtnAddMan);
            this.Controls.Add(this.BtnSendCheck);
            this.Controls.Add(this.QueryTxt);
            this.Controls.Add(this.BtnQuery);
            this.Controls.Add(this.AddressGroup);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Name = "AddressFrome";
            this.Load += new System.EventHandler(this.AddressFrome_Load);
            ((System.ComponentModel.ISupportInitialize)(this.AddressGroup)).EndInit();
            this.AddressGroup.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.TobGroup)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BtnRight)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BtnLeft)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.GridAddress)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.AddrData)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.AddrMar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.AddrMen)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CommLine)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.QueryTxt.Properties)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion
    }
}
