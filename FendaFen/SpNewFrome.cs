/*
 * Shows a modal contact form that either creates a contact or edits an existing one. NewUser opens
 * it blank, while EditUser fills the boxes from a DataRow and picks the title and mode from sid
 * before showing it. BtnSure_Click decides what happens from that state: with no row it creates a
 * contact, and with a row it saves only in mode 2. The dialog result is OK only when the
 * communication call returns true.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace FendaFen
{
    public partial class SpNewFrome : TELNERIO.BaseUI.BaseForm
    {
        public SpNewFrome()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Null means create mode. Nid holds the sid passed to EditUser: 0 gives the new title, 1
        /// view, and any other value edit.
        /// </summary>
        DataRow EditRow;
        int Nid = 0;
        #region 新建联系人
        public static DialogResult NewUser()
        {
            using (SpNewFrome SNF = new SpNewFrome())
            {
               return SNF.ShowDialog();
            }
        }

        #endregion

        #region 修改联系人
        public static DialogResult EditUser(DataRow Dr,int sid )
        {
            using (SpNewFrome SNF = new SpNewFrome())
            {
                SNF.EditRow = Dr;
                SNF.SpTitle(sid);
                SNF.Nid =sid;
                SNF.NameText.Text = SNF.EditRow["CONTACTNAME"].ToString();
                SNF.PhoneText.Text = SNF.EditRow["CONTACTPHONE"].ToString();
                SNF.EmailText.Text = SNF.EditRow["CONTACTEMAIL"].ToString();
                // ShowDialog returns once the click handler sets DialogResult, and the using block
                // then disposes the form.
                return SNF.ShowDialog();
            }
        }
        #endregion

        #region 判断窗体
        private void SpTitle(int Sid)
        {
            switch (Sid)
            {
                case 0:
                    Text="新建联系人";
                    break;
                case 1:
                    Text="查看联系人";
                    break;
                default:
                    Text="修改联系人";
                    break;
            }
        }
        #endregion

        #region 确定按钮
        private void BtnSure_Click(object sender, EventArgs e)
        {
            if (EditRow == null)
            {
                // The name is sent untrimmed, while the phone and email are trimmed.
                if (Lanbefen.SMSProtal.Communication.Communication.NewSphoneUser(TELNERIO.SystemParams.Instance.MainPhone, NameText.Text, PhoneText.Text.Trim(), EmailText.Text.Trim()))
                {
                    DialogResult = DialogResult.OK;
                }
                else
                {
                    DialogResult = DialogResult.Cancel;
                }
            }
            else
            {
                // Only sid 2 saves. View mode (1) and any other sid close with Cancel, even though
                // their title reads as edit.
                if (Nid == 2)
                {
                    if (Lanbefen.SMSProtal.Communication.Communication.EditSphone(EditRow["CONTACTID"].ToString(), EditRow["CONTACTSSIMID"].ToString(), NameText.Text.Trim(), PhoneText.Text.Trim(), EmailText.Text.Trim()))
                    {
                        DialogResult = DialogResult.OK;
                    }
                    else
                    {
                        DialogResult = DialogResult.Cancel;
                    }
                }
                else
                {
                    DialogResult = DialogResult.Cancel;
                }
               
            }
        }
        #endregion
    }
}
