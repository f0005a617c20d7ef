/*
 * A modal dialog that creates or edits one phrase row in CommonNoteBook, filed under a group from
 * CommonNoteGroup that belongs to the current main phone. The static entry points set DrEdit, call
 * InitUI and then DiaTitle, and show the dialog; the caller gets Iden back through the out
 * parameter. Choosing a group stores its value in Grid, which SaveData places into an insert or an
 * update. A successful save sets DialogResult to OK, which closes the dialog.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data;
using CommonLIB;

namespace FendaFen
{
	/// <summary>
	/// EditCommForme 的摘要说明。
	/// </summary>
	public class EditCommForme : TELNERIO.BaseUI.BaseForm
	{
		/// <summary>
		/// Null means a new phrase; otherwise the row being edited, which must have CommNoteId,
		/// Content and ID columns.
		/// </summary>
		DataRow DrEdit;
		/// <summary>
		/// Selected group id as text, starting empty; it goes into the SQL unquoted.
		/// </summary>
		String Grid=string.Empty;
		/// <summary>
		/// Stays 0 unless a group was created from this dialog, then 1; callers read it after the
		/// dialog closes.
		/// </summary>
		int Iden;
		private LinkLabel NewGroup;
		private Label SenLength;
		private Label label2;
		private Label label1;
		private DevExpress.XtraEditors.ImageComboBoxEdit NoteGroup;
		private DevExpress.XtraEditors.SimpleButton BtnSure;
		private DevExpress.XtraEditors.MemoEdit NoteComText;
		/// <summary>
		/// 必需的设计器变量。
		/// </summary>
		private System.ComponentModel.Container components = null;
		/// <summary>
		/// 构造函数
		/// </summary>
		public EditCommForme()
		{
			//
			// Windows 窗体设计器支持所必需的
			//
			InitializeComponent();
		}

		/// <summary>
		/// 清理所有正在使用的资源。
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Windows 窗体设计器生成的代码
		/// <summary>
		/// 设计器支持所需的方法 - 不要使用代码编辑器修改
		/// 此方法的内容。
		/// </summary>
		private void InitializeComponent()
		{
			this.NewGroup = new System.Windows.Forms.LinkLabel();
			this.SenLength = new System.Windows.Forms.Label();
			this.label2 = new System.Windows.Forms.Label();
			this.label1 = new System.Windows.Forms.Label();
			this.NoteGroup = new DevExpress.XtraEditors.ImageComboBoxEdit();
			this.BtnSure = new DevExpress.XtraEditors.SimpleButton();
			this.NoteComText = new DevExpress.XtraEditors.MemoEdit();
			((System.ComponentModel.ISupportInitialize)(this.NoteGroup.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.NoteComText.Properties)).BeginInit();
			this.SuspendLayout();
			// 
			// NewGroup
			// 
			this.NewGroup.AutoSize = true;
			this.NewGroup.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.NewGroup.LinkBehavior = System.Windows.Forms.LinkBehavior.NeverUnderline;
			this.NewGroup.Location = new System.Drawing.Point(182, 26);
			this.NewGroup.Name = "NewGroup";
			this.NewGroup.Size = new System.Drawing.Size(53, 12);
			this.NewGroup.TabIndex = 13;
			this.NewGroup.TabStop = true;
			this.NewGroup.Text = "新建群组";
			this.NewGroup.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.NewGroup_LinkClicked);
			// 
			// SenLength
			// 
			this.SenLength.AutoSize = true;
			this.SenLength.ForeColor = System.Drawing.Color.RoyalBlue;
			this.SenLength.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.SenLength.Location = new System.Drawing.Point(75, 50);
			this.SenLength.Name = "SenLength";
			this.SenLength.Size = new System.Drawing.Size(0, 12);
			this.SenLength.TabIndex = 12;
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.label2.Location = new System.Drawing.Point(4, 90);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(65, 12);
			this.label2.TabIndex = 9;
			this.label2.Text = "短信内容：";
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Location = new System.Drawing.Point(7, 22);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(65, 12);
			this.label1.TabIndex = 8;
			this.label1.Text = "所属群组：";
			// 
			// NoteGroup
			// 
			this.NoteGroup.Location = new System.Drawing.Point(76, 18);
			this.NoteGroup.Name = "NoteGroup";
			this.NoteGroup.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
				new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.NoteGroup.Size = new System.Drawing.Size(100, 25);
			this.NoteGroup.TabIndex = 7;
			this.NoteGroup.SelectedIndexChanged += new System.EventHandler(this.NoteGroup_SelectedIndexChanged);
			// 
			// BtnSure
			// 
			this.BtnSure.Appearance.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.BtnSure.Appearance.Options.UseFont = true;
			this.BtnSure.Location = new System.Drawing.Point(141, 136);
			this.BtnSure.Name = "BtnSure";
			this.BtnSure.Size = new System.Drawing.Size(75, 25);
			this.BtnSure.TabIndex = 11;
			this.BtnSure.Text = "确定(&O)";
			this.BtnSure.ToolTip = "确定";
			this.BtnSure.Click += new System.EventHandler(this.BtnSure_Click);
			// 
			// NoteComText
			// 
			this.NoteComText.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
			this.NoteComText.Location = new System.Drawing.Point(75, 67);
			this.NoteComText.Name = "NoteComText";
			this.NoteComText.Properties.Appearance.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.NoteComText.Properties.Appearance.Options.UseFont = true;
			this.NoteComText.Size = new System.Drawing.Size(247, 61);
			this.NoteComText.TabIndex = 10;
			this.NoteComText.EditValueChanged += new System.EventHandler(this.NoteComText_EditValueChanged);
			// 
			// EditCommForme
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
			this.BackColor = System.Drawing.Color.White;
			this.ClientSize = new System.Drawing.Size(329, 167);
			this.Controls.Add(this.BtnSure);
			this.Controls.Add(this.NewGroup);
			this.Controls.Add(this.SenLength);
			this.Controls.Add(this.NoteComText);
			this.Controls.Add(this.label2);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.NoteGroup);
			this.Name = "EditCommForme";
			((System.ComponentModel.ISupportInitialize)(this.NoteGroup.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.NoteComText.Properties)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion

		/// <summary>
		/// 显示常用语对话框
		/// </summary>
		/// <returns></returns>
		public static DialogResult NewBill()
		{
			int i=0;
			// The out value is thrown away here.
			return EditBill(null, out i);
		}
		/// <summary>
		/// 编辑常用语
		/// </summary>
		/// <param name="Dr"></param>
		/// <returns></returns>
		public static DialogResult EditBill(DataRow Dr, out int Ide)
		{
			using(EditCommForme dlg = new EditCommForme() )
			{
				dlg.DrEdit = Dr;
				// Groups must be loaded and a selection made before the dialog is shown, since
				// SaveData relies on Grid.
				dlg.InitUI();
				dlg.DiaTitle();
				DialogResult ret=dlg.ShowDialog();
				Ide=dlg.Iden;
				return ret;
			}
		}
		/// <summary>
		/// 编辑常用语
		/// </summary>
		/// <param name="GroupID"></param>
		/// <returns></returns>
		public static DialogResult EditBill(int GroupID, out int Identy)
		{
			using(EditCommForme dlg = new EditCommForme() )
			{
				dlg.DrEdit = null;
				dlg.InitUI();
				dlg.DiaTitle();
				// Replaces InitUI's default selection; if GroupID matches no item (-1), the first
				// item is chosen when the list has any.
				dlg.NoteGroup.SelectedIndex=TELNERIO.My_Excel.FindIndexByValueImgcbbx(GroupID, dlg.NoteGroup);
				if (dlg.NoteGroup.SelectedIndex == -1)
				{
					if ( dlg.NoteGroup.Properties.Items.Count>0)
					{
						dlg.NoteGroup.SelectedIndex = 0;
					}
				}
				DialogResult ret=dlg.ShowDialog();
				Identy = dlg.Iden;
				return ret;
			}
		}
		/// <summary>
		/// 标题
		/// </summary>
		private void DiaTitle()
		{
			if (DrEdit==null)
			{
				this.Text="新建常用语";
			}
			else
			{
				this.Text="编辑常用语";
			}
		}
		/// <summary>
		/// 初始化界面
		/// </summary>
		private void InitUI()
		{
			LoadGroup();
			if(DrEdit == null)
			{
				NoteComText.Text="";
				if ( NoteGroup.Properties.Items.Count>0)
				{
					NoteGroup.SelectedIndex = 0;
				}
				return;
			}
			// Grid takes the row's group id before the lookup; the selection handler may then
			// overwrite it with the matched item's value.
			Grid=DrEdit["CommNoteId"].ToString();
			NoteGroup.SelectedIndex=TELNERIO.My_Excel.FindIndexByValueImgcbbx(Convert.ToInt32(Grid), NoteGroup);
			NoteComText.Text=DrEdit["Content"].ToString();
		}
		private void SaveData()
		{
			try
			{
				// Text is checked first, then the group; each failure shows a message and returns
				// without setting DialogResult, so the dialog stays open.
				if (NoteComText.Text.Trim()!="")
				{
					if (NoteGroup.SelectedIndex!=-1)
					{
						if (DrEdit == null)
						{
							// AddTime is DateTime.Now in the current culture's text format,
							// wrapped in quotes.
							string sql="insert into CommonNoteBook (CommNoteId,Owner,Content,AddTime) values(" 
								+ Grid +","
								+ CommonFunctions.QuotedStr(TELNERIO.SystemParams.Instance.MainPhone) + ","
								+ CommonFunctions.QuotedStr(NoteComText.Text) + ",'"
								+ System.DateTime.Now.ToString() +"')";
							TELNERIO.ClientDB.ExecuteSQL(sql);
						}
						else
						{
							// The update is limited to the main phone's own row with this ID.
							string sql=string.Format("update CommonNoteBook set Content={0},CommNoteId={1} where Owner={2} and ID="+DrEdit["ID"].ToString()+"", 
								CommonFunctions.QuotedStr(NoteComText.Text),Grid,CommonFunctions.QuotedStr(TELNERIO.SystemParams.Instance.MainPhone));
							TELNERIO.ClientDB.ExecuteSQL(sql);
						}
					}
					else
					{
						SMSMsgBox.ShowMessage("您还没新建群组...");
						return;
					}
				}
				else
				{
					SMSMsgBox.ShowMessage("常用语内容不能为空...");
					return;
				}				
			}
			catch(Exception ex)
			{
				// Any failure shows the full exception text and leaves the dialog open.
				SMSMsgBox.ShowError(ex.ToString());
				return;
			}
			// Setting DialogResult on a modal form closes it.
			this.DialogResult=DialogResult.OK;
		}

		private void BtnExit_Click(object sender, System.EventArgs e)
		{
			this.DialogResult=DialogResult.Cancel;
		}
		
		/// <summary>
		/// 加载群组名称
		/// </summary>
		private void LoadGroup()
		{
			NoteGroup.Properties.Items.Clear();
			// Items show GroupName and carry Noteid as their value, which the selection handler
			// copies into Grid.
			DataSet ds= TELNERIO.ClientDB.GetDataBySQL("select GroupName,Noteid from  CommonNoteGroup where Owner=" + CommonFunctions.QuotedStr(TELNERIO.SystemParams.Instance.MainPhone));
			// With no groups the combo stays empty, so SaveData reports that there is no group.
			if (ds == null || ds.Tables.Count == 0||ds.Tables[0].Rows.Count == 0)
			{
				return ;
			}
            foreach (DataRow dr in ds.Tables[0].Rows) 
            {
				NoteGroup.Properties.Items.Add(new DevExpress.XtraEditors.Controls.ImageComboBoxItem(dr["GroupName"].ToString(), dr["Noteid"]));
            }

		}

		private void BtnSure_Click(object sender, System.EventArgs e)
		{
			SaveData();
		}
		private void NoteGroup_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			int SelectedIndex=NoteGroup.SelectedIndex;
			// A cleared selection falls back to the first item's value, so Grid keeps a group
			// while items exist.
			if (SelectedIndex == -1)
			{
				// An emptied list has no group to take.
				if (NoteGroup.Properties.Items.Count == 0)
				{
					return;
				}
				SelectedIndex = 0;
			}
			Grid = NoteGroup.Properties.Items[SelectedIndex].Value.ToString();
		}

		private void NoteComText_EditValueChanged(object sender, System.EventArgs e)
		{
			// Counts trimmed characters, so "  hi " shows 2.
			SenLength.Text=string.Format("常用语内容({0}字)", NoteComText.Text.Trim().Length);
		}

		private void NoteComText_KeyDown(object sender, KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Return)
			{
				// Return runs the same save path as the confirm button.
				BtnSure_Click(null, null);
			}
		}

		private void NewGroup_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			if (AddGroupFrome.NewGroup()== DialogResult.OK)
			{
				// The reload brings in the new group, but item 0 is selected rather than the new
				// one.
				LoadGroup();
				if ( NoteGroup.Properties.Items.Count>0)
				{
					NoteGroup.SelectedIndex = 0;
				}
				// Tells the caller a group was created.
				Iden=1;
			}
		}
	}
}
