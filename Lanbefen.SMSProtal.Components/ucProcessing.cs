/*
 * A WinForms overlay that shows a loading message, plus an optional DevExpress progress bar and
 * cancel button. ShowProcess sets the text, shows or hides the bar and button, sets the bar's
 * range and position, then reveals the control, optionally centers it in its parent and lays out
 * the bar and button. The cancel button only raises the UserCancel flag, and callers must poll it.
 * The flag stays true until a caller sets it back. CloseProcess hides the control, and OnResize
 * repeats the bar and button layout.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Lanbefen.SMSProtal.Components
{
	/// <summary>
	/// 显示进度的控件
	/// </summary>
	public class ucProcessing : System.Windows.Forms.UserControl
	{
		#region 控件定义
		/// <summary>
		/// 控件初始化必须的引用
		/// </summary>
		private System.ComponentModel.IContainer components;

		private ucDataLoading uclProcess;
	    private DevExpress.XtraEditors.ProgressBarControl psBar;
		private DevExpress.XtraEditors.SimpleButton btnCancel;
		#endregion
		
		/// <summary>
		/// 清理使用过的资源
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}
		
		#region InitializeComponent
		/// <summary>
		/// 控件初始化
		/// </summary>
		private void InitializeComponent()
		{
            this.psBar = new DevExpress.XtraEditors.ProgressBarControl();
            this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
            this.uclProcess = new ucDataLoading();
            ((System.ComponentModel.ISupportInitialize)(this.psBar.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // psBar
            // 
            this.psBar.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.psBar.EditValue = 50;
            this.psBar.Location = new System.Drawing.Point(80, 72);
            this.psBar.Name = "psBar";
            this.psBar.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Office2003;
            this.psBar.Size = new System.Drawing.Size(335, 18);
            this.psBar.TabIndex = 1;
            this.psBar.TabStop = false;
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.btnCancel.Appearance.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnCancel.Appearance.Options.UseFont = true;
            this.btnCancel.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.btnCancel.Location = new System.Drawing.Point(417, 71);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(65, 20);
            this.btnCancel.TabIndex = 31;
            this.btnCancel.Text = "取消";
            this.btnCancel.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Hand;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // uclProcess
            // 
            this.uclProcess.BackColor = System.Drawing.Color.White;
            this.uclProcess.BorderColor = System.Drawing.Color.FromArgb(255, 128, 0);
            this.uclProcess.ChangeTime = 1000;
            this.uclProcess.Dock = System.Windows.Forms.DockStyle.Fill;
            this.uclProcess.Location = new System.Drawing.Point(0, 0);
            this.uclProcess.Name = "uclProcess";
            this.uclProcess.Size = new System.Drawing.Size(495, 100);
            this.uclProcess.TabIndex = 0;
            this.uclProcess.Text = "正在...请稍后...";
            this.uclProcess.Visible = false;
            // 
            // ucProcessing
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.psBar);
            this.Controls.Add(this.uclProcess);
            this.Name = "ucProcessing";
            this.Size = new System.Drawing.Size(495, 100);
            ((System.ComponentModel.ISupportInitialize)(this.psBar.Properties)).EndInit();
            this.ResumeLayout(false);

		}
		#endregion

		#region 构造函数
		/// <summary>
		/// 处理进度的控件
		/// </summary>
		public ucProcessing()
		{
			// 该调用是 Windows.Forms 窗体设计器所必需的。
			InitializeComponent();
			// The designer leaves the loading indicator hidden, so it is made visible here, while
			// the whole control stays hidden until ShowProcess is called.
			uclProcess.Visible = true;
			this.Visible = false;
		}
		#endregion

		#region 私有变量
		private bool _userCancel;
		#endregion

		#region 属性
		/// <summary>
		/// 用户操作取消
		/// </summary>
		public bool UserCancel
		{
			get { return _userCancel; }
			set { _userCancel = value; }
		}
		#endregion

		#region 方法
		/// <summary>
		/// 显示进度信息
		/// </summary>
		/// <param name="content">要显示文本</param>
		/// <param name="process">进度</param>
		/// <param name="showProcess">是否显示进度条</param>
		/// <param name="showCancel">是否显示取消按钮</param>
		/// <param name="maxValue">最大进度</param>
		/// <param name="center">是否父窗体居中</param>
		public void ShowProcess(string content, int process, bool showProcess, bool showCancel, int maxValue, bool center)
		{
			uclProcess.ShowLoading(content);
			btnCancel.Visible = showCancel;
            if (showCancel)
            {
                btnCancel.BringToFront();
            }
            
            psBar.Visible = showProcess;
            if (showProcess)
            {
                psBar.BringToFront();
            }

            if (showProcess)
            {
                // A maxValue of zero or less keeps the previous Maximum, which is what the
                // two-argument overload relies on.
                if (maxValue > 0)
                {
                    psBar.Properties.Maximum = maxValue;
                }
				psBar.Position = process;
			}
			Visible = true;
			BringToFront();
			if(Parent != null){
				// Centering uses the parent's client area and runs only when a parent exists.
				if(center){
					ParentCenter(Parent);
				}
			}
			AdjustBarAndBtn();
			Update();
		}

		private void AdjustBarAndBtn()
		{
			psBar.Left = 80;
			// The bar keeps an 80-pixel margin on each side. At a width of 495, the bar spans 80
			// to 415, its width is 335, and the button's Left is 80 + 335 + 4 = 419.
			psBar.Width = Width - psBar.Left * 2;
			btnCancel.Left = psBar.Width + psBar.Left + 4;
		}

		private void ParentCenter(Control P)
		{
			// Uses integer division, and the offset goes negative when the control is larger than
			// the parent's client area.
			Left = (P.ClientSize.Width - Width) / 2;
			Top = (P.ClientSize.Height - Height) / 2;
		}

		/// <summary>
		/// 显示进度信息
		/// </summary>
		/// <param name="content">显示的内容</param>
		/// <param name="process">进度信息</param>
		public void ShowProcess(string content, int process)
		{
			// Always shows both the bar and the cancel button, keeps the current maximum, and
			// centers the control.
			ShowProcess(content, process, true, true, 0,true);
		}

		/// <summary>
		/// 关闭进度信息
		/// </summary>
		public void CloseProcess()
		{
			Visible = false;
		}
		#endregion
		#region 事件
		private void btnCancel_Click(object sender, System.EventArgs e)
		{
			UserCancel = true;
		}

		/// <summary>
		/// 响应大小变化
		/// </summary>
		/// <param name="e"></param>
		protected override void OnResize(EventArgs e)
		{
			base.OnResize (e);
			// Keeps the bar and button fitted to the new width.
			AdjustBarAndBtn();
		}
		#endregion
	}
}
