namespace FendaFen
{
    partial class Login
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Login));
            this.LoginGp = new DevExpress.XtraEditors.GroupControl();
            this.LoginBtn = new System.Windows.Forms.Label();
            this.LoginPassTxt = new DevExpress.XtraEditors.TextEdit();
            this.LoginPhoneTxt = new DevExpress.XtraEditors.ComboBoxEdit();
            this.BtnRegister = new System.Windows.Forms.LinkLabel();
            this.ChangeLable = new System.Windows.Forms.LinkLabel();
            this.LoginRememberCard = new System.Windows.Forms.CheckBox();
            ((System.ComponentModel.ISupportInitialize)(this.LoginGp)).BeginInit();
            this.LoginGp.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.LoginPassTxt.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LoginPhoneTxt.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // LoginGp
            // 
            this.LoginGp.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.LoginGp.Appearance.Options.UseBackColor = true;
            this.LoginGp.BackgroundImage = FendaFen.Properties.Resources.dx;
            this.LoginGp.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.LoginGp.Controls.Add(this.LoginBtn);
            this.LoginGp.Controls.Add(this.LoginPassTxt);
            this.LoginGp.Controls.Add(this.LoginPhoneTxt);
            this.LoginGp.Controls.Add(this.BtnRegister);
            this.LoginGp.Controls.Add(this.ChangeLable);
            this.LoginGp.Controls.Add(this.LoginRememberCard);
            this.LoginGp.Location = new System.Drawing.Point(0, -2);
            this.LoginGp.Name = "LoginGp";
            this.LoginGp.ShowCaption = false;
            this.LoginGp.Size = new System.Drawing.Size(326, 206);
            this.LoginGp.TabIndex = 14;
            // 
            // LoginBtn
            // 
            this.LoginBtn.Cursor = System.Windows.Forms.Cursors.Hand;
            this.LoginBtn.Image = ((System.Drawing.Image)(resources.GetObject("LoginBtn.Image")));
            this.LoginBtn.Location = new System.Drawing.Point(118, 172);
            this.LoginBtn.Name = "LoginBtn";
            this.LoginBtn.Size = new System.Drawing.Size(78, 28);
            this.LoginBtn.TabIndex = 3;
            this.LoginBtn.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.LoginBtn.Click += new System.EventHandler(this.LoginBtn_Click);
            // 
            // LoginPassTxt
            // 
            this.LoginPassTxt.Location = new System.Drawing.Point(91, 106);
            this.LoginPassTxt.Name = "LoginPassTxt";
            this.LoginPassTxt.Properties.AppearanceFocused.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LoginPassTxt.Properties.AppearanceFocused.Options.UseFont = true;
            this.LoginPassTxt.Properties.PasswordChar = '*';
            this.LoginPassTxt.Size = new System.Drawing.Size(135, 21);
            this.LoginPassTxt.TabIndex = 12;
            this.LoginPassTxt.KeyDown += new System.Windows.Forms.KeyEventHandler(this.LoginPassTxt_KeyDown);
            // 
            // LoginPhoneTxt
            // 
            this.LoginPhoneTxt.Location = new System.Drawing.Point(91, 72);
            this.LoginPhoneTxt.Name = "LoginPhoneTxt";
            this.LoginPhoneTxt.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.LoginPhoneTxt.Size = new System.Drawing.Size(136, 25);
            this.LoginPhoneTxt.TabIndex = 11;
            this.LoginPhoneTxt.SelectedIndexChanged += new System.EventHandler(this.LoginPhoneTxt_SelectedIndexChanged);
            // 
            // BtnRegister
            // 
            this.BtnRegister.AutoSize = true;
            this.BtnRegister.Font = new System.Drawing.Font("宋体", 9F);
            this.BtnRegister.LinkBehavior = System.Windows.Forms.LinkBehavior.NeverUnderline;
            this.BtnRegister.LinkColor = System.Drawing.Color.FromArgb(15, 136, 255);
            this.BtnRegister.Location = new System.Drawing.Point(232, 79);
            this.BtnRegister.Name = "BtnRegister";
            this.BtnRegister.Size = new System.Drawing.Size(53, 12);
            this.BtnRegister.TabIndex = 13;
            this.BtnRegister.TabStop = true;
            this.BtnRegister.Text = "注册用户";
            this.BtnRegister.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.BtnRegister_LinkClicked);
            // 
            // ChangeLable
            // 
            this.ChangeLable.AutoSize = true;
            this.ChangeLable.Font = new System.Drawing.Font("宋体", 9F);
            this.ChangeLable.LinkBehavior = System.Windows.Forms.LinkBehavior.NeverUnderline;
            this.ChangeLable.LinkColor = System.Drawing.Color.FromArgb(15, 136, 255);
            this.ChangeLable.Location = new System.Drawing.Point(232, 111);
            this.ChangeLable.Name = "ChangeLable";
            this.ChangeLable.Size = new System.Drawing.Size(53, 12);
            this.ChangeLable.TabIndex = 4;
            this.ChangeLable.TabStop = true;
            this.ChangeLable.Text = "获取密码";
            this.ChangeLable.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.ChangeLable_LinkClicked);
            // 
            // LoginRememberCard
            // 
            this.LoginRememberCard.AutoSize = true;
            this.LoginRememberCard.ForeColor = System.Drawing.Color.FromArgb(118, 118, 118, 118);
            this.LoginRememberCard.Location = new System.Drawing.Point(92, 140);
            this.LoginRememberCard.Name = "LoginRememberCard";
            this.LoginRememberCard.Size = new System.Drawing.Size(108, 16);
            this.LoginRememberCard.TabIndex = 3;
            this.LoginRememberCard.Text = "记住账号和密码";
            this.LoginRememberCard.UseVisualStyleBackColor = true;
            this.LoginRememberCard.KeyDown += new System.Windows.Forms.KeyEventHandler(this.LoginRememberCard_KeyDown);
            // 
            // Login
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(323, 204);
            this.Controls.Add(this.LoginGp);
            this.Name = "Login";
            this.Text = "登录";
            this.Shown += new System.EventHandler(this.Login_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.LoginGp)).EndInit();
            this.LoginGp.ResumeLayout(false);
            this.LoginGp.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.LoginPassTxt.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LoginPhoneTxt.Properties)).EndInit();
            this.ResumeLayout(false);
        }

        private DevExpress.XtraEditors.GroupControl LoginGp;
        private System.Windows.Forms.Label LoginBtn;
        private DevExpress.XtraEditors.TextEdit LoginPassTxt;
        private DevExpress.XtraEditors.ComboBoxEdit LoginPhoneTxt;
        private System.Windows.Forms.LinkLabel BtnRegister;
        private System.Windows.Forms.LinkLabel ChangeLable;
        private System.Windows.Forms.CheckBox LoginRememberCard;
    }
}
