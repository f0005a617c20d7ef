using System;
using System.Data;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;

namespace FendaFen
{
    /// <summary>
    /// 发信箱管理
    /// </summary>
    public partial class ManagerSms : TELNERIO.BaseUI.SearchFrome
    {
        private string Stem_Status = "0";
        private int pageIndex = 1;

        public ManagerSms()
        {
            // Lets DoQuery read Dt and UserPhone and write SmsSucCount from the worker thread
            // started in Query without marshalling each access.
            CheckForIllegalCrossThreadCalls = false;
            InitializeComponent();
        }
        /// <summary>
        /// 更换图片
        /// </summary>
        private void ChangePic(PictureBox Pic,Image Img)
        {
            Pic.BackgroundImage = Img;
        }
        /// <summary>
        /// 左箭头
        /// </summary>
        private void LeftPic_MouseUp(object sender, MouseEventArgs e)
        {
            ChangePic(LeftPic, Properties.Resources.left_icon_off);
        }

        private void LeftPic_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                ChangePic(LeftPic, Properties.Resources.left_icon_on);
                // At the first page nothing is queried. pageIndex is only normalised to 1, or to 0
                // when there are no pages.
                if (pageIndex <= 1)
                {
                    if (totalPageNum > 0)
                        pageIndex = 1;
                    else
                        pageIndex = 0;
                    return;
                }
                Query(pageIndex - 1, Stem_Status);
            }
        }
        /// <summary>
        /// 右箭头
        /// </summary>
        private void BtnRight_MouseUp(object sender, MouseEventArgs e)
        {
            ChangePic(BtnRight, Properties.Resources.right_icon_off);
        }

        private void BtnRight_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                ChangePic(BtnRight, Properties.Resources.right_icon_on);
                // At or past the last page nothing is queried, and pageIndex is pinned to
                // totalPageNum.
                if (totalPageNum <= pageIndex)
                {
                    pageIndex = totalPageNum;
                    return;
                }
                Query(pageIndex + 1, Stem_Status);
            }
        }

        #region 定时短信
        /// <summary>
        /// 定时短信
        /// </summary>
        private void BtnTimg_Click(object sender, EventArgs e)
        {
            BtnColor(2);
        }
        /// <summary>
        /// 失败短信
        /// </summary>
        private void BtnFile_Click(object sender, EventArgs e)
        {
            BtnColor(3);
        }
        /// <summary>
        /// 提交成功
        /// </summary>
        private void BtnLoad_Click(object sender, EventArgs e)
        {
            BtnColor(4);
        }

        private int Btn_Id = 0;//控制按钮颜色
        private DataSet ds;
        private int TempType = 0;//是否删除定时短信

        //控制按钮颜色
        private void BtnColor(int num)
        {
            // Buttons stay disabled until AfterLoading re-enables them, so a second query can't
            // start while one is running.
            BtnEnable(false);
            // Btn_Id is 0 only before the first filter click. The designer starts BtnLoad
            // highlighted, so its colour is cleared here unless the first click is on BtnLoad
            // itself (4).
            if (Btn_Id == 0)
            {
                Btn_Id = num;
                if (Btn_Id != 4)
                {
                    BtnLoad.BackColor = Color.White;
                    BtnLoad.ForeColor = Color.FromArgb(51, 102, 153);
                }
            }
            switch (num)
            {
                case 2:
                    //点击定时短信
                    BtnTimg.BackColor = Color.FromArgb(255, 158, 0);
                    BtnTimg.ForeColor = Color.White;
                    TempType = 1;
                    Stem_Status = "2";
                    SmsSucTitle.Text = "定时条数：";
                    ChageColor(num);
                    break;
                case 3:
                    //点击失败短信
                    BtnFile.BackColor = Color.FromArgb(255, 158, 0);
                    BtnFile.ForeColor = Color.White;
                    TempType = 2;
                    Stem_Status = "F";
                    SmsSucTitle.Text = "失败发送：";
                    ChageColor(num);
                    break;
                case 4:
                    //点击提交成功
                    BtnLoad.BackColor = Color.FromArgb(255, 158, 0);
                    BtnLoad.ForeColor = Color.White;
                    TempType = 3;
                    Stem_Status = "0";
                    SmsSucTitle.Text = "提交成功：";
                    ChageColor(num);
                    break;
            }
            // Every filter switch restarts at page 1 with the status chosen above.
            Query(1, Stem_Status);
        }
        /// <summary>
        /// 按钮颜色切换
        /// </summary>
        private void ChageColor(int k)
        {
            // Clears the highlight of the previously selected filter button and records k as the
            // current one. Clicking the already-selected button leaves it as it is.
            if (Btn_Id != k)
            {
                switch (Btn_Id)
                {
                    case 2:
                        //重置定时短信按钮颜色
                        BtnTimg.BackColor = Color.White;
                        BtnTimg.ForeColor = Color.FromArgb(51, 102, 153);
                        Btn_Id = k;
                        break;
                    case 3:
                        //重置失败短信按钮颜色
                        BtnFile.BackColor = Color.White;
                        BtnFile.ForeColor = Color.FromArgb(51, 102, 153);
                        Btn_Id = k;
                        break;
                    case 4:
                        //重置提交成功按钮颜色
                        BtnLoad.BackColor = Color.White;
                        BtnLoad.ForeColor = Color.FromArgb(51, 102, 153);
                        Btn_Id = k;
                        break;
                }
            }
        }
        /// <summary>
        /// 按钮是否可以用
        /// </summary>
        private void BtnEnable(bool isEnabled)
        {
            BtnTimg.Enabled = isEnabled;
            BtnFile.Enabled = isEnabled;
            BtnLoad.Enabled = isEnabled;
            BtnQuery.Enabled = isEnabled;
        }
        /// <summary>
        /// 数据加载
        /// </summary>
        private void Query(int APageIndex,string status)
        {
            DataLoading.ShowLoading("正在查询短信发件箱,请稍后...");
            new Thread(() =>
            {
                try
                {
                    // Each page holds 14 rows.
                    DoQuery(APageIndex, 14, status);
                    // DoQuery runs on the worker thread. Only the rebinding and re-enabling in
                    // AfterLoading are sent back to the UI thread through Invoke.
                    this.Invoke(new EventHandler(AfterLoading));
                }
                catch { }
            }) { IsBackground = true }.Start();
        }
        /// <summary>
        /// 加载完毕事件
        /// </summary>
        private void AfterLoading(object sender, EventArgs e)
        {
            // Delete is offered only for the scheduled view and only when the page has rows.
            if (ds == null || ds.Tables.Count == 0 || ds.Tables[0].Rows.Count == 0)
            {
                BtnDel.Visible = false;
            }
            else if (TempType == 1)
            {
                BtnDel.Visible = true;
            }
            else
            {
                BtnDel.Visible = false;
            }
            SmsData.DataSource = ds;
            BtnEnable(true);
            //清空查询条件
            UserPhone.Text = "";
            DataLoading.CloseLoading();
        }
        /// <summary>
        /// 当前索引
        /// </summary>
        public int PageIndex
        {
            get { return this.pageIndex; }
            set { this.pageIndex = value; }
        }
        private int totalPageNum;
        /// <summary>
        /// 总页数
        /// </summary>
        public int TotalPageNum
        {
            get { return totalPageNum; }
            set { totalPageNum = value; }
        }
        /// <summary>
        /// 这里开始查询
        /// </summary>
        private void DoQuery(int APageIndex,int numPerPage,string status)
        {

            if (Dt.Text != "")
            {
                int totalNum;
                int SumCount;
                // TempType 0 is the state after form load, before any filter button is pressed. It
                // queries the same history as "submitted" (3).
                if (TempType == 0 || TempType == 2 || TempType == 3)
                {
                    // The history call gets the date as month and day only ("MMdd"), with no year.
                    // The scheduled call below gets "yyyy-MM-dd".
                    ds = Lanbefen.SMSProtal.Communication.Communication.SubSucchistory(Dt.DateTime.ToString("MMdd"), APageIndex, numPerPage, out totalNum, out SumCount, TELNERIO.SystemParams.Instance.MainPhone, status,UserPhone.Text.Trim());
                    if (ds == null || ds.Tables.Count == 0)
                    {
                        SmsSucCount.Text = "0";
                        BtnEnable(true);
                        return;
                    }
                    totalPageNum = totalNum;
                    pageIndex = APageIndex;
                    SmsSucCount.Text = SumCount.ToString();
                    ds.Tables[0].TableName = "dtData";
                    DataColumn MyDataColumn = new DataColumn("FSelected", typeof(bool));
                    ds.Tables[0].Columns.Add(MyDataColumn);
                    for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
                    {
                        // Column 3 has to be the FSelected column just appended, so the history
                        // table is expected to arrive with exactly three columns. If the service
                        // returns a different count, the flag is written into another column and
                        // the new column stays DBNull.
                        ds.Tables[0].Rows[i][3] = false;
                    }
                    // These checks run after ds is already filled, so returning early still lets
                    // AfterLoading bind the fetched rows. Only pageIndex is clamped.
                    if (pageIndex > totalPageNum)
                    {
                        pageIndex = totalPageNum;
                        return;
                    }
                    if (pageIndex <= 0)
                    {
                        if (totalPageNum > 0)
                            pageIndex = 1;
                        else
                            pageIndex = 0;
                        return;
                    }
                }
                else 
                {
                    ds = Lanbefen.SMSProtal.Communication.Communication.SubTiming(Dt.DateTime.ToString("yyyy-MM-dd"), APageIndex, numPerPage, out totalNum, out SumCount, TELNERIO.SystemParams.Instance.MainPhone, UserPhone.Text.Trim());
                    if (ds == null || ds.Tables.Count == 0)
                    {
                        SmsSucCount.Text = "0";
                        return;
                    }
                    totalPageNum = totalNum;
                    pageIndex = APageIndex;
                    SmsSucCount.Text = SumCount.ToString();
                    ds.Tables[0].TableName = "dtData";
                    DataColumn MyDataColumn = new DataColumn("FSelected", typeof(bool));
                    ds.Tables[0].Columns.Add(MyDataColumn);
                    for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
                    {
                        // Same rule for the scheduled table: index 5 only reaches FSelected when
                        // the service returns five columns.
                        ds.Tables[0].Rows[i][5] = false;
                    }
                    if (pageIndex > totalPageNum)
                    {
                        pageIndex = totalPageNum;
                        return;
                    }
                    if (pageIndex <= 0)
                    {
                        if (totalPageNum > 0)
                            pageIndex = 1;
                        else
                            pageIndex = 0;
                        return;
                    }
                }
            }
            else
            {
                // With no date, ds keeps its previous value, and AfterLoading still rebinds it and
                // clears the number filter.
                CommonLIB.SMSMsgBox.ShowQuestion("查询时间不能为空,请正确填写时间...");
            }
        }
        #endregion
        private void ManagerSms_Load(object sender, EventArgs e)
        {
            Dt.DateTime = System.DateTime.Now;
            BtnEnable(false);
            Query(1, "0");
        }
        /// <summary>
        /// 删除数据
        /// </summary>
        private void BtnDel_Click(object sender, EventArgs e)
        {
            // Deletion applies only to scheduled messages; in other views the click does nothing.
            if (TempType == 1)
            {
                if (CommonLIB.SMSMsgBox.ShowQuestion("确认要删除选中的定时短信吗？") != DialogResult.OK)
                    return;
                string Str = "";
                foreach (DataRow row in ds.Tables[0].Rows)
                {
                    if (CommonLIB.CommonFunctions.ToBoolean(row["FSelected"]) == true)
                    {
                        // Checked ids are joined with commas. For example, ids 12 and 40 give
                        // "12,40," and the trailing comma is cut below.
                        Str = Str + CommonLIB.CommonFunctions.ToInt(row["id"]).ToString() + ",";
                    }
                }
                if (Str.Length > 0)
                {
                    Str = Str.Substring(0, (Str.Length - 1));
                    if (Lanbefen.SMSProtal.Communication.Communication.SubTimDel(TELNERIO.SystemParams.Instance.MainPhone, Str))
                    {
                        // After a successful delete the scheduled list reloads from page 1. If the
                        // call returns false, the grid is left unchanged.
                        Query(1, "2");
                    }
                }
                else
                {
                    CommonLIB.SMSMsgBox.ShowMessage("没有要定时短信..","友情提示");
                }
            }
        }
        /// <summary>
        /// 双击Grid
        /// </summary>
        private void SmsData_DoubleClick(object sender, EventArgs e)
        {
            if (GridData.SelectedRowsCount == 0)
                return;
            // With MultiSelect on, only the first selected row is opened.
            DataRow msg = GridData.GetDataRow(GridData.GetSelectedRows()[0]);
            if (TempType == 0)
            {
                //调用查看详细
                ViewFrome.ViewDetail(msg["SMSGCONTENT"] + "", 6);
            }
            else if (TempType == 1)
            {
                //定时短信，调用界面更改
                if (EditTime.EditFrome(msg["SVALIDTIME"].ToString(), msg["SMSGCONTENT"].ToString(), CommonLIB.CommonFunctions.ToInt(msg["id"].ToString())) == DialogResult.OK)
                {
                    Query(1, "2");
                }
            }
            else if (TempType == 2)
            {
                //调用查看详细
                ViewFrome.ViewDetail(msg["SMSGCONTENT"] + "", 2);
            }
            else
            {
                //调用查看详细
                ViewFrome.ViewDetail(msg["SMSGCONTENT"] + "", 5);
            }
        }
        private void GridData_CellValueChanging(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
        {
            if (e.Column.FieldName == "FSelected")
            {
                DataRow row = GridData.GetDataRow(e.RowHandle);
                // The value is compared as text, so anything other than "True" (including null
                // converted by ToString) clears the flag.
                if (e.Value.ToString() == "True")
                    row["FSelected"] = true;
                else
                    row["FSelected"] = false;
            }
        }
        //筛选按钮
        private void BtnQuery_Click(object sender, EventArgs e)
        {
            BtnEnable(false);
            // Filtering re-runs the current page with the current status, rather than going back
            // to page 1.
            Query(pageIndex, Stem_Status);
        }
    }
}
