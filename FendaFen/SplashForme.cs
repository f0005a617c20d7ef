/*
 * Shows a 409 by 116 form whose only content is a background image, loaded from the form's
 * resources and centred. The constructor builds it through InitializeComponent, and Dispose
 * releases the designer container before the base form cleans up.
 */
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

namespace FendaFen
{
	/// <summary>
	/// SplashForme 的摘要说明。
	/// </summary>
	public class SplashForme : TELNERIO.BaseUI.BaseForme
	{
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components;

        #region  清除正在使用的资源。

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
        #endregion

        #region  Windows 窗体设计器生成的代码
        /// <summary>
        /// 设计器支持所需的方法 - 不要使用代码编辑器修改
        /// 此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FendaFen.SplashForme));
            this.SuspendLayout();
            // 
            // SplashForme
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6, 12);
            this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.ClientSize = new System.Drawing.Size(409, 116);
            this.Name = "SplashForme";
            this.ResumeLayout(false);

        }
        #endregion
        public SplashForme()
        {
            InitializeComponent();
        }
    }
}
