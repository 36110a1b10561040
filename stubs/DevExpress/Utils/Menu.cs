// Stands in for DevExpress (DevExpress.Utils.Menu): own code written from the callers.
using System;
using System.Collections.ObjectModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.Utils.Menu
{
    public class DXMenuItem
    {
        public DXMenuItem() { }
        public DXMenuItem(string caption) { Caption = caption; }
        public DXMenuItem(string caption, EventHandler click) : this(caption) { if (click != null) Click += click; }
        public string Caption { get; set; }
        public bool Enabled { get; set; } = true;
        public bool Visible { get; set; } = true;
        public object Tag { get; set; }
        public event EventHandler Click;
        internal void GenerateClickEvent() => Click?.Invoke(this, EventArgs.Empty);

        internal virtual ToolStripItem ToToolStrip()
        {
            var t = new ToolStripMenuItem(Caption) { Enabled = Enabled, Visible = Visible };
            t.Click += (s, e) => GenerateClickEvent();
            return t;
        }
    }

    public class DXMenuItemCollection : Collection<DXMenuItem> { }

    public class DXSubMenuItem : DXMenuItem
    {
        public DXSubMenuItem() { }
        public DXSubMenuItem(string caption) : base(caption) { }
        public DXMenuItemCollection Items { get; } = new DXMenuItemCollection();

        internal override ToolStripItem ToToolStrip()
        {
            var t = new ToolStripMenuItem(Caption) { Enabled = Enabled, Visible = Visible };
            foreach (var i in Items) t.DropDownItems.Add(i.ToToolStrip());
            return t;
        }
    }

    // Shown as a ContextMenuStrip built from the items; a click runs the item's handler with the DXMenuItem as sender.
    public class DXPopupMenu : DXSubMenuItem
    {
        public ContextMenuStrip ToContextMenuStrip()
        {
            var m = new ContextMenuStrip();
            foreach (var i in Items) m.Items.Add(i.ToToolStrip());
            return m;
        }
    }
}
