namespace FendaFen
{
    partial class PickAddrBookForm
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
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.groupControl2 = new DevExpress.XtraEditors.GroupControl();
            this.BtnSure = new System.Windows.Forms.Label();
            this.CheckAll = new System.Windows.Forms.CheckBox();
            this.grdGroup = new DevExpress.XtraGrid.GridControl();
            this.GrdData = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.Gselect = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemCheckEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.Gname = new DevExpress.XtraGrid.Columns.GridColumn();
            this.grdAddrUser = new DevExpress.XtraGrid.GridControl();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.DcSelect = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemCheckEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.DcName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.DcPhone = new DevExpress.XtraGrid.Columns.GridColumn();
            this.bsGroup = new System.Windows.Forms.BindingSource(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).BeginInit();
            this.groupControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdGroup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.GrdData)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdAddrUser)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsGroup)).BeginInit();
            this.SuspendLayout();
            // 
            // groupControl2
            // 
            this.groupControl2.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.groupControl2.Appearance.Options.UseBackColor = true;
            this.groupControl2.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.groupControl2.CaptionLocation = DevExpress.Utils.Locations.Bottom;
            this.groupControl2.Controls.Add(this.BtnSure);
            this.groupControl2.Controls.Add(this.CheckAll);
            this.groupControl2.Location = new System.Drawing.Point(0, 2);
            this.groupControl2.Name = "groupControl2";
            this.groupControl2.ShowCaption = false;
            this.groupControl2.Size = new System.Drawing.Size(465, 34);
            this.groupControl2.TabIndex = 28;
            this.groupControl2.Text = "标题";
            // 
            // BtnSure
            // 
            this.BtnSure.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(102)))), ((int)(((byte)(153)))));
            this.BtnSure.Cursor = System.Windows.Forms.Cursors.Hand;
            this.BtnSure.ForeColor = System.Drawing.Color.White;
            this.BtnSure.Location = new System.Drawing.Point(406, 5);
            this.BtnSure.Name = "BtnSure";
            this.BtnSure.Size = new System.Drawing.Size(50, 25);
            this.BtnSure.TabIndex = 32;
            this.BtnSure.Text = "确定";
            this.BtnSure.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.BtnSure.Click += new System.EventHandler(this.BtnSure_Click);
            // 
            // CheckAll
            // 
            this.CheckAll.Location = new System.Drawing.Point(12, 9);
            this.CheckAll.Name = "CheckAll";
            this.CheckAll.Size = new System.Drawing.Size(72, 16);
            this.CheckAll.TabIndex = 31;
            this.CheckAll.Text = "全部选择";
            this.CheckAll.UseVisualStyleBackColor = true;
            this.CheckAll.CheckedChanged += new System.EventHandler(this.CheckAll_CheckedChanged);
            // 
            // grdGroup
            // 
            // 
            // grdGroup.EmbeddedNavigator
            // 
            this.grdGroup.EmbeddedNavigator.Name = "";
            this.grdGroup.Location = new System.Drawing.Point(4, 40);
            this.grdGroup.MainView = this.GrdData;
            this.grdGroup.Name = "grdGroup";
            this.grdGroup.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemCheckEdit1});
            this.grdGroup.Size = new System.Drawing.Size(168, 387);
            this.grdGroup.TabIndex = 29;
            this.grdGroup.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.GrdData});
            // 
            // GrdData
            // 
            this.GrdData.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.Gselect,
            this.Gname});
            this.GrdData.GridControl = this.grdGroup;
            this.GrdData.Name = "GrdData";
            this.GrdData.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.GrdData.OptionsSelection.EnableAppearanceFocusedRow = false;
            this.GrdData.OptionsSelection.MultiSelect = true;
            this.GrdData.OptionsView.ShowGroupPanel = false;
            this.GrdData.OptionsView.ShowIndicator = false;
            this.GrdData.Click += new System.EventHandler(this.GrdData_Click);
            this.GrdData.CellValueChanging += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.GrdData_CellValueChanging);
            // 
            // Gselect
            // 
            this.Gselect.Caption = "选择";
            this.Gselect.ColumnEdit = this.repositoryItemCheckEdit1;
            this.Gselect.FieldName = "FSelected";
            this.Gselect.Name = "Gselect";
            this.Gselect.OptionsFilter.AllowAutoFilter = false;
            this.Gselect.OptionsFilter.AllowFilter = false;
            this.Gselect.Visible = true;
            this.Gselect.VisibleIndex = 0;
            this.Gselect.Width = 31;
            // 
            // repositoryItemCheckEdit1
            // 
            this.repositoryItemCheckEdit1.AutoHeight = false;
            this.repositoryItemCheckEdit1.Name = "repositoryItemCheckEdit1";
            this.repositoryItemCheckEdit1.ValueChecked = 1;
            this.repositoryItemCheckEdit1.ValueUnchecked = 0;
            // 
            // Gname
            // 
            this.Gname.Caption = "地址本分组";
            this.Gname.FieldName = "GroupName";
            this.Gname.Name = "Gname";
            this.Gname.OptionsColumn.AllowEdit = false;
            this.Gname.OptionsColumn.AllowFocus = false;
            this.Gname.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.Gname.OptionsFilter.AllowAutoFilter = false;
            this.Gname.OptionsFilter.AllowFilter = false;
            this.Gname.Visible = true;
            this.Gname.VisibleIndex = 1;
            this.Gname.Width = 121;
            // 
            // grdAddrUser
            // 
            // 
            // grdAddrUser.EmbeddedNavigator
            // 
            this.grdAddrUser.EmbeddedNavigator.Name = "";
            this.grdAddrUser.Location = new System.Drawing.Point(183, 40);
            this.grdAddrUser.MainView = this.gridView1;
            this.grdAddrUser.Name = "grdAddrUser";
            this.grdAddrUser.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemCheckEdit2});
            this.grdAddrUser.Size = new System.Drawing.Size(273, 387);
            this.grdAddrUser.TabIndex = 30;
            this.grdAddrUser.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            // 
            // gridView1
            // 
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.DcSelect,
            this.DcName,
            this.DcPhone});
            this.gridView1.GridControl = this.grdAddrUser;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView1.OptionsSelection.EnableAppearanceFocusedRow = false;
            this.gridView1.OptionsSelection.MultiSelect = true;
            this.gridView1.OptionsView.ShowGroupPanel = false;
            this.gridView1.OptionsView.ShowIndicator = false;
            this.gridView1.CellValueChanging += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.gridView1_CellValueChanging);
            // 
            // DcSelect
            // 
            this.DcSelect.Caption = "选择";
            this.DcSelect.ColumnEdit = this.repositoryItemCheckEdit2;
            this.DcSelect.FieldName = "FSelected";
            this.DcSelect.Name = "DcSelect";
            this.DcSelect.OptionsFilter.AllowAutoFilter = false;
            this.DcSelect.OptionsFilter.AllowFilter = false;
            this.DcSelect.Visible = true;
            this.DcSelect.VisibleIndex = 0;
            this.DcSelect.Width = 43;
            // 
            // repositoryItemCheckEdit2
            // 
            this.repositoryItemCheckEdit2.AutoHeight = false;
            this.repositoryItemCheckEdit2.Name = "repositoryItemCheckEdit2";
            this.repositoryItemCheckEdit2.ValueChecked = 1;
            this.repositoryItemCheckEdit2.ValueUnchecked = 0;
            // 
            // DcName
            // 
            this.DcName.Caption = "姓名";
            this.DcName.FieldName = "ClientName";
            this.DcName.Name = "DcName";
            this.DcName.OptionsColumn.AllowEdit = false;
            this.DcName.OptionsColumn.AllowFocus = false;
            this.DcName.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.DcName.OptionsFilter.AllowAutoFilter = false;
            this.DcName.OptionsFilter.AllowFilter = false;
            this.DcName.Visible = true;
            this.DcName.VisibleIndex = 1;
            this.DcName.Width = 93;
            // 
            // DcPhone
            // 
            this.DcPhone.Caption = "手机号码";
            this.DcPhone.FieldName = "ClientPhone";
            this.DcPhone.Name = "DcPhone";
            this.DcPhone.OptionsColumn.AllowEdit = false;
            this.DcPhone.OptionsColumn.AllowFocus = false;
            this.DcPhone.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.DcPhone.OptionsFilter.AllowAutoFilter = false;
            this.DcPhone.OptionsFilter.AllowFilter = false;
            this.DcPhone.Visible = true;
            this.DcPhone.VisibleIndex = 2;
            this.DcPhone.Width = 181;
            // 
            // bsGroup
            // 
            this.bsGroup.PositionChanged += new System.EventHandler(this.bsGroup_PositionChanged);
            // 
            // PickAddrBookForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(465, 439);
            this.Controls.Add(this.grdAddrUser);
            this.Controls.Add(this.grdGroup);
            this.Controls.Add(this.groupControl2);
            this.Name = "PickAddrBookForm";
            this.Text = "选择联系人";
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).EndInit();
            this.groupControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdGroup)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.GrdData)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdAddrUser)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsGroup)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion

        private DevExpress.XtraEditors.GroupControl groupControl2;
        private DevExpress.XtraGrid.GridControl grdGroup;
        private DevExpress.XtraGrid.Views.Grid.GridView GrdData;
        private DevExpress.XtraGrid.GridControl grdAddrUser;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraGrid.Columns.GridColumn Gselect;
        private DevExpress.XtraGrid.Columns.GridColumn Gname;
        private DevExpress.XtraGrid.Columns.GridColumn DcSelect;
        private DevExpress.XtraGrid.Columns.GridColumn DcName;
        private DevExpress.XtraGrid.Columns.GridColumn DcPhone;
        private System.Windows.Forms.BindingSource bsGroup;
        private System.Windows.Forms.CheckBox CheckAll;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit1;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit2;
        private System.Windows.Forms.Label BtnSure;

    }
}
