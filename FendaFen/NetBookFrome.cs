using System;
using System.Data;
using System.Globalization;
using System.Windows.Forms;
using CommonLIB;
using Lanbefen.SMSProtal.Communication;

namespace FendaFen
{
    /// <summary>
    /// 网上地址本：登录手机号码在服务器上的通讯录分组和联系人；勾选的分组和联系人可复制到本地地址本
    /// </summary>
    public class NetBookFrome : TELNERIO.BaseUI.BaseForm
    {
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Label LblTitle;
        private DevExpress.XtraGrid.GridControl GrdGroup;
        private DevExpress.XtraGrid.Views.Grid.GridView GroupView;
        private DevExpress.XtraGrid.Columns.GridColumn Gselect;
        private DevExpress.XtraGrid.Columns.GridColumn Gname;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit1;
        private DevExpress.XtraGrid.GridControl GrdBook;
        private DevExpress.XtraGrid.Views.Grid.GridView BookView;
        private DevExpress.XtraGrid.Columns.GridColumn Bselect;
        private DevExpress.XtraGrid.Columns.GridColumn Bname;
        private DevExpress.XtraGrid.Columns.GridColumn Bphone;
        private DevExpress.XtraGrid.Columns.GridColumn Bcompty;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit2;
        private System.Windows.Forms.CheckBox CheckAll;
        private DevExpress.XtraEditors.SimpleButton BtnCopy;
        private DevExpress.XtraEditors.SimpleButton BtnClose;
        private System.Windows.Forms.BindingSource bsGroup;

        /// <summary>网上分组（GROUPID, GROUPNAME, FSelected）</summary>
        private DataTable dtGroup;
        /// <summary>各网上分组的联系人（NAME, CONTACTPHONE, EMAIL, COMPANY, BIRTHDAY, SEX, GROUPID, FSelected）</summary>
        private DataTable dtBook;

        public NetBookFrome()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 显示网上地址本；有分组或联系人复制到本地地址本时为 OK
        /// </summary>
        public static DialogResult ShowNetBookFrome()
        {
            using (NetBookFrome frm = new NetBookFrome())
            {
                try
                {
                    frm.LoadNetBook();
                }
                catch (Exception ex)
                {
                    SMSMsgBox.ShowError("获取网上地址本失败：" + ex.Message);
                    return DialogResult.Cancel;
                }
                return frm.ShowDialog();
            }
        }

        /// <summary>
        /// 从服务器取分组和各分组的联系人
        /// </summary>
        private void LoadNetBook()
        {
            string phone = TELNERIO.SystemParams.Instance.MainPhone;
            dtGroup = Communication.NetBookGroup(phone).Tables[0];
            dtGroup.Columns.Add(new DataColumn("FSelected", typeof(bool)) { DefaultValue = false });
            dtBook = null;
            foreach (DataRow g in dtGroup.Rows)
            {
                g["FSelected"] = false;
                DataTable book = Communication.NetBook(phone, g["GROUPID"].ToString()).Tables[0];
                if (dtBook == null)
                {
                    dtBook = book.Clone();
                    dtBook.Columns.Add(new DataColumn("FSelected", typeof(bool)) { DefaultValue = false });
                }
                foreach (DataRow c in book.Rows)
                {
                    dtBook.ImportRow(c);
                }
            }
            if (dtBook == null)
            {
                dtBook = new DataTable();
                dtBook.Columns.Add("NAME");
                dtBook.Columns.Add("CONTACTPHONE");
                dtBook.Columns.Add("COMPANY");
                dtBook.Columns.Add("GROUPID");
                dtBook.Columns.Add(new DataColumn("FSelected", typeof(bool)) { DefaultValue = false });
            }
            LblTitle.Text = "网上地址本：" + phone + "（" + dtGroup.Rows.Count + "个群组，" + dtBook.Rows.Count + "个联系人）";
            bsGroup.DataSource = dtGroup;
            GrdGroup.DataSource = bsGroup;
            ShowGroupBook();
        }

        private static string GroupFilter(object groupId)
        {
            return "GROUPID = '" + Convert.ToString(groupId).Replace("'", "''") + "'";
        }

        /// <summary>
        /// 右边列出当前分组的联系人
        /// </summary>
        private void ShowGroupBook()
        {
            if (bsGroup.Position < 0 || bsGroup.Position >= dtGroup.Rows.Count)
            {
                dtBook.DefaultView.RowFilter = "1 = 0";
            }
            else
            {
                dtBook.DefaultView.RowFilter = GroupFilter(dtGroup.Rows[bsGroup.Position]["GROUPID"]);
            }
            GrdBook.DataSource = dtBook.DefaultView;
        }

        private void bsGroup_PositionChanged(object sender, EventArgs e)
        {
            ShowGroupBook();
        }

        /// <summary>
        /// 勾选分组时同时勾选（取消）分组下的所有联系人
        /// </summary>
        private void GroupView_CellValueChanging(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
        {
            if (e.Column.FieldName == "FSelected")
            {
                DataRow r = GroupView.GetDataRow(e.RowHandle);
                bool check = CommonFunctions.ToBoolean(e.Value);
                r["FSelected"] = check;
                foreach (DataRow dr in dtBook.Select(GroupFilter(r["GROUPID"])))
                {
                    dr["FSelected"] = check;
                }
            }
        }

        private void CheckAll_CheckedChanged(object sender, EventArgs e)
        {
            foreach (DataRow dr in dtGroup.Rows)
            {
                dr["FSelected"] = CheckAll.Checked;
            }
            foreach (DataRow dr in dtBook.Rows)
            {
                dr["FSelected"] = CheckAll.Checked;
            }
            GrdGroup.Refresh();
            GrdBook.Refresh();
        }

        /// <summary>
        /// 把勾选的分组和联系人复制到本地地址本
        /// </summary>
        private void BtnCopy_Click(object sender, EventArgs e)
        {
            int groups = 0;
            int Succ = 0;
            foreach (DataRow g in dtGroup.Rows)
            {
                DataRow[] men = dtBook.Select(GroupFilter(g["GROUPID"]) + " and FSelected = true");
                if (!CommonFunctions.ToBoolean(g["FSelected"]) && men.Length == 0)
                {
                    continue;
                }
                bool created;
                int localId = LocalGroup(g["GROUPID"].ToString(), g["GROUPNAME"].ToString(), out created);
                if (created)
                {
                    groups = groups + 1;
                }
                foreach (DataRow c in men)
                {
                    string name = c["NAME"].ToString();
                    TELNERIO.ClientDB.ExecuteSQL("insert into AddressBook (UserMobile,ClientName,ClientPhone,GroupSid,ClientSex,ClientBirthday,ClientCompty,ClientEmail,ClinentPin) values(?,?,?,?,?,?,?,?,?)",
                        TELNERIO.SystemParams.Instance.MainPhone, name, c["CONTACTPHONE"].ToString(), localId, c["SEX"].ToString(),
                        Birthday(c["BIRTHDAY"].ToString()), c["COMPANY"].ToString(), c["EMAIL"].ToString(), TELNERIO.My_Excel.getSpells(name));
                    Succ = Succ + 1;
                }
            }
            if (groups == 0 && Succ == 0)
            {
                SMSMsgBox.ShowMessage("没有要复制的群组或联系人...");
                return;
            }
            SMSMsgBox.ShowMessage("成功复制到本地地址本：" + groups + "个群组，" + Succ + "条联系人!");
            DialogResult = DialogResult.OK;
        }

        /// <summary>
        /// 本地地址本中对应网上分组的群组：本号码已有同一编号的群组就用它，
        /// 否则新建（编号未被占用时沿用网上的编号，以便以后同步到同一个网上分组；占用时取最大编号加一）
        /// </summary>
        private static int LocalGroup(string groupId, string groupName, out bool created)
        {
            string phone = TELNERIO.SystemParams.Instance.MainPhone;
            int id = CommonFunctions.ToInt(groupId);
            created = false;
            if (TELNERIO.ClientDB.GetDataBySQL("select Groupid from AddressGroup where UserMobile=? and Groupid=?", phone, id).Tables[0].Rows.Count > 0)
            {
                return id;
            }
            if (TELNERIO.ClientDB.GetDataBySQL("select Groupid from AddressGroup where Groupid=?", id).Tables[0].Rows.Count > 0)
            {
                id = CommonFunctions.ToInt(TELNERIO.ClientDB.GetDataBySQL("select Max(Groupid) from AddressGroup").Tables[0].Rows[0][0]) + 1;
            }
            TELNERIO.ClientDB.ExecuteSQL("insert into AddressGroup (Groupid,UserMobile,GroupName,GroupN) values(?,?,?,0)", id, phone, groupName);
            created = true;
            return id;
        }

        /// <summary>
        /// 网上的生日为 yyyyMMdd，本地为 yyyy-M-d（地址本模板的格式）
        /// </summary>
        private static string Birthday(string netBirthday)
        {
            DateTime day;
            if (DateTime.TryParseExact(netBirthday, "yyyyMMdd", CultureInfo.InvariantCulture, DateTimeStyles.None, out day))
            {
                return day.Year + "-" + day.Month + "-" + day.Day;
            }
            return netBirthday;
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
            this.components = new System.ComponentModel.Container();
            this.LblTitle = new System.Windows.Forms.Label();
            this.GrdGroup = new DevExpress.XtraGrid.GridControl();
            this.GroupView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.Gselect = new DevExpress.XtraGrid.Columns.GridColumn();
            this.Gname = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemCheckEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.GrdBook = new DevExpress.XtraGrid.GridControl();
            this.BookView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.Bselect = new DevExpress.XtraGrid.Columns.GridColumn();
            this.Bname = new DevExpress.XtraGrid.Columns.GridColumn();
            this.Bphone = new DevExpress.XtraGrid.Columns.GridColumn();
            this.Bcompty = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemCheckEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.CheckAll = new System.Windows.Forms.CheckBox();
            this.BtnCopy = new DevExpress.XtraEditors.SimpleButton();
            this.BtnClose = new DevExpress.XtraEditors.SimpleButton();
            this.bsGroup = new System.Windows.Forms.BindingSource(this.components);
            this.SuspendLayout();
            // 
            // LblTitle
            // 
            this.LblTitle.Location = new System.Drawing.Point(8, 10);
            this.LblTitle.Name = "LblTitle";
            this.LblTitle.Size = new System.Drawing.Size(450, 20);
            this.LblTitle.TabIndex = 0;
            this.LblTitle.Text = "网上地址本";
            // 
            // GrdGroup
            // 
            this.GrdGroup.Location = new System.Drawing.Point(8, 36);
            this.GrdGroup.MainView = this.GroupView;
            this.GrdGroup.Name = "GrdGroup";
            this.GrdGroup.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemCheckEdit1});
            this.GrdGroup.Size = new System.Drawing.Size(160, 300);
            this.GrdGroup.TabIndex = 1;
            this.GrdGroup.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.GroupView});
            // 
            // GroupView
            // 
            this.GroupView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.Gselect,
            this.Gname});
            this.GroupView.GridControl = this.GrdGroup;
            this.GroupView.Name = "GroupView";
            this.GroupView.OptionsView.ShowGroupPanel = false;
            this.GroupView.OptionsView.ShowIndicator = false;
            this.GroupView.CellValueChanging += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.GroupView_CellValueChanging);
            // 
            // Gselect
            // 
            this.Gselect.Caption = "选择";
            this.Gselect.ColumnEdit = this.repositoryItemCheckEdit1;
            this.Gselect.FieldName = "FSelected";
            this.Gselect.Name = "Gselect";
            this.Gselect.Visible = true;
            this.Gselect.VisibleIndex = 0;
            this.Gselect.Width = 40;
            // 
            // Gname
            // 
            this.Gname.Caption = "网上分组";
            this.Gname.FieldName = "GROUPNAME";
            this.Gname.Name = "Gname";
            this.Gname.OptionsColumn.AllowEdit = false;
            this.Gname.Visible = true;
            this.Gname.VisibleIndex = 1;
            this.Gname.Width = 120;
            // 
            // repositoryItemCheckEdit1
            // 
            this.repositoryItemCheckEdit1.AutoHeight = false;
            this.repositoryItemCheckEdit1.Name = "repositoryItemCheckEdit1";
            // 
            // GrdBook
            // 
            this.GrdBook.Location = new System.Drawing.Point(176, 36);
            this.GrdBook.MainView = this.BookView;
            this.GrdBook.Name = "GrdBook";
            this.GrdBook.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemCheckEdit2});
            this.GrdBook.Size = new System.Drawing.Size(340, 300);
            this.GrdBook.TabIndex = 2;
            this.GrdBook.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.BookView});
            // 
            // BookView
            // 
            this.BookView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.Bselect,
            this.Bname,
            this.Bphone,
            this.Bcompty});
            this.BookView.GridControl = this.GrdBook;
            this.BookView.Name = "BookView";
            this.BookView.OptionsView.ShowGroupPanel = false;
            this.BookView.OptionsView.ShowIndicator = false;
            // 
            // Bselect
            // 
            this.Bselect.Caption = "选择";
            this.Bselect.ColumnEdit = this.repositoryItemCheckEdit2;
            this.Bselect.FieldName = "FSelected";
            this.Bselect.Name = "Bselect";
            this.Bselect.Visible = true;
            this.Bselect.VisibleIndex = 0;
            this.Bselect.Width = 40;
            // 
            // Bname
            // 
            this.Bname.Caption = "姓名";
            this.Bname.FieldName = "NAME";
            this.Bname.Name = "Bname";
            this.Bname.OptionsColumn.AllowEdit = false;
            this.Bname.Visible = true;
            this.Bname.VisibleIndex = 1;
            this.Bname.Width = 80;
            // 
            // Bphone
            // 
            this.Bphone.Caption = "手机号码";
            this.Bphone.FieldName = "CONTACTPHONE";
            this.Bphone.Name = "Bphone";
            this.Bphone.OptionsColumn.AllowEdit = false;
            this.Bphone.Visible = true;
            this.Bphone.VisibleIndex = 2;
            this.Bphone.Width = 110;
            // 
            // Bcompty
            // 
            this.Bcompty.Caption = "公司名称";
            this.Bcompty.FieldName = "COMPANY";
            this.Bcompty.Name = "Bcompty";
            this.Bcompty.OptionsColumn.AllowEdit = false;
            this.Bcompty.Visible = true;
            this.Bcompty.VisibleIndex = 3;
            this.Bcompty.Width = 110;
            // 
            // repositoryItemCheckEdit2
            // 
            this.repositoryItemCheckEdit2.AutoHeight = false;
            this.repositoryItemCheckEdit2.Name = "repositoryItemCheckEdit2";
            // 
            // CheckAll
            // 
            this.CheckAll.Location = new System.Drawing.Point(8, 348);
            this.CheckAll.Name = "CheckAll";
            this.CheckAll.Text = "全部选择";
            this.CheckAll.Size = new System.Drawing.Size(100, 19);
            this.CheckAll.TabIndex = 3;
            this.CheckAll.CheckedChanged += new System.EventHandler(this.CheckAll_CheckedChanged);
            // 
            // BtnCopy
            // 
            this.BtnCopy.Appearance.Font = new System.Drawing.Font("宋体", 9F);
            this.BtnCopy.Appearance.Options.UseFont = true;
            this.BtnCopy.Location = new System.Drawing.Point(296, 345);
            this.BtnCopy.Name = "BtnCopy";
            this.BtnCopy.Size = new System.Drawing.Size(130, 25);
            this.BtnCopy.TabIndex = 4;
            this.BtnCopy.Text = "复制到本地地址本(&C)";
            this.BtnCopy.Click += new System.EventHandler(this.BtnCopy_Click);
            // 
            // BtnClose
            // 
            this.BtnClose.Appearance.Font = new System.Drawing.Font("宋体", 9F);
            this.BtnClose.Appearance.Options.UseFont = true;
            this.BtnClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.BtnClose.Location = new System.Drawing.Point(441, 345);
            this.BtnClose.Name = "BtnClose";
            this.BtnClose.Size = new System.Drawing.Size(75, 25);
            this.BtnClose.TabIndex = 5;
            this.BtnClose.Text = "关闭";
            // 
            // bsGroup
            // 
            this.bsGroup.PositionChanged += new System.EventHandler(this.bsGroup_PositionChanged);
            // 
            // NetBookFrome
            // 
            this.CancelButton = this.BtnClose;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(524, 380);
            this.Controls.Add(this.BtnClose);
            this.Controls.Add(this.BtnCopy);
            this.Controls.Add(this.CheckAll);
            this.Controls.Add(this.GrdBook);
            this.Controls.Add(this.GrdGroup);
            this.Controls.Add(this.LblTitle);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "NetBookFrome";
            this.Text = "网上地址本";
            this.ResumeLayout(false);

        }
        #endregion
    }
}
