using System;
using System.Data;
using System.Windows.Forms;
using CommonLIB;
using Lanbefen.SMSProtal.Communication;
using TELNERIO;

namespace FendaFen
{
    /// <summary>
    /// 手机管理：服务器上本手机的联系人（分页），新建、查看、修改都通过 SpNewFrome；
    /// 关闭时把 IndexFrome.SystemForm[2] 设回 2，首页的手机图标再次打开它
    /// </summary>
    public class PhoneFrome : TELNERIO.BaseUI.BaseForm
    {
        private const int PageSize = 15;
        private int pageIndex = 1;
        private int pageCount;

        private DevExpress.XtraGrid.GridControl UserGrid;
        private DevExpress.XtraGrid.Views.Grid.GridView UserView;
        private DevExpress.XtraGrid.Columns.GridColumn ColName;
        private DevExpress.XtraGrid.Columns.GridColumn ColPhone;
        private DevExpress.XtraGrid.Columns.GridColumn ColEmail;
        private System.Windows.Forms.Panel PanelTool;
        private DevExpress.XtraEditors.SimpleButton BtnNew;
        private DevExpress.XtraEditors.SimpleButton BtnView;
        private DevExpress.XtraEditors.SimpleButton BtnEdit;
        private DevExpress.XtraEditors.SimpleButton BtnPrev;
        private DevExpress.XtraEditors.SimpleButton BtnNext;
        private System.Windows.Forms.Label LbPage;

        public PhoneFrome()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 取第 page 页联系人
        /// </summary>
        private void BindUser(int page)
        {
            DataSet ds = Communication.SphoneUser(SystemParams.Instance.MainPhone, page, PageSize, out pageCount);
            pageIndex = page;
            UserGrid.DataSource = ds;
            LbPage.Text = "第" + pageIndex + "页/共" + Math.Max(pageCount, 1) + "页";
            BtnPrev.Enabled = pageIndex > 1;
            BtnNext.Enabled = pageIndex < pageCount;
        }

        private DataRow SelectedUser()
        {
            int[] rows = UserView.GetSelectedRows();
            if (rows.Length == 0)
            {
                SMSMsgBox.ShowMessage("请选择联系人！");
                return null;
            }
            return UserView.GetDataRow(rows[0]);
        }

        private void PhoneFrome_Load(object sender, EventArgs e)
        {
            BindUser(1);
        }

        private void BtnNew_Click(object sender, EventArgs e)
        {
            if (SpNewFrome.NewUser() == DialogResult.OK)
            {
                BindUser(1);
            }
        }

        private void BtnView_Click(object sender, EventArgs e)
        {
            DataRow row = SelectedUser();
            if (row != null)
            {
                SpNewFrome.EditUser(row, 1);
            }
        }

        private void BtnEdit_Click(object sender, EventArgs e)
        {
            DataRow row = SelectedUser();
            if (row != null && SpNewFrome.EditUser(row, 2) == DialogResult.OK)
            {
                BindUser(pageIndex);
            }
        }

        private void BtnPrev_Click(object sender, EventArgs e)
        {
            BindUser(pageIndex - 1);
        }

        private void BtnNext_Click(object sender, EventArgs e)
        {
            BindUser(pageIndex + 1);
        }

        private void PhoneFrome_FormClosed(object sender, FormClosedEventArgs e)
        {
            IndexFrome.SystemForm[2] = 2;
        }

        private void InitializeComponent()
        {
            this.UserGrid = new DevExpress.XtraGrid.GridControl();
            this.UserView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.ColName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ColPhone = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ColEmail = new DevExpress.XtraGrid.Columns.GridColumn();
            this.PanelTool = new System.Windows.Forms.Panel();
            this.BtnNew = new DevExpress.XtraEditors.SimpleButton();
            this.BtnView = new DevExpress.XtraEditors.SimpleButton();
            this.BtnEdit = new DevExpress.XtraEditors.SimpleButton();
            this.BtnPrev = new DevExpress.XtraEditors.SimpleButton();
            this.BtnNext = new DevExpress.XtraEditors.SimpleButton();
            this.LbPage = new System.Windows.Forms.Label();
            this.PanelTool.SuspendLayout();
            this.SuspendLayout();
            // 
            // UserGrid
            // 
            this.UserGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.UserGrid.MainView = this.UserView;
            this.UserGrid.Name = "UserGrid";
            this.UserGrid.TabIndex = 0;
            // 
            // UserView
            // 
            this.UserView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.ColName,
            this.ColPhone,
            this.ColEmail});
            this.UserView.Name = "UserView";
            this.UserView.OptionsView.ShowGroupPanel = false;
            this.UserView.OptionsView.ShowIndicator = false;
            // 
            // ColName
            // 
            this.ColName.Caption = "姓名";
            this.ColName.FieldName = "CONTACTNAME";
            this.ColName.Name = "ColName";
            this.ColName.OptionsColumn.AllowEdit = false;
            this.ColName.Visible = true;
            this.ColName.VisibleIndex = 0;
            // 
            // ColPhone
            // 
            this.ColPhone.Caption = "手机号码";
            this.ColPhone.FieldName = "CONTACTPHONE";
            this.ColPhone.Name = "ColPhone";
            this.ColPhone.OptionsColumn.AllowEdit = false;
            this.ColPhone.Visible = true;
            this.ColPhone.VisibleIndex = 1;
            // 
            // ColEmail
            // 
            this.ColEmail.Caption = "邮箱";
            this.ColEmail.FieldName = "CONTACTEMAIL";
            this.ColEmail.Name = "ColEmail";
            this.ColEmail.OptionsColumn.AllowEdit = false;
            this.ColEmail.Visible = true;
            this.ColEmail.VisibleIndex = 2;
            // 
            // PanelTool
            // 
            this.PanelTool.Controls.Add(this.BtnNew);
            this.PanelTool.Controls.Add(this.BtnView);
            this.PanelTool.Controls.Add(this.BtnEdit);
            this.PanelTool.Controls.Add(this.BtnPrev);
            this.PanelTool.Controls.Add(this.LbPage);
            this.PanelTool.Controls.Add(this.BtnNext);
            this.PanelTool.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.PanelTool.Name = "PanelTool";
            this.PanelTool.Size = new System.Drawing.Size(520, 40);
            // 
            // BtnNew
            // 
            this.BtnNew.Location = new System.Drawing.Point(8, 8);
            this.BtnNew.Name = "BtnNew";
            this.BtnNew.Size = new System.Drawing.Size(70, 25);
            this.BtnNew.TabIndex = 1;
            this.BtnNew.Text = "新建";
            this.BtnNew.Click += new System.EventHandler(this.BtnNew_Click);
            // 
            // BtnView
            // 
            this.BtnView.Location = new System.Drawing.Point(84, 8);
            this.BtnView.Name = "BtnView";
            this.BtnView.Size = new System.Drawing.Size(70, 25);
            this.BtnView.TabIndex = 2;
            this.BtnView.Text = "查看";
            this.BtnView.Click += new System.EventHandler(this.BtnView_Click);
            // 
            // BtnEdit
            // 
            this.BtnEdit.Location = new System.Drawing.Point(160, 8);
            this.BtnEdit.Name = "BtnEdit";
            this.BtnEdit.Size = new System.Drawing.Size(70, 25);
            this.BtnEdit.TabIndex = 3;
            this.BtnEdit.Text = "修改";
            this.BtnEdit.Click += new System.EventHandler(this.BtnEdit_Click);
            // 
            // BtnPrev
            // 
            this.BtnPrev.Location = new System.Drawing.Point(270, 8);
            this.BtnPrev.Name = "BtnPrev";
            this.BtnPrev.Size = new System.Drawing.Size(70, 25);
            this.BtnPrev.TabIndex = 4;
            this.BtnPrev.Text = "上一页";
            this.BtnPrev.Click += new System.EventHandler(this.BtnPrev_Click);
            // 
            // LbPage
            // 
            this.LbPage.Location = new System.Drawing.Point(344, 8);
            this.LbPage.Name = "LbPage";
            this.LbPage.Size = new System.Drawing.Size(90, 25);
            this.LbPage.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // BtnNext
            // 
            this.BtnNext.Location = new System.Drawing.Point(438, 8);
            this.BtnNext.Name = "BtnNext";
            this.BtnNext.Size = new System.Drawing.Size(70, 25);
            this.BtnNext.TabIndex = 5;
            this.BtnNext.Text = "下一页";
            this.BtnNext.Click += new System.EventHandler(this.BtnNext_Click);
            // 
            // PhoneFrome
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(520, 400);
            this.Controls.Add(this.UserGrid);
            this.Controls.Add(this.PanelTool);
            this.Name = "PhoneFrome";
            this.Text = "手机管理";
            this.Load += new System.EventHandler(this.PhoneFrome_Load);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.PhoneFrome_FormClosed);
            this.PanelTool.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
