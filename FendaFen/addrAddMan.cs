using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using TELNERIO.BaseUI;
using CommonLIB;

namespace FendaFen
{
    /// <summary>
    /// 联系人编辑窗口：新增或修改一个联系人，并把它保存到本地地址本 AddressBook。
    /// 保存成功后把填写的值写回调用者的数据行，结果为 OK。
    /// </summary>
    public class addrAddMan : TELNERIO.BaseUI.BaseForm
    {
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Label LbName;
        private System.Windows.Forms.Label LbPhone;
        private System.Windows.Forms.Label LbGroup;
        private System.Windows.Forms.Label LbSex;
        private System.Windows.Forms.Label LbBirthday;
        private System.Windows.Forms.Label LbCompty;
        private System.Windows.Forms.Label LbEmail;
        private System.Windows.Forms.Label LbRemark;
        private DevExpress.XtraEditors.TextEdit ClientName;
        private DevExpress.XtraEditors.TextEdit ClientPhone;
        private DevExpress.XtraEditors.ImageComboBoxEdit GroupList;
        private DevExpress.XtraEditors.ComboBoxEdit ClientSex;
        private DevExpress.XtraEditors.DateEdit ClientBirthday;
        private DevExpress.XtraEditors.TextEdit ClientCompty;
        private DevExpress.XtraEditors.TextEdit ClientEmail;
        private DevExpress.XtraEditors.MemoEdit ClientRemark;
        private DevExpress.XtraEditors.SimpleButton BtnSave;
        private DevExpress.XtraEditors.SimpleButton BtnCancel;

        /// <summary>被编辑的数据行（新增时为调用者给的新行）</summary>
        private DataRow DrEdit;
        /// <summary>true 为修改已有联系人</summary>
        private bool IsEdit;

        public addrAddMan()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 新增联系人：分组预选为 groupId（找不到时选第一项），行中已有的值（如号码）预先填入
        /// </summary>
        public static DialogResult NewMan(int groupId, ref DataRow dr, ref string isEx)
        {
            using (addrAddMan editor = new addrAddMan())
            {
                editor.DrEdit = dr;
                editor.IsEdit = false;
                editor.Text = "新增联系人";
                editor.BindGroup(groupId);
                editor.ShowRow();
                return editor.ShowDialog();
            }
        }

        /// <summary>
        /// 修改联系人：dr 为地址本中的一行（含 ClientID）
        /// </summary>
        public static DialogResult EditBill(ref DataRow dr)
        {
            using (addrAddMan editor = new addrAddMan())
            {
                editor.DrEdit = dr;
                editor.IsEdit = true;
                editor.Text = "修改联系人";
                editor.BindGroup(CommonFunctions.ToInt(dr["GroupSid"]));
                editor.ShowRow();
                return editor.ShowDialog();
            }
        }

        /// <summary>
        /// 分组列表："未命名"(0) 加上当前帐号的分组
        /// </summary>
        private void BindGroup(int groupId)
        {
            GroupList.Properties.Items.Add(new DevExpress.XtraEditors.Controls.ImageComboBoxItem("未命名", 0));
            DataSet ds = TELNERIO.ClientDB.GetDataBySQL("select GroupName,Groupid from AddressGroup where UserMobile=?", TELNERIO.SystemParams.Instance.MainPhone);
            if (ds != null && ds.Tables.Count > 0)
            {
                foreach (DataRow dr in ds.Tables[0].Rows)
                {
                    GroupList.Properties.Items.Add(new DevExpress.XtraEditors.Controls.ImageComboBoxItem(dr["GroupName"].ToString(), CommonFunctions.ToInt(dr["Groupid"])));
                }
            }
            int index = TELNERIO.My_Excel.FindIndexByValueImgcbbx(groupId, GroupList);
            GroupList.SelectedIndex = index < 0 ? 0 : index;
        }

        private string Field(string name)
        {
            return DrEdit.Table.Columns.Contains(name) ? DrEdit[name].ToString() : "";
        }

        private void ShowRow()
        {
            ClientName.Text = Field("ClientName");
            ClientPhone.Text = Field("ClientPhone");
            ClientSex.Text = Field("ClientSex") == "" ? "男" : Field("ClientSex");
            if (Field("ClientBirthday") != "")
            {
                ClientBirthday.DateTime = CommonFunctions.ToDateTime(Field("ClientBirthday"));
                ClientBirthday.Checked = ClientBirthday.DateTime != DateTime.MinValue;
            }
            else
            {
                ClientBirthday.Checked = false;
            }
            ClientCompty.Text = Field("ClientCompty");
            ClientEmail.Text = Field("ClientEmail");
            ClientRemark.Text = Field("ClientRemark");
        }

        private void BtnSave_Click(object sender, EventArgs e)
        {
            if (ClientName.Text.Trim() == "")
            {
                SMSMsgBox.ShowMessage("联系人姓名不能为空！");
                ClientName.Focus();
                return;
            }
            if (ClientPhone.Text.Trim() == "")
            {
                SMSMsgBox.ShowMessage("手机号码不能为空！");
                ClientPhone.Focus();
                return;
            }

            string name = ClientName.Text.Trim();
            string phone = ClientPhone.Text.Trim();
            int groupSid = CommonFunctions.ToInt(((DevExpress.XtraEditors.Controls.ComboBoxItem)GroupList.Properties.Items[GroupList.SelectedIndex]).Value);
            // 生日按 "yyyy-M-d" 保存（同步到网上地址本时按 '-' 拆开）
            string birthday = ClientBirthday.Checked ? ClientBirthday.DateTime.ToString("yyyy-M-d", System.Globalization.CultureInfo.InvariantCulture) : "";
            string pin = TELNERIO.My_Excel.getSpells(name);

            bool res;
            if (IsEdit)
            {
                res = TELNERIO.ClientDB.ExecuteSQL("update AddressBook set ClientName=?,ClientPhone=?,GroupSid=?,ClientSex=?,ClientBirthday=?,ClientCompty=?,ClientRemark=?,ClientEmail=?,ClinentPin=? where ClientID=? and UserMobile=?",
                    name, phone, groupSid, ClientSex.Text, birthday, ClientCompty.Text, ClientRemark.Text, ClientEmail.Text, pin, CommonFunctions.ToInt(DrEdit["ClientID"]), TELNERIO.SystemParams.Instance.MainPhone);
            }
            else
            {
                res = TELNERIO.ClientDB.ExecuteSQL("insert into AddressBook (UserMobile,ClientName,ClientPhone,GroupSid,ClientSex,ClientBirthday,ClientCompty,ClientRemark,ClientEmail,ClinentPin) values(?,?,?,?,?,?,?,?,?,?)",
                    TELNERIO.SystemParams.Instance.MainPhone, name, phone, groupSid, ClientSex.Text, birthday, ClientCompty.Text, ClientRemark.Text, ClientEmail.Text, pin);
            }
            if (!res)
            {
                SMSMsgBox.ShowError("联系人保存失败！");
                DialogResult = DialogResult.Cancel;
                return;
            }

            SetField("ClientName", name);
            SetField("ClientPhone", phone);
            SetField("GroupSid", groupSid);
            SetField("ClientSex", ClientSex.Text);
            SetField("ClientBirthday", birthday);
            SetField("ClientCompty", ClientCompty.Text);
            SetField("ClientRemark", ClientRemark.Text);
            SetField("ClientEmail", ClientEmail.Text);
            SetField("ClinentPin", pin);
            DialogResult = DialogResult.OK;
        }

        private void SetField(string name, object value)
        {
            if (DrEdit.Table.Columns.Contains(name))
            {
                DrEdit[name] = value;
            }
        }

        private void BtnCancel_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
        }

        /// <summary> 
        /// 清理所有正在使用的资源。
        /// </summary>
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
        private System.Windows.Forms.Label NewLabel(string text, int y)
        {
            System.Windows.Forms.Label label = new System.Windows.Forms.Label();
            label.AutoSize = true;
            label.Location = new System.Drawing.Point(13, y + 4);
            label.Text = text;
            this.Controls.Add(label);
            return label;
        }

        private void InitializeComponent()
        {
            this.ClientName = new DevExpress.XtraEditors.TextEdit();
            this.ClientPhone = new DevExpress.XtraEditors.TextEdit();
            this.GroupList = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.ClientSex = new DevExpress.XtraEditors.ComboBoxEdit();
            this.ClientBirthday = new DevExpress.XtraEditors.DateEdit();
            this.ClientCompty = new DevExpress.XtraEditors.TextEdit();
            this.ClientEmail = new DevExpress.XtraEditors.TextEdit();
            this.ClientRemark = new DevExpress.XtraEditors.MemoEdit();
            this.BtnSave = new DevExpress.XtraEditors.SimpleButton();
            this.BtnCancel = new DevExpress.XtraEditors.SimpleButton();
            this.SuspendLayout();
            this.LbName = NewLabel("姓　　名：", 14);
            this.LbPhone = NewLabel("手机号码：", 44);
            this.LbGroup = NewLabel("所属分组：", 74);
            this.LbSex = NewLabel("性　　别：", 104);
            this.LbBirthday = NewLabel("生　　日：", 134);
            this.LbCompty = NewLabel("公　　司：", 164);
            this.LbEmail = NewLabel("电子邮件：", 194);
            this.LbRemark = NewLabel("备　　注：", 224);
            // 
            // ClientName
            // 
            this.ClientName.Location = new System.Drawing.Point(88, 14);
            this.ClientName.Name = "ClientName";
            this.ClientName.MaxLength = 50;
            this.ClientName.Size = new System.Drawing.Size(180, 21);
            this.ClientName.TabIndex = 0;
            // 
            // ClientPhone
            // 
            this.ClientPhone.Location = new System.Drawing.Point(88, 44);
            this.ClientPhone.Name = "ClientPhone";
            this.ClientPhone.MaxLength = 20;
            this.ClientPhone.Size = new System.Drawing.Size(180, 21);
            this.ClientPhone.TabIndex = 1;
            // 
            // GroupList
            // 
            this.GroupList.Location = new System.Drawing.Point(88, 74);
            this.GroupList.Name = "GroupList";
            this.GroupList.Size = new System.Drawing.Size(180, 21);
            this.GroupList.TabIndex = 2;
            // 
            // ClientSex
            // 
            this.ClientSex.Location = new System.Drawing.Point(88, 104);
            this.ClientSex.Name = "ClientSex";
            this.ClientSex.Properties.Items.AddRange(new object[] { "男", "女" });
            this.ClientSex.Size = new System.Drawing.Size(180, 21);
            this.ClientSex.TabIndex = 3;
            // 
            // ClientBirthday
            // 
            this.ClientBirthday.Location = new System.Drawing.Point(88, 134);
            this.ClientBirthday.Name = "ClientBirthday";
            this.ClientBirthday.ShowCheckBox = true;
            this.ClientBirthday.Size = new System.Drawing.Size(180, 21);
            this.ClientBirthday.TabIndex = 4;
            // 
            // ClientCompty
            // 
            this.ClientCompty.Location = new System.Drawing.Point(88, 164);
            this.ClientCompty.Name = "ClientCompty";
            this.ClientCompty.Size = new System.Drawing.Size(180, 21);
            this.ClientCompty.TabIndex = 5;
            // 
            // ClientEmail
            // 
            this.ClientEmail.Location = new System.Drawing.Point(88, 194);
            this.ClientEmail.Name = "ClientEmail";
            this.ClientEmail.Size = new System.Drawing.Size(180, 21);
            this.ClientEmail.TabIndex = 6;
            // 
            // ClientRemark
            // 
            this.ClientRemark.Location = new System.Drawing.Point(88, 224);
            this.ClientRemark.Name = "ClientRemark";
            this.ClientRemark.Size = new System.Drawing.Size(180, 50);
            this.ClientRemark.TabIndex = 7;
            // 
            // BtnSave
            // 
            this.BtnSave.Location = new System.Drawing.Point(70, 288);
            this.BtnSave.Name = "BtnSave";
            this.BtnSave.Size = new System.Drawing.Size(75, 25);
            this.BtnSave.TabIndex = 8;
            this.BtnSave.Text = "保存";
            this.BtnSave.Click += new System.EventHandler(this.BtnSave_Click);
            // 
            // BtnCancel
            // 
            this.BtnCancel.Location = new System.Drawing.Point(160, 288);
            this.BtnCancel.Name = "BtnCancel";
            this.BtnCancel.Size = new System.Drawing.Size(75, 25);
            this.BtnCancel.TabIndex = 9;
            this.BtnCancel.Text = "取消";
            this.BtnCancel.Click += new System.EventHandler(this.BtnCancel_Click);
            // 
            // addrAddMan
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(290, 326);
            this.Controls.Add(this.ClientName);
            this.Controls.Add(this.ClientPhone);
            this.Controls.Add(this.GroupList);
            this.Controls.Add(this.ClientSex);
            this.Controls.Add(this.ClientBirthday);
            this.Controls.Add(this.ClientCompty);
            this.Controls.Add(this.ClientEmail);
            this.Controls.Add(this.ClientRemark);
            this.Controls.Add(this.BtnSave);
            this.Controls.Add(this.BtnCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "addrAddMan";
            this.Text = "联系人";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion
    }
}
