/*
 * Shows a modal dialog for adding, renaming or deleting the address-book groups that belong to the
 * current main phone number. NewGroup creates the dialog in add mode, fills the combo from
 * AddressGroup, shows it, and reads the results back from the controls on OK. The add button's
 * caption also works as the mode flag: "修改群组" means edit and any other caption means add, and the
 * combo's selection handler switches between them. After a local write succeeds, NewData and
 * EditData may copy the change to the network through InSertNetGroup, depending on the NetShow and
 * NetId settings.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

namespace FendaFen
{
	/// <summary>
	/// addgrFrome 的摘要说明。
	/// </summary>
	public class addgrFrome : TELNERIO.BaseUI.BaseForm
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Label GrName;
        private DevExpress.XtraEditors.ImageComboBoxEdit GListName;
        private System.Windows.Forms.TextBox Gname;
        private DevExpress.XtraEditors.SimpleButton BtnAdd;
        private DevExpress.XtraEditors.SimpleButton BtnDel;
        private System.Windows.Forms.Label ReGrName;
        /// <summary>
        /// Hidden label that carries the new group id as text. It starts at "-1", and only NewData
        /// changes it.
        /// </summary>
        private System.Windows.Forms.Label Hiden;

        #region  清除正在使用的资源。
		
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
        #endregion

        #region  Windows 窗体设计器生成的代码
        /// <summary>
        /// 设计器支持所需的方法 - 不要使用代码编辑器修改
        /// 此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.GrName = new System.Windows.Forms.Label();
            this.GListName = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.Gname = new System.Windows.Forms.TextBox();
            this.BtnAdd = new DevExpress.XtraEditors.SimpleButton();
            this.BtnDel = new DevExpress.XtraEditors.SimpleButton();
            this.ReGrName = new System.Windows.Forms.Label();
            this.Hiden = new System.Windows.Forms.Label();
            this.GListName.Properties.BeginInit();
            this.SuspendLayout();
            // 
            // GrName
            // 
            this.GrName.AutoSize = true;
            this.GrName.Location = new System.Drawing.Point(17, 70);
            this.GrName.Name = "GrName";
            this.GrName.Size = new System.Drawing.Size(65, 12);
            this.GrName.TabIndex = 0;
            this.GrName.Text = "群组名称：";
            this.GrName.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // GListName
            // 
            this.GListName.Location = new System.Drawing.Point(86, 16);
            this.GListName.Name = "GListName";
            this.GListName.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.GListName.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.GListName.Size = new System.Drawing.Size(117, 25);
            this.GListName.TabIndex = 1;
            this.GListName.SelectedIndexChanged += new System.EventHandler(this.GListName_SelectedIndexChanged);
            // 
            // Gname
            // 
            this.Gname.Location = new System.Drawing.Point(86, 66);
            this.Gname.MaxLength = 50;
            this.Gname.Name = "Gname";
            this.Gname.Size = new System.Drawing.Size(117, 21);
            this.Gname.TabIndex = 3;
            this.Gname.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Gname_KeyDown);
            // 
            // BtnAdd
            // 
            this.BtnAdd.Appearance.Font = new System.Drawing.Font("宋体", 9F);
            this.BtnAdd.Appearance.Options.UseFont = true;
            this.BtnAdd.Location = new System.Drawing.Point(104, 106);
            this.BtnAdd.Name = "BtnAdd";
            this.BtnAdd.Size = new System.Drawing.Size(75, 25);
            this.BtnAdd.TabIndex = 4;
            this.BtnAdd.Text = "添加";
            this.BtnAdd.Click += new System.EventHandler(this.BtnAdd_Click);
            // 
            // BtnDel
            // 
            this.BtnDel.Appearance.Font = new System.Drawing.Font("宋体", 9F);
            this.BtnDel.Appearance.Options.UseFont = true;
            this.BtnDel.Location = new System.Drawing.Point(212, 16);
            this.BtnDel.Name = "BtnDel";
            this.BtnDel.Size = new System.Drawing.Size(75, 25);
            this.BtnDel.TabIndex = 5;
            this.BtnDel.Text = "删除";
            this.BtnDel.Click += new System.EventHandler(this.BtnDel_Click);
            // 
            // ReGrName
            // 
            this.ReGrName.AutoSize = true;
            this.ReGrName.Location = new System.Drawing.Point(17, 23);
            this.ReGrName.Name = "ReGrName";
            this.ReGrName.Size = new System.Drawing.Size(65, 12);
            this.ReGrName.TabIndex = 2;
            this.ReGrName.Text = "已有群组：";
            // 
            // Hiden
            // 
            this.Hiden.AutoSize = true;
            this.Hiden.Location = new System.Drawing.Point(212, 71);
            this.Hiden.Name = "Hiden";
            this.Hiden.Size = new System.Drawing.Size(17, 12);
            this.Hiden.TabIndex = 6;
            this.Hiden.Text = "-1";
            this.Hiden.Visible = false;
            // 
            // addgrFrome
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(296, 142);
            this.Controls.Add(this.Hiden);
            this.Controls.Add(this.BtnDel);
            this.Controls.Add(this.BtnAdd);
            this.Controls.Add(this.Gname);
            this.Controls.Add(this.ReGrName);
            this.Controls.Add(this.GListName);
            this.Controls.Add(this.GrName);
            this.Name = "addgrFrome";
            this.Text = "新建群组";
            this.GListName.Properties.EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

        public addgrFrome()
		{
			 InitializeComponent();
		}
        /// <summary>
        /// The ref arguments change only when the dialog closes with OK. Gid comes from Hiden, so
        /// after a rename or delete it is still "-1". gType gets the button caption, either "添加群组"
        /// or "修改群组".
        /// </summary>
        public static DialogResult NewGroup(ref string Gid, ref string Gname, ref string gType)
        {
            using (addgrFrome GNew = new addgrFrome())
            {
                GNew.GrdTitle();
                GNew.BindGroup();
                // Blocks until a handler sets DialogResult. The using block disposes the form only
                // after the results have been copied out.
                DialogResult result = GNew.ShowDialog();
                if (result == DialogResult.OK)
                {
                    Gid = GNew.Hiden.Text;
                    Gname = GNew.Gname.Text;
                    gType = GNew.BtnAdd.Text;
                }
                return result;
            }
        }
        /// <summary>
        /// 绑定已有群组
        /// </summary>
        private void BindGroup()
        {
            // Reads the current user's groups, with the phone number quoted through QuotedStr. If
            // the query returns null, the combo stays empty.
            System.Data.DataSet ds = TELNERIO.ClientDB.GetDataBySQL("select GroupName,Groupid from AddressGroup where UserMobile=" + CommonLIB.CommonFunctions.QuotedStr(TELNERIO.SystemParams.Instance.MainPhone) + "");
            if (ds != null)
            {
                // Index 0 holds the "-1" sentinel item, which selects add mode. Every real item
                // stores its Groupid as the item value.
                GListName.Properties.Items.Add(new DevExpress.XtraEditors.Controls.ImageComboBoxItem("--修改群组--", "-1"));
                foreach (System.Data.DataRow dr in ds.Tables[0].Rows)
                {
                    GListName.Properties.Items.Add(new DevExpress.XtraEditors.Controls.ImageComboBoxItem(dr["GroupName"].ToString(), dr["Groupid"]));
                }
                // This is always true because the sentinel was just added. Selecting index 0
                // starts the dialog in add mode.
                if (GListName.Properties.Items.Count > 0)
                {
                    GListName.SelectedIndex = 0;
                }
            }
        }
        //基础组设置
        private void GrdTitle()
        {
            // BtnAdd_Click and Gname_KeyDown read this caption to decide between adding and
            // editing.
            BtnAdd.Text = "添加群组";
            this.Text = "添加群组";
        }
        //新建组
        private void NewData()
        { 
            // Trim makes a name of only spaces count as empty.
            if(Gname.Text.Trim()=="")
            {
                CommonLIB.SMSMsgBox.ShowMessage("群组名称不能为空！");
                Gname.Focus();
                return;
            }
            // The new id is the highest Groupid in the whole table, across every user, plus one;
            // for example, a maximum of 7 gives "8". If the query gives no rows, Hiden keeps its
            // current text.
            System.Data.DataSet dsid = TELNERIO.ClientDB.GetDataBySQL("select Max(Groupid) from AddressGroup");
            if (dsid != null)
            {
                if (dsid.Tables.Count > 0 && dsid.Tables[0].Rows.Count > 0)
                {
                    this.Hiden.Text =System.Convert.ToString(CommonLIB.CommonFunctions.ToInt(dsid.Tables[0].Rows[0][0])+1);
                }
            }
            // The id goes in unquoted as a number, and GroupN is always 0.
            string sql = "insert into AddressGroup (Groupid,UserMobile,GroupName,GroupN) values(" + this.Hiden.Text + "," + CommonLIB.CommonFunctions.QuotedStr(TELNERIO.SystemParams.Instance.MainPhone) + "," + CommonLIB.CommonFunctions.QuotedStr(Gname.Text.Trim()) + ",0)";
            
            if (TELNERIO.ClientDB.ExecuteSQL(sql) == true)
            {
                this.Hide();
                // With NetShow set, the network copy needs the user to confirm in the NetNote
                // prompt first; without it, the copy goes ahead without asking. Both paths also
                // need NetId, and Model 0 marks a new group.
                if (TELNERIO.SystemParams.Instance.NetShow)
                {
                    if (NetNote.ShowNotNote() == DialogResult.OK)
                    {
                        if (TELNERIO.SystemParams.Instance.NetId)
                        {
                            InSertNetGroup(TELNERIO.SystemParams.Instance.MainPhone, this.Hiden.Text, this.Gname.Text.Trim(), 0);
                        }
                    }
                }
                else
                {
                    if (TELNERIO.SystemParams.Instance.NetId)
                    {
                        InSertNetGroup(TELNERIO.SystemParams.Instance.MainPhone, this.Hiden.Text, this.Gname.Text.Trim(), 0);
                    }
                }

                // Closes the dialog with OK even if the network copy was skipped or failed,
                // because the result of InSertNetGroup is ignored.
                this.DialogResult = DialogResult.OK;
            }
            else
            {
                CommonLIB.SMSMsgBox.ShowError("地址本分组添加失败！");
                // Closing with Cancel leaves the caller's ref arguments unchanged.
                this.DialogResult = DialogResult.Cancel;
            }
        }
        private void GListName_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The sentinel selects add mode and clears the name. A real group fills the name box
            // with the group's text and switches the caption to edit mode.
            if (((DevExpress.XtraEditors.Controls.ImageComboBoxItem)GListName.Properties.Items[GListName.SelectedIndex]).Value.ToString() == "-1")
            {
                GrdTitle();
                this.Gname.Text = "";        
            }
            else
            {
                this.Gname.Text = GListName.Text; 
                BtnAdd.Text = "修改群组";
                this.Text = "修改群组";
            }
        }
        //修改组
        private void EditData()
        {
            // The row is chosen by the selected item's Groupid. The name is stored as typed, while
            // NewData trims it.
            string sql = "Update AddressGroup set GroupName=" + CommonLIB.CommonFunctions.QuotedStr(Gname.Text) + " where Groupid=" + ((DevExpress.XtraEditors.Controls.ImageComboBoxItem)GListName.Properties.Items[GListName.SelectedIndex]).Value.ToString() + "";
            if (TELNERIO.ClientDB.ExecuteSQL(sql) == true)
            {
                this.Hide();
                if (TELNERIO.SystemParams.Instance.NetShow)
                {
                    if (NetNote.ShowNotNote() == DialogResult.OK)
                    {
                        if (TELNERIO.SystemParams.Instance.NetId)
                        {
                            // Model 1 makes InSertNetGroup send the update directly, without the
                            // SelGroup check that new groups go through.
                            InSertNetGroup(TELNERIO.SystemParams.Instance.MainPhone, ((DevExpress.XtraEditors.Controls.ImageComboBoxItem)GListName.Properties.Items[GListName.SelectedIndex]).Value.ToString(), this.Gname.Text, 1);
                        }
                    }
                }
                else
                {
                    if (TELNERIO.SystemParams.Instance.NetId)
                    {
                        InSertNetGroup(TELNERIO.SystemParams.Instance.MainPhone, ((DevExpress.XtraEditors.Controls.ImageComboBoxItem)GListName.Properties.Items[GListName.SelectedIndex]).Value.ToString(), this.Gname.Text, 1);
                    }
                }
                this.DialogResult = DialogResult.OK;
            }
            else
            {
                CommonLIB.SMSMsgBox.ShowError("地址本分组修改失败！");
                this.DialogResult = DialogResult.Cancel;
            }
        }

        private void BtnAdd_Click(object sender, EventArgs e)
        {
            // Add mode checks for an empty name inside NewData; edit mode checks here because
            // EditData does not. A name of only spaces counts as empty.
            if (BtnAdd.Text == "修改群组")
            {
                if (Gname.Text.Trim() == "")
                {
                    CommonLIB.SMSMsgBox.ShowMessage("群组名称不能为空！");
                    Gname.Focus();
                    return;
                }
                EditData();
            }
            else
            {
                NewData();
            }
        }

        /// <summary>
        /// Pressing Enter in the name box runs the same add or edit path as clicking BtnAdd,
        /// including the empty-name check in edit mode.
        /// </summary>
        private void Gname_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                if (BtnAdd.Text == "修改群组")
                {
                    if (Gname.Text.Trim() == "")
                    {
                        CommonLIB.SMSMsgBox.ShowMessage("群组名称不能为空！");
                        Gname.Focus();
                        return;
                    }
                    EditData();
                }
                else
                {
                    NewData();
                }
            }
        }

        private void BtnDel_Click(object sender, EventArgs e)
        {
            // The "-1" sentinel stands for add mode, not a stored group, so it cannot be deleted.
            if (((DevExpress.XtraEditors.Controls.ImageComboBoxItem)GListName.Properties.Items[GListName.SelectedIndex]).Value.ToString() != "-1")
            {
                if (CommonLIB.SMSMsgBox.ShowQuestion("删除联系人分组将同时删除分组下的所有联系人，确认要删除吗？") == DialogResult.OK)
                {
                    //删除联系人
                    string strGrid = ((DevExpress.XtraEditors.Controls.ImageComboBoxItem)GListName.Properties.Items[GListName.SelectedIndex]).Value.ToString();
                    // The group row is deleted first. Contacts whose GroupSid matches are removed
                    // only if that first statement succeeds.
                    string sql = "delete from AddressGroup where UserMobile=" + CommonLIB.CommonFunctions.QuotedStr(TELNERIO.SystemParams.Instance.MainPhone) + " and Groupid=" + strGrid + " ";
                    if (TELNERIO.ClientDB.ExecuteSQL(sql) == true)
                    {
                        sql = "delete from AddressBook where UserMobile=" + CommonLIB.CommonFunctions.QuotedStr(TELNERIO.SystemParams.Instance.MainPhone) + " and GroupSid=" + strGrid + "";
                        if (TELNERIO.ClientDB.ExecuteSQL(sql))
                        {
                            CommonLIB.SMSMsgBox.ShowMessage("删除成功...");
                        }
                        // Closes with OK once the group row is gone, even if deleting the contacts
                        // failed. Only the success message depends on the second statement.
                        DialogResult = DialogResult.OK;
                    }
                }
            }
            else
            {
                CommonLIB.SMSMsgBox.ShowMessage("请选择要删除的群组...");
            }
        }
        //新建，修改组信息
        private bool InSertNetGroup(string Mobile, string Group_Id, string Group_Name, int Model)
        {
            try
            {
                // For a new group, UpdateNetGroup runs in mode 0 only when SelGroup returns true;
                // otherwise nothing is sent, but the method still returns true.
                if (Model == 0)
                {

                    if (Lanbefen.SMSProtal.Communication.Communication.SelGroup(Mobile, Group_Id))
                    {
                        Lanbefen.SMSProtal.Communication.Communication.UpdateNetGroup(Mobile, Group_Id, Group_Name, 0);
                        return true;
                    }

                }
                else
                {
                    // Any Model other than 0 is treated as a rename and sent as mode 1.
                    Lanbefen.SMSProtal.Communication.Communication.UpdateNetGroup(Mobile, Group_Id, Group_Name, 1);
                    return true;
                }
                return true;
            }
            catch
            {
                // Any exception from the network calls becomes false.
                return false;
            }
        }
	}
}
