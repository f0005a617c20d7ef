namespace FendaFen
{
    partial class SpNewFrome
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.BtnSure = new DevExpress.XtraEditors.SimpleButton();
            this.EmailText = new DevExpress.XtraEditors.TextEdit();
            this.PhoneText = new DevExpress.XtraEditors.TextEdit();
            this.NameText = new DevExpress.XtraEditors.TextEdit();
            this.SpEmail = new System.Windows.Forms.Label();
            this.SpPhone = new System.Windows.Forms.Label();
            this.SpName = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.EmailText.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PhoneText.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.NameText.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // BtnSure
            // 
            this.BtnSure.Appearance.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.BtnSure.Appearance.Options.UseFont = true;
            this.BtnSure.Location = new System.Drawing.Point(96, 109);
            this.BtnSure.Name = "BtnSure";
            this.BtnSure.Size = new System.Drawing.Size(80, 30);
            this.BtnSure.TabIndex = 13;
            this.BtnSure.Text = "确定(&S)";
            this.BtnSure.Click += new System.EventHandler(this.BtnSure_Click);
            // 
            // EmailText
            // 
            this.EmailText.Location = new System.Drawing.Point(82, 78);
            this.EmailText.Name = "EmailText";
            this.EmailText.Size = new System.Drawing.Size(148, 21);
            this.EmailText.TabIndex = 12;
            // 
            // PhoneText
            // 
            this.PhoneText.Location = new System.Drawing.Point(82, 44);
            this.PhoneText.Name = "PhoneText";
            this.PhoneText.Size = new System.Drawing.Size(148, 21);
            this.PhoneText.TabIndex = 11;
            // 
            // NameText
            // 
            this.NameText.Location = new System.Drawing.Point(82, 11);
            this.NameText.Name = "NameText";
            this.NameText.Size = new System.Drawing.Size(148, 21);
            this.NameText.TabIndex = 10;
            // 
            // SpEmail
            // 
            this.SpEmail.AutoSize = true;
            this.SpEmail.Location = new System.Drawing.Point(32, 84);
            this.SpEmail.Name = "SpEmail";
            this.SpEmail.Size = new System.Drawing.Size(47, 12);
            this.SpEmail.TabIndex = 9;
            this.SpEmail.Text = "Email：";
            // 
            // SpPhone
            // 
            this.SpPhone.AutoSize = true;
            this.SpPhone.Location = new System.Drawing.Point(14, 49);
            this.SpPhone.Name = "SpPhone";
            this.SpPhone.Size = new System.Drawing.Size(65, 12);
            this.SpPhone.TabIndex = 8;
            this.SpPhone.Text = "联系方式：";
            // 
            // SpName
            // 
            this.SpName.AutoSize = true;
            this.SpName.Location = new System.Drawing.Point(32, 16);
            this.SpName.Name = "SpName";
            this.SpName.Size = new System.Drawing.Size(47, 12);
            this.SpName.TabIndex = 7;
            this.SpName.Text = "姓 名：";
            // 
            // SpNewFrome
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(284, 150);
            this.Controls.Add(this.BtnSure);
            this.Controls.Add(this.EmailText);
            this.Controls.Add(this.PhoneText);
            this.Controls.Add(this.NameText);
            this.Controls.Add(this.SpEmail);
            this.Controls.Add(this.SpPhone);
            this.Controls.Add(this.SpName);
            this.Name = "SpNewFrome";
            this.Text = "新建联系人";
            ((System.ComponentModel.ISupportInitialize)(this.EmailText.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PhoneText.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.NameText.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private DevExpress.XtraEditors.SimpleButton BtnSure;
        private DevExpress.XtraEditors.TextEdit EmailText;
        private DevExpress.XtraEditors.TextEdit PhoneText;
        private DevExpress.XtraEditors.TextEdit NameText;
        private System.Windows.Forms.Label SpEmail;
        private System.Windows.Forms.Label SpPhone;
        private System.Windows.Forms.Label SpName;
    }
}
