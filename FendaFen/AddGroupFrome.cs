/*
 * Provides a modal dialog for adding, renaming and deleting the current owner's groups in
 * CommonNoteGroup, with the owner taken from the MainPhone system parameter. NewGroup sets
 * add-mode captions, fills the combo box from the database and shows the dialog. Picking a combo
 * item switches between add mode (the "-1" item) and edit mode. The mode is held only in BtnAdd's
 * caption, which both the button click and the Enter key test before inserting or updating. A
 * change that succeeds sets DialogResult, which closes the dialog and becomes NewGroup's return
 * value.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using TELNERIO.BaseUI;
using CommonLIB;

namespace FendaFen
{
	public class AddGroupFrome : TELNERIO.BaseUI.BaseForm
	{
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Label Hiden;
        private DevExpress.XtraEditors.SimpleButton BtnDel;
        private DevExpress.XtraEditors.SimpleButton BtnAdd;
        private System.Windows.Forms.TextBox Gname;
        private System.Windows.Forms.Label ReGrName;
        /// <summary>
        /// Holds a leading item with value "-1", then one item per group whose value is that
        /// group's Noteid.
        /// </summary>
        private DevExpress.XtraEditors.ImageComboBoxEdit GListName;
        private System.Windows.Forms.Label GrName;

        public AddGroupFrome()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Returns OK after a successful insert, update or delete. The form is disposed once
        /// ShowDialog returns.
        /// </summary>
        public static DialogResult NewGroup()
        {
            using (AddGroupFrome editor = new AddGroupFrome())
            {
                editor.GrdTitle();
                editor.BindGroup();
                return editor.ShowDialog();
            }
        }

        private void BindGroup()
        {
            // Groups are scoped to the owner, and every later statement filters on the same
            // MainPhone value.
            DataSet ds = TELNERIO.ClientDB.GetDataBySQL("select GROUPNAME,Noteid AS ID from CommonNoteGroup where Owner=" + CommonFunctions.QuotedStr(TELNERIO.SystemParams.Instance.MainPhone) + "");
            if (ds != null)
            {
                // Added first so that index 0 is the add-mode entry. Other handlers treat the
                // value "-1" as no group selected.
                GListName.Properties.Items.Add(new DevExpress.XtraEditors.Controls.ImageComboBoxItem("--修改群组--", "-1"));
                foreach (DataRow dr in ds.Tables[0].Rows)
                {
                    GListName.Properties.Items.Add(new DevExpress.XtraEditors.Controls.ImageComboBoxItem(dr["GROUPNAME"].ToString(), dr["ID"]));
                }
                if (this.GListName.Properties.Items.Count > 0)
                {
                    GListName.SelectedIndex = 0;
                }
            }
        }

        private void GrdTitle()
        {
            BtnAdd.Text = "添加群组";
            Text = "添加群组";
        }

        private void NewData()
        {
            // Only the empty string is rejected, so a name made only of spaces passes this check.
            if (Gname.Text == "")
            {
                SMSMsgBox.ShowMessage("常用语群组名不能为空！");
                Gname.Focus();
                return;
            }

            string sql = "insert into CommonNoteGroup (Owner,GroupName) values(" + CommonFunctions.QuotedStr(TELNERIO.SystemParams.Instance.MainPhone) + "," + CommonFunctions.QuotedStr(Gname.Text) + ")";
            
            bool res = TELNERIO.ClientDB.ExecuteSQL(sql);
            
            // Setting DialogResult on a modal form closes it, so a failed insert also closes the
            // dialog, with Cancel.
            if (res)
            {
                DialogResult = DialogResult.OK;
            }
            else
            {
                SMSMsgBox.ShowError("地址本分组添加失败！");
                DialogResult = DialogResult.Cancel;
            }
        }

        private void GListName_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The "-1" item restores the add-mode captions and clears the name. Any other item
            // copies its display text into the box for renaming.
            if (((DevExpress.XtraEditors.Controls.ComboBoxItem)this.GListName.Properties.Items[this.GListName.SelectedIndex]).Value.ToString() == "-1")
            {
                GrdTitle();
                Gname.Text = "";
                return;
            }
            else
            {
                Gname.Text = GListName.Text;
            }
            // This caption is the mode flag that BtnAdd_Click and Gname_KeyDown compare against.
            BtnAdd.Text = "修改群组";
            Text = "修改群组";
        }

        private void EditData()
        {

            // The Noteid is read from the selected item's value, the same way BtnDel_Click reads
            // it.
            string sql = "update CommonNoteGroup set GroupName=" + CommonFunctions.QuotedStr(Gname.Text) + " where Noteid=" + ((DevExpress.XtraEditors.Controls.ComboBoxItem)this.GListName.Properties.Items[this.GListName.SelectedIndex]).Value.ToString() + " and Owner=" + CommonFunctions.QuotedStr(TELNERIO.SystemParams.Instance.MainPhone);

            bool res = TELNERIO.ClientDB.ExecuteSQL(sql);
            if (res)
            {
                DialogResult = DialogResult.OK;
            }
            else
            {
                SMSMsgBox.ShowError("抱歉,修改常用语群组时出错！");
                DialogResult = DialogResult.Cancel;
            }
        }

        private void BtnAdd_Click(object sender, EventArgs e)
        {
            // In edit mode the empty-name check is done here, because EditData has none. In add
            // mode the check is left to NewData.
            if (BtnAdd.Text == "修改群组")
            {
                if (Gname.Text == "")
                {
                    SMSMsgBox.ShowMessage("群组名称不能为空！");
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
        /// Enter runs the same logic as BtnAdd_Click, so the name box can submit without the
        /// button.
        /// </summary>
        private void Gname_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                if (BtnAdd.Text == "修改群组")
                {
                    if (Gname.Text == "")
                    {
                        SMSMsgBox.ShowMessage("群组名称不能为空！");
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
            // The "-1" item cannot be deleted. Choosing delete on it only shows a message.
            if ((((DevExpress.XtraEditors.Controls.ComboBoxItem)this.GListName.Properties.Items[this.GListName.SelectedIndex]).Value.ToString()) != "-1")
            {
                DialogResult ret = SMSMsgBox.ShowQuestion("删除组将同时组下所有的常用短信，确认要删除吗？");
                // Any answer other than OK returns with nothing deleted.
                if (ret != DialogResult.OK)
                    return;

                string noteid = ((DevExpress.XtraEditors.Controls.ComboBoxItem)this.GListName.Properties.Items[this.GListName.SelectedIndex]).Value.ToString();

                string sql = "delete from CommonNoteGroup where Noteid=" + noteid + " and Owner=" + CommonFunctions.QuotedStr(TELNERIO.SystemParams.Instance.MainPhone);

                bool res = TELNERIO.ClientDB.ExecuteSQL(sql);
                // The group's notes in CommonNoteBook are deleted only after the group row is
                // removed. If the group delete fails, the dialog stays open with no message.
                if (res)
                {
                    sql = "delete from CommonNoteBook where CommNoteId =" + noteid + " and Owner=" + CommonFunctions.QuotedStr(TELNERIO.SystemParams.Instance.MainPhone);
                   res = TELNERIO.ClientDB.ExecuteSQL(sql);
                   if (res)
                   {
                       SMSMsgBox.ShowMessage("删除成功...");
                   }
                   // The dialog closes with OK even if the note delete fails. Only the success
                   // message depends on that result.
                   DialogResult = DialogResult.OK;
                }
            }
            else
            {
                SMSMsgBox.ShowMessage("请选择要删除的群组...");
            }

        }

        /// <summary> 
        /// 清理所有正在使用的资源。
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Child components are released only on an explicit Dispose call, not during
            // finalization.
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
        /// <summary>
        /// 设计器支持所需的方法 - 不要使用代码编辑器修改
        /// 此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.Hiden = new System.Windows.Forms.Label();
            this.BtnDel = new DevExpress.XtraEditors.SimpleButton();
            this.BtnAdd = new DevExpress.XtraEditors.SimpleButton();
            this.Gname = new System.Windows.Forms.TextBox();
            this.ReGrName = new System.Windows.Forms.Label();
            this.GListName = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.GrName = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.GListName.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // Hiden
            // 
            this.Hiden.AutoSize = true;
            this.Hiden.Location = new System.Drawing.Point(208, 69);
            this.Hiden.Name = "Hiden";
            this.Hiden.Size = new System.Drawing.Size(17, 12);
            this.Hiden.TabIndex = 13;
            this.Hiden.Text = "-1";
            this.Hiden.Visible = false;
            // 
            // BtnDel
            // 
            this.BtnDel.Appearance.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.BtnDel.Appearance.Options.UseFont = true;
            this.BtnDel.Location = new System.Drawing.Point(208, 14);
            this.BtnDel.Name = "BtnDel";
            this.BtnDel.Size = new System.Drawing.Size(75, 25);
            this.BtnDel.TabIndex = 12;
            this.BtnDel.Text = "删除";
            this.BtnDel.Click += new System.EventHandler(this.BtnDel_Click);
            // 
            // BtnAdd
            // 
            this.BtnAdd.Appearance.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.BtnAdd.Appearance.Options.UseFont = true;
            this.BtnAdd.Location = new System.Drawing.Point(100, 104);
            this.BtnAdd.Name = "BtnAdd";
            this.BtnAdd.Size = new System.Drawing.Size(75, 25);
            this.BtnAdd.TabIndex = 11;
            this.BtnAdd.Text = "添加";
            this.BtnAdd.Click += new System.EventHandler(this.BtnAdd_Click);
            // 
            // Gname
            // 
            this.Gname.Location = new System.Drawing.Point(82, 64);
            this.Gname.MaxLength = 50;
            this.Gname.Name = "Gname";
            this.Gname.Size = new System.Drawing.Size(117, 21);
            this.Gname.TabIndex = 10;
            this.Gname.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Gname_KeyDown);
            // 
            // ReGrName
            // 
            this.ReGrName.AutoSize = true;
            this.ReGrName.Location = new System.Drawing.Point(13, 21);
            this.ReGrName.Name = "ReGrName";
            this.ReGrName.Size = new System.Drawing.Size(65, 12);
            this.ReGrName.TabIndex = 9;
            this.ReGrName.Text = "已有群组：";
            // 
            // GListName
            // 
            this.GListName.Location = new System.Drawing.Point(82, 14);
            this.GListName.Name = "GListName";
            this.GListName.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.GListName.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.GListName.Size = new System.Drawing.Size(117, 25);
            this.GListName.TabIndex = 8;
            this.GListName.SelectedIndexChanged += new System.EventHandler(this.GListName_SelectedIndexChanged);
            // 
            // GrName
            // 
            this.GrName.AutoSize = true;
            this.GrName.Location = new System.Drawing.Point(13, 68);
            this.GrName.Name = "GrName";
            this.GrName.Size = new System.Drawing.Size(65, 12);
            this.GrName.TabIndex = 7;
            this.GrName.Text = "群组名称：";
            this.GrName.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // AddGroupFrome
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(296, 142);
            this.Controls.Add(this.Hiden);
            this.Controls.Add(this.BtnDel);
            this.Controls.Add(this.BtnAdd);
            this.Controls.Add(this.Gname);
            this.Controls.Add(this.ReGrName);
            this.Controls.Add(this.GListName);
            this.Controls.Add(this.GrName);
            this.Name = "AddGroupFrome";
            this.Text = "常用语群组";
            ((System.ComponentModel.ISupportInitialize)(this.GListName.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

	}
}
