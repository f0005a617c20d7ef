using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Text;
using System.Windows.Forms;
using CommonLIB;
using TELNERIO;

namespace FendaFen
{
    /// <summary>
    /// 导入常用语：把 .txt 文件（每行一条）或 .xlsx 文件（第一列）中的常用语导入本地常用语群组
    /// </summary>
    public class ImComFrome : TELNERIO.BaseUI.BaseForm
    {
        /// <summary>导出文件的标题（CommNote 导出时写在第一行），导入时跳过</summary>
        private const string Title = "常用语内容";

        private int GroupId;
        private System.Windows.Forms.Label LbFile;
        private System.Windows.Forms.TextBox EdtFile;
        private DevExpress.XtraEditors.SimpleButton BtnBrowse;
        private System.Windows.Forms.Label LbHint;
        private DevExpress.XtraEditors.SimpleButton BtnImport;

        public ImComFrome()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 导入常用语到本地群组 groupId；-3 表示没有选中本地群组，提示后不导入。导入了常用语时返回 OK
        /// </summary>
        public static DialogResult DoImport(int groupId)
        {
            if (groupId == -3)
            {
                SMSMsgBox.ShowMessage("请先选择您自己建立的常用语群组,再导入常用语...");
                return DialogResult.Cancel;
            }
            using (ImComFrome dlg = new ImComFrome())
            {
                dlg.GroupId = groupId;
                return dlg.ShowDialog();
            }
        }

        private void BtnBrowse_Click(object sender, EventArgs e)
        {
            OpenFileDialog open = new OpenFileDialog();
            open.Filter = "Txt Files (*.txt)|*.txt|Excel2007|*.xlsx";
            if (open.ShowDialog() == DialogResult.OK)
            {
                EdtFile.Text = open.FileName;
            }
        }

        private void BtnImport_Click(object sender, EventArgs e)
        {
            string fileName = EdtFile.Text.Trim();
            if (!File.Exists(fileName))
            {
                SMSMsgBox.ShowWarning("常用语文件不存在！");
                return;
            }

            List<string> phrases = ReadPhrases(fileName);
            if (phrases == null)
            {
                return;
            }
            if (phrases.Count == 0)
            {
                SMSMsgBox.ShowWarning("文件中没有可导入的常用语！");
                return;
            }

            int succ = 0;
            foreach (string content in phrases)
            {
                if (ClientDB.ExecuteSQL("insert into CommonNoteBook (CommNoteId,Owner,Content,AddTime) values(?,?,?,?)",
                    GroupId, SystemParams.Instance.MainPhone, content, DateTime.Now.ToString()))
                {
                    succ++;
                }
            }
            SMSMsgBox.ShowMessage("恭喜你成功导入：" + succ + "条常用语!");
            DialogResult = DialogResult.OK;
        }

        /// <summary>文件中的常用语：.xlsx 取第一列，其它按文本每行一条；空行和标题跳过。读 Excel 出错时为 null</summary>
        private static List<string> ReadPhrases(string fileName)
        {
            List<string> lines = new List<string>();
            if (Path.GetExtension(fileName).ToLower() == ".xlsx")
            {
                DataSet ds = My_Excel.LoadDataFormExcel(fileName, TELNERIO.Excel.Excel2007);
                if (ds == null)
                {
                    return null;
                }
                foreach (DataRow dr in ds.Tables[0].Rows)
                {
                    lines.Add(dr[0].ToString());
                }
            }
            else
            {
                using (StreamReader reader = new StreamReader(fileName, Encoding.Default))
                {
                    string line;
                    while ((line = reader.ReadLine()) != null)
                    {
                        lines.Add(line);
                    }
                }
            }

            List<string> phrases = new List<string>();
            foreach (string line in lines)
            {
                string content = line.Trim();
                if (content == "" || (phrases.Count == 0 && content == Title))
                {
                    continue;
                }
                phrases.Add(content);
            }
            return phrases;
        }

        private void InitializeComponent()
        {
            this.LbFile = new System.Windows.Forms.Label();
            this.EdtFile = new System.Windows.Forms.TextBox();
            this.BtnBrowse = new DevExpress.XtraEditors.SimpleButton();
            this.LbHint = new System.Windows.Forms.Label();
            this.BtnImport = new DevExpress.XtraEditors.SimpleButton();
            this.SuspendLayout();
            // 
            // LbFile
            // 
            this.LbFile.AutoSize = true;
            this.LbFile.Location = new System.Drawing.Point(13, 21);
            this.LbFile.Name = "LbFile";
            this.LbFile.Size = new System.Drawing.Size(77, 12);
            this.LbFile.Text = "常用语文件：";
            // 
            // EdtFile
            // 
            this.EdtFile.Location = new System.Drawing.Point(92, 17);
            this.EdtFile.Name = "EdtFile";
            this.EdtFile.Size = new System.Drawing.Size(200, 21);
            this.EdtFile.TabIndex = 0;
            // 
            // BtnBrowse
            // 
            this.BtnBrowse.Location = new System.Drawing.Point(300, 15);
            this.BtnBrowse.Name = "BtnBrowse";
            this.BtnBrowse.Size = new System.Drawing.Size(75, 25);
            this.BtnBrowse.TabIndex = 1;
            this.BtnBrowse.Text = "浏览(&B)";
            this.BtnBrowse.Click += new System.EventHandler(this.BtnBrowse_Click);
            // 
            // LbHint
            // 
            this.LbHint.AutoSize = true;
            this.LbHint.ForeColor = System.Drawing.Color.RoyalBlue;
            this.LbHint.Location = new System.Drawing.Point(13, 55);
            this.LbHint.Name = "LbHint";
            this.LbHint.Text = "TXT文件每行一条常用语，Excel文件取第一列。";
            // 
            // BtnImport
            // 
            this.BtnImport.Location = new System.Drawing.Point(150, 85);
            this.BtnImport.Name = "BtnImport";
            this.BtnImport.Size = new System.Drawing.Size(75, 25);
            this.BtnImport.TabIndex = 2;
            this.BtnImport.Text = "导入(&I)";
            this.BtnImport.Click += new System.EventHandler(this.BtnImport_Click);
            // 
            // ImComFrome
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(388, 122);
            this.Controls.Add(this.LbFile);
            this.Controls.Add(this.EdtFile);
            this.Controls.Add(this.BtnBrowse);
            this.Controls.Add(this.LbHint);
            this.Controls.Add(this.BtnImport);
            this.Name = "ImComFrome";
            this.Text = "导入常用语";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
