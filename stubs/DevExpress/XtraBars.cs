// Stand-in for the DevExpress WinForms controls (not available here): the DevExpress.XtraBars
// right-click menus the forms use. A PopupMenu is a ContextMenuStrip filled from its links each
// time it opens; choosing an entry raises the BarItem's ItemClick.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils.Menu;

namespace DevExpress.XtraBars
{
    public class BarManager : Component, ISupportInitialize, IDXMenuManager
    {
        public List<BarDockControl> DockControls { get; } = new List<BarDockControl>();

        public List<BarItem> Items { get; } = new List<BarItem>();

        public Control Form { get; set; }

        public int MaxItemId { get; set; }

        /// <summary>Shows the menu when the control is right-clicked.</summary>
        public void SetPopupContextMenu(Control control, PopupMenu menu)
        {
            control.ContextMenuStrip = menu == null ? null : menu.Strip;
        }

        void ISupportInitialize.BeginInit() { }

        void ISupportInitialize.EndInit() { }
    }

    /// <summary>The docking area of a bar; the forms have no bars, so it stays empty.</summary>
    public class BarDockControl : Control
    {
    }

    public class BarItem : Component
    {
        public string Caption { get; set; } = "";

        public int Id { get; set; }

        public string Name { get; set; }

        public event ItemClickEventHandler ItemClick;

        internal void PerformClick() { ItemClick?.Invoke(this, new ItemClickEventArgs(this)); }
    }

    public class BarButtonItem : BarItem
    {
    }

    public delegate void ItemClickEventHandler(object sender, ItemClickEventArgs e);

    public class ItemClickEventArgs : EventArgs
    {
        public ItemClickEventArgs(BarItem item) { Item = item; }

        public BarItem Item { get; }
    }

    /// <summary>An entry of a PopupMenu; BeginGroup puts a separator before it.</summary>
    public class LinkPersistInfo
    {
        public LinkPersistInfo(BarItem item) : this(item, false) { }

        public LinkPersistInfo(BarItem item, bool beginGroup)
        {
            Item = item;
            BeginGroup = beginGroup;
        }

        public BarItem Item { get; }

        public bool BeginGroup { get; }
    }

    public class PopupMenu : Component, ISupportInitialize
    {
        private ContextMenuStrip strip;

        public List<LinkPersistInfo> LinksPersistInfo { get; } = new List<LinkPersistInfo>();

        public BarManager Manager { get; set; }

        public string Name { get; set; }

        internal ContextMenuStrip Strip
        {
            get
            {
                if (strip == null)
                {
                    strip = new ContextMenuStrip();
                    strip.Opening += (sender, e) => { Fill(); e.Cancel = strip.Items.Count == 0; };
                }
                return strip;
            }
        }

        /// <summary>Shows the menu at a point on the screen.</summary>
        public void ShowPopup(Point point)
        {
            Strip.Show(point);
        }

        private void Fill()
        {
            strip.Items.Clear();
            foreach (LinkPersistInfo link in LinksPersistInfo)
            {
                BarItem item = link.Item;
                if (link.BeginGroup && strip.Items.Count > 0) strip.Items.Add(new ToolStripSeparator());
                strip.Items.Add(new ToolStripMenuItem(item.Caption, null, (sender, e) => item.PerformClick()));
            }
        }

        void ISupportInitialize.BeginInit() { }

        void ISupportInitialize.EndInit() { }
    }
}
