namespace FendaFen.Properties
{
    /// <summary>
    /// 程序的图片资源（Resources.resx）
    /// </summary>
    internal class Resources
    {
        private static global::System.Resources.ResourceManager resourceMan;

        internal static global::System.Resources.ResourceManager ResourceManager
        {
            get
            {
                if (resourceMan == null)
                {
                    resourceMan = new global::System.Resources.ResourceManager("FendaFen.Properties.Resources", typeof(Resources).Assembly);
                }
                return resourceMan;
            }
        }

        internal static global::System.Drawing.Bitmap bind
        {
            get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("bind"); }
        }

        internal static global::System.Drawing.Bitmap calrobexGame_icon
        {
            get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("calrobexGame_icon"); }
        }

        internal static global::System.Drawing.Bitmap dx
        {
            get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("dx"); }
        }

        internal static global::System.Drawing.Bitmap edit_password
        {
            get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("edit_password"); }
        }

        internal static global::System.Drawing.Bitmap left_icon_off
        {
            get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("left_icon_off"); }
        }

        internal static global::System.Drawing.Bitmap left_icon_on
        {
            get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("left_icon_on"); }
        }

        internal static global::System.Drawing.Bitmap newArray_icon
        {
            get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("newArray_icon"); }
        }

        internal static global::System.Drawing.Bitmap right_icon_off
        {
            get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("right_icon_off"); }
        }

        internal static global::System.Drawing.Bitmap right_icon_on
        {
            get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("right_icon_on"); }
        }

        internal static global::System.Drawing.Bitmap tianyifuyun_icon
        {
            get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("tianyifuyun_icon"); }
        }

        internal static global::System.Drawing.Bitmap weibo_icon
        {
            get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("weibo_icon"); }
        }
    }
}
