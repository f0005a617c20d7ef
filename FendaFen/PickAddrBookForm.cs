using System;
using CommonLIB;
using System.Windows.Forms;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;

namespace FendaFen
{
    /// <summary>
    /// 选择收件人对话框
    /// </summary>
    public partial class PickAddrBookForm : TELNERIO.BaseUI.BaseForm
    {
        private System.Data.DataSet dsGroup = null;
        private System.Data.DataSet dsAddrUser = null;
        public PickAddrBookForm()
        {
            InitializeComponent();
        }

        #region 静态调用方法
        public static System.Windows.Forms.DialogResult ShowPickAddrBook(ref System.Data.DataSet dsG
                                                                       , ref System.Data.DataSet dsU)
        {
            using (PickAddrBookForm frm = new PickAddrBookForm())
            {
                frm.dsGroup = dsG.Copy();
                frm.dsAddrUser = dsU.Copy();
                frm.grdAddrUser.DataSource = frm.dsAddrUser.Tables[0];
                frm.bsGroup.DataSource = frm.dsGroup.Tables[0];
                frm.grdGroup.DataSource = frm.bsGroup;
                System.Windows.Forms.DialogResult d = frm.ShowDialog();
                if (d == DialogResult.OK)
                {
                    dsG = frm.dsGroup.Copy();
                    dsU = frm.dsAddrUser.Copy();
                }
                return d;
            }
        }
        #endregion

        #region 控件事件

        private void GrdData_Click(object sender, EventArgs e)
        {
            this.grdAddrUser.Focus();
        }

        private void bsGroup_PositionChanged(object sender, EventArgs e)
        {
            if (this.bsGroup.Position < 0 || this.bsGroup.Position >= this.dsGroup.Tables[0].Rows.Count)
            {
                return;
            }
            System.Data.DataRow drv = this.dsGroup.Tables[0].Rows[this.bsGroup.Position];
            int groupId = CommonFunctions.ToInt(drv["Groupid"]);
            this.dsAddrUser.Tables[0].DefaultView.RowFilter = "GroupSid=" + groupId.ToString();
            this.grdAddrUser.DataSource = this.dsAddrUser.Tables[0].DefaultView;
        }

        private void GrdData_CellValueChanging(object sender, CellValueChangedEventArgs e)
        {
            if (e.Column.FieldName == "FSelected")
            {
                System.Data.DataRow r = this.GrdData.GetDataRow(e.RowHandle);
                int gFilter = CommonFunctions.ToInt(e.Value);       //返回复选框选择状态
                int gId = CommonFunctions.ToInt(r["Groupid"]);      //返回分组Id
                if (e.Value.ToString() == "1")
                {
                    //选择
                    r["FSelected"] = "1";
                }
                else
                {
                    r["FSelected"] = "0";
                }
                foreach (System.Data.DataRow dr in dsAddrUser.Tables[0].Rows)
                {                                                        //设置分组下的所有联系人当前所选状态
                    if (CommonFunctions.ToInt(dr["GroupSid"]) == gId)
                    {
                        dr["FSelected"] = gFilter;                       //将分组状态赋给需要选择的联系人
                    }
                }
            }
        }

        private void CheckAll_CheckedChanged(object sender, EventArgs e)
        {
            if (this.CheckAll.Checked)
            {
                this.CheckAll.Text = "全部取消";
                foreach (System.Data.DataRow dr in dsGroup.Tables[0].Rows)
                {
                    dr["FSelected"] = 1;
                }
                foreach (System.Data.DataRow dr in dsAddrUser.Tables[0].Rows)
                {
                    dr["FSelected"] = 1;
                }
            }
            else
            {
                this.CheckAll.Text = "全部选择";
                foreach (System.Data.DataRow dr in dsGroup.Tables[0].Rows)
                {
                    dr["FSelected"] = 0;
                }
                foreach (System.Data.DataRow dr in dsAddrUser.Tables[0].Rows)
                {
                    dr["FSelected"] = 0;
                }
            }


        }

        private void BtnSure_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.OK;
        }

        private void gridView1_CellValueChanging(object sender, CellValueChangedEventArgs e)
        {
            if (e.Column.FieldName == "FSelected")
            {
                System.Data.DataRow r = this.gridView1.GetDataRow(e.RowHandle);
                if (e.Value.ToString() == "1")
                {
                    //选择
                    r["FSelected"] = "1";
                }
                else
                {
                    r["FSelected"] = "0";
                }
            }
        }
        #endregion
    }
}
