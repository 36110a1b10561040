// Stands in for DevExpress (DevExpress.XtraLayout): own code written from the callers. Each item's control is placed at the item's
// Location/Size (relative to the root group), after a caption label of TextSize width when the caption is visible.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;

namespace DevExpress.XtraLayout.Utils
{
    public struct Padding
    {
        public Padding(int all) : this(all, all, all, all) { }
        public Padding(int left, int right, int top, int bottom) { Left = left; Right = right; Top = top; Bottom = bottom; }
        public int Left { get; set; }
        public int Right { get; set; }
        public int Top { get; set; }
        public int Bottom { get; set; }
    }
}

namespace DevExpress.XtraLayout
{
    using Padding = DevExpress.XtraLayout.Utils.Padding;

    public enum TextAlignModeItem { UseParentOptions, AutoSize, CustomSize, AutoSizeInGroups }
    public enum TextLocation { Default, Top, Left, Bottom, Right }

    public class OptionsCustomizationForm
    {
        public Rectangle DesignTimeCustomizationFormPositionAndSize { get; set; }
    }

    public class BaseLayoutItem : Component, ISupportInitialize
    {
        public string Name { get; set; }
        public string Text { get; set; }
        public bool TextVisible { get; set; } = true;
        public Size TextSize { get; set; }
        public Point Location { get; set; }
        public Size Size { get; set; }
        public Padding Padding { get; set; } = new Padding(2, 2, 2, 2);
        public Padding Spacing { get; set; }
        public bool AllowHotTrack { get; set; }
        public bool Visible { get; set; } = true;
        public AppearanceObject AppearanceItemCaption { get; } = new AppearanceObject();
        public void BeginInit() { }
        public void EndInit() { }
    }

    public class EmptySpaceItem : BaseLayoutItem { }

    public class LayoutControlItem : BaseLayoutItem
    {
        public Control Control { get; set; }
        public TextAlignModeItem TextAlignMode { get; set; }
        public TextLocation TextLocation { get; set; }
        public int TextToControlDistance { get; set; } = 5;
        public Size MinSize { get; set; }
        public Size MaxSize { get; set; }
    }

    public class LayoutGroupItemCollection : Collection<BaseLayoutItem>
    {
        public void AddRange(BaseLayoutItem[] items) { foreach (var i in items) Add(i); }
    }

    public class LayoutGroup : LayoutControlItem
    {
        public LayoutGroupItemCollection Items { get; } = new LayoutGroupItemCollection();
        public bool GroupBordersVisible { get; set; } = true;
        public bool AllowBorderColorBlending { get; set; }
        public DefaultBoolean EnableIndentsWithoutBorders { get; set; }
    }

    public class LayoutControlGroup : LayoutGroup { }

    public class LayoutControl : Panel, ISupportInitialize
    {
        readonly Dictionary<BaseLayoutItem, Label> captions = new Dictionary<BaseLayoutItem, Label>();
        int initLevel;
        public LayoutControl() { AutoScroll = true; }
        public LayoutControlGroup Root { get; set; } = new LayoutControlGroup();
        public OptionsCustomizationForm OptionsCustomizationForm { get; } = new OptionsCustomizationForm();
        public DevExpress.LookAndFeel.UserLookAndFeel LookAndFeel { get; } = new DevExpress.LookAndFeel.UserLookAndFeel();
        public void BeginInit() => initLevel++;
        public void EndInit() { if (--initLevel <= 0) { initLevel = 0; Arrange(); } }

        protected override void OnLayout(LayoutEventArgs e)
        {
            base.OnLayout(e);
            if (initLevel == 0) Arrange();
        }

        static IEnumerable<LayoutControlItem> Leaves(LayoutGroup g) =>
            g.Items.OfType<LayoutControlItem>().SelectMany(i => i is LayoutGroup sub ? Leaves(sub) : new[] { i });

        // Places each item's control inside the item's rectangle, after its caption.
        public void Arrange()
        {
            if (Root == null) return;
            foreach (var item in Leaves(Root))
            {
                var c = item.Control;
                if (c == null) continue;
                if (c.Parent != this) Controls.Add(c);
                var r = new Rectangle(item.Location.X + item.Padding.Left, item.Location.Y + item.Padding.Top,
                    Math.Max(1, item.Size.Width - item.Padding.Left - item.Padding.Right), Math.Max(1, item.Size.Height - item.Padding.Top - item.Padding.Bottom));
                bool caption = item.TextVisible && !string.IsNullOrEmpty(item.Text) && item.Visible;
                captions.TryGetValue(item, out var label);
                if (caption)
                {
                    if (label == null) { label = new Label { AutoSize = false, TextAlign = ContentAlignment.MiddleLeft }; captions[item] = label; Controls.Add(label); }
                    label.Text = item.Text;
                    label.Font = item.AppearanceItemCaption.FontSet ? item.AppearanceItemCaption.Font : Font;
                    int w = item.TextAlignMode == TextAlignModeItem.CustomSize && item.TextSize.Width > 0 ? item.TextSize.Width : TextRenderer.MeasureText(item.Text, label.Font).Width + 2;
                    if (item.TextLocation == TextLocation.Top)
                    {
                        int th = Math.Max(14, label.Font.Height + 2);
                        label.Bounds = new Rectangle(r.X, r.Y, r.Width, th);
                        r = new Rectangle(r.X, r.Y + th + item.TextToControlDistance, r.Width, Math.Max(1, r.Height - th - item.TextToControlDistance));
                    }
                    else
                    {
                        label.Bounds = new Rectangle(r.X, r.Y, w, Math.Min(r.Height, Math.Max(20, c.Height)));
                        r = new Rectangle(r.X + w + item.TextToControlDistance, r.Y, Math.Max(1, r.Width - w - item.TextToControlDistance), r.Height);
                    }
                    label.Visible = true;
                }
                else if (label != null) label.Visible = false;
                c.Bounds = r;
                if (!item.Visible) c.Visible = false;
            }
        }
    }
}
