// Stands in for DevExpress (DevExpress.XtraPrinting): own code written from the callers.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Printing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraPrinting.Preview;

namespace DevExpress.XtraPrinting
{
    public enum TextAlignment
    {
        TopLeft = 0x1, TopCenter = 0x2, TopRight = 0x4,
        MiddleLeft = 0x10, MiddleCenter = 0x20, MiddleRight = 0x40,
        BottomLeft = 0x100, BottomCenter = 0x200, BottomRight = 0x400
    }

    [Flags]
    public enum BorderSide { None = 0, Left = 1, Top = 2, Right = 4, Bottom = 8, All = 15 }

    public enum BrickAlignment { None, Near, Center, Far }

    public struct PaddingInfo
    {
        public PaddingInfo(int left, int right, int top, int bottom, float dpi) { Left = left; Right = right; Top = top; Bottom = bottom; Dpi = dpi; }
        public PaddingInfo(int left, int right, int top, int bottom) : this(left, right, top, bottom, 100f) { }
        public int Left { get; set; }
        public int Right { get; set; }
        public int Top { get; set; }
        public int Bottom { get; set; }
        public float Dpi { get; set; }
    }

    // What a printable control (the grid) hands to a PrintableComponentLink: see notes/IPRINTABLE.md.
    public interface IPrintable
    {
        PrintTable GetPrintTable();
    }

    public class PrintTable
    {
        public List<PrintColumn> Columns { get; } = new List<PrintColumn>();
        public List<string[]> Rows { get; } = new List<string[]>();
        public bool ShowHeader { get; set; } = true;
        public Font Font { get; set; }
    }

    public class PrintColumn
    {
        public string Caption { get; set; }
        public int Width { get; set; } = 75;
        public StringAlignment Alignment { get; set; }
        public string[] Bands { get; set; } // captions of the bands above the column, the top band first
    }

    public class Brick
    {
        public RectangleF Rect { get; set; }
    }

    public class TextBrick : Brick
    {
        public string Text { get; set; }
    }

    // Draws into one area (marginal header or footer) of one page; "☆"/"★" become the page number/count.
    public class BrickGraphics
    {
        readonly List<DocItem> items; readonly PointF origin; readonly int page, pages;
        internal BrickGraphics(List<DocItem> items, PointF origin, int page, int pages) { this.items = items; this.origin = origin; this.page = page; this.pages = pages; }
        public Font Font { get; set; } = new Font("宋体", 9f);

        public TextBrick DrawString(string text, Color foreColor, RectangleF rect, BorderSide sides)
        {
            text = (text ?? "").Replace("☆", (page + 1).ToString()).Replace("★", pages.ToString());
            items.Add(new DocItem { Rect = new RectangleF(rect.X + origin.X, rect.Y + origin.Y, rect.Width, rect.Height), Text = text, Font = Font, ForeColor = foreColor, Borders = sides });
            return new TextBrick { Text = text, Rect = rect };
        }
    }

    public class CreateAreaEventArgs : EventArgs
    {
        public CreateAreaEventArgs(BrickGraphics graph) { Graph = graph; }
        public BrickGraphics Graph { get; }
    }

    public delegate void CreateAreaEventHandler(object sender, CreateAreaEventArgs e);

    public class PageArea
    {
        public StringCollection Content { get; } = new StringCollection();
        public Font Font { get; set; } = new Font("宋体", 9f);
        public BrickAlignment LineAlignment { get; set; } = BrickAlignment.Near;

        // Left, center and right strings drawn across the area's rectangle.
        internal void Draw(List<DocItem> page, RectangleF area, int pageIndex, int pages)
        {
            var g = new BrickGraphics(page, PointF.Empty, pageIndex, pages) { Font = Font };
            var aligns = new[] { TextAlignment.TopLeft, TextAlignment.TopCenter, TextAlignment.TopRight };
            int shift = LineAlignment == BrickAlignment.Center ? 0x10 : LineAlignment == BrickAlignment.Far ? 0x100 : 1;
            for (int i = 0; i < Content.Count && i < 3; i++)
            {
                if (string.IsNullOrEmpty(Content[i])) continue;
                g.DrawString(Content[i], Color.Black, area, BorderSide.None);
                page[page.Count - 1].Alignment = (TextAlignment)((int)aligns[i] * shift);
            }
        }
    }

    public class PageHeaderArea : PageArea { }

    public class PageFooterArea : PageArea { }

    public class PageHeaderFooter
    {
        public PageHeaderArea Header { get; } = new PageHeaderArea();
        public PageFooterArea Footer { get; } = new PageFooterArea();
    }

    public class Link : Component
    {
        public PrintingSystem PrintingSystem { get; set; }
        public object PageHeaderFooter { get; set; } = new PageHeaderFooter();
        public bool Landscape { get; set; }
        public PaperKind PaperKind { get; set; } = PaperKind.A4;
        public string PaperName { get; set; }
        public Margins Margins { get; set; } = new Margins(100, 100, 100, 100);
        public event CreateAreaEventHandler CreateMarginalHeaderArea;
        public event CreateAreaEventHandler CreateMarginalFooterArea;

        internal virtual void CreateBody(PagedDocument doc) { }

        public virtual void CreateDocument()
        {
            var doc = new PagedDocument { Landscape = Landscape, PaperKind = PaperKind, PaperName = PaperName, Margins = Margins };
            CreateBody(doc);
            if (doc.Pages.Count == 0) doc.Pages.Add(new List<DocItem>());
            var size = doc.PageSize;
            var phf = PageHeaderFooter as PageHeaderFooter;
            float width = size.Width - Margins.Left - Margins.Right;
            for (int i = 0; i < doc.Pages.Count; i++)
            {
                var page = doc.Pages[i];
                var top = new RectangleF(Margins.Left, 0, width, Margins.Top);
                var bottom = new RectangleF(Margins.Left, size.Height - Margins.Bottom, width, Margins.Bottom);
                phf?.Header.Draw(page, top, i, doc.Pages.Count);
                phf?.Footer.Draw(page, bottom, i, doc.Pages.Count);
                CreateMarginalHeaderArea?.Invoke(this, new CreateAreaEventArgs(new BrickGraphics(page, top.Location, i, doc.Pages.Count)));
                CreateMarginalFooterArea?.Invoke(this, new CreateAreaEventArgs(new BrickGraphics(page, bottom.Location, i, doc.Pages.Count)));
            }
            if (PrintingSystem != null) PrintingSystem.Document = doc;
        }
    }

    public class LinkCollection : Collection<Link>
    {
        readonly PrintingSystem owner;
        internal LinkCollection(PrintingSystem owner) { this.owner = owner; }
        protected override void InsertItem(int index, Link item) { item.PrintingSystem = owner; base.InsertItem(index, item); }
    }

    // Prints the component's table: band captions and column headers repeated on every page, rows paginated.
    public class PrintableComponentLink : Link
    {
        public PrintableComponentLink() { }
        public PrintableComponentLink(PrintingSystem ps) { PrintingSystem = ps; }
        public IPrintable Component { get; set; }

        internal override void CreateBody(PagedDocument doc)
        {
            var t = Component?.GetPrintTable();
            if (t == null || t.Columns.Count == 0) return;
            var size = doc.PageSize;
            float left = Margins.Left, top = Margins.Top, bottom = size.Height - Margins.Bottom, width = size.Width - Margins.Left - Margins.Right;
            var font = t.Font ?? new Font("宋体", 9f);
            float total = t.Columns.Sum(c => Math.Max(c.Width, 1));
            // columns narrowed to the page take their text along (a screen pixel is 1/0.96 of a hundredth of an inch)
            if (width / total * 0.96f < 1) font = new Font(font.FontFamily, font.Size * width / total * 0.96f, font.Style, font.Unit);
            float rowH = font.SizeInPoints * 100f / 72f * 1.3f + 6f;
            var xs = new float[t.Columns.Count + 1];
            xs[0] = left;
            for (int i = 0; i < t.Columns.Count; i++) xs[i + 1] = xs[i] + Math.Max(t.Columns[i].Width, 1) * width / total;
            int levels = t.Columns.Max(c => c.Bands?.Length ?? 0);
            string Band(int i, int level) => (t.Columns[i].Bands?.Length ?? 0) > level ? string.Join("\n", t.Columns[i].Bands.Take(level + 1)) : null;
            TextAlignment Align(StringAlignment a) => a == StringAlignment.Center ? TextAlignment.MiddleCenter : a == StringAlignment.Far ? TextAlignment.MiddleRight : TextAlignment.MiddleLeft;
            DocItem Cell(float x1, float x2, float y, float h, string text, TextAlignment a, bool head) =>
                new DocItem { Rect = new RectangleF(x1, y, x2 - x1, h), Text = text, Font = head ? new Font(font, FontStyle.Bold) : font, Alignment = a, Borders = BorderSide.All, Padding = new PaddingInfo(3, 3, 0, 0), BackColor = head ? Color.Gainsboro : Color.Empty };

            List<DocItem> page = null;
            float y = 0;
            void NewPage()
            {
                page = new List<DocItem>(); doc.Pages.Add(page); y = top;
                if (!t.ShowHeader && levels == 0) return;
                float h = rowH * (levels + (t.ShowHeader ? 1 : 0));
                for (int i = 0; i < t.Columns.Count; i++)
                {
                    var c = t.Columns[i];
                    int depth = c.Bands?.Length ?? 0;
                    if (depth == 0) { page.Add(Cell(xs[i], xs[i + 1], y, h, c.Caption, TextAlignment.MiddleCenter, true)); continue; }
                    // each band once, over its columns; a band without child bands reaches down to the column captions
                    for (int l = 0; l < depth; l++)
                    {
                        if (i > 0 && Band(i - 1, l) == Band(i, l)) continue;
                        int j = i;
                        while (j + 1 < t.Columns.Count && Band(j + 1, l) == Band(i, l)) j++;
                        page.Add(Cell(xs[i], xs[j + 1], y + l * rowH, l == depth - 1 ? (levels - l) * rowH : rowH, c.Bands[l], TextAlignment.MiddleCenter, true));
                    }
                    if (t.ShowHeader) page.Add(Cell(xs[i], xs[i + 1], y + levels * rowH, rowH, c.Caption, TextAlignment.MiddleCenter, true));
                }
                y += h;
            }
            NewPage();
            bool empty = true;
            foreach (var row in t.Rows)
            {
                if (y + rowH > bottom && !empty) { NewPage(); empty = true; }
                for (int i = 0; i < t.Columns.Count; i++)
                    page.Add(Cell(xs[i], xs[i + 1], y, rowH, i < row.Length ? row[i] : "", Align(t.Columns[i].Alignment), false));
                y += rowH; empty = false;
            }
        }
    }

    public class PrintingSystem : Component
    {
        public PrintingSystem() { Links = new LinkCollection(this); }
        public LinkCollection Links { get; }
        public bool ShowPrintStatusDialog { get; set; } = true;
        public bool ShowMarginsWarning { get; set; } = true;
        internal PagedDocument Document { get; set; }

        PrintPreviewFormEx preview;
        public PrintPreviewFormEx PreviewFormEx
        {
            get
            {
                if (Document == null && Links.Count > 0) Links[0].CreateDocument();
                if (preview == null || preview.IsDisposed) preview = new PrintPreviewFormEx();
                preview.Document = Document ?? new PagedDocument();
                return preview;
            }
        }

        public void Print()
        {
            if (Document == null && Links.Count > 0) Links[0].CreateDocument();
            Document?.Print(ShowPrintStatusDialog);
        }
    }

    public class XlsExportOptions
    {
        public string SheetName { get; set; } = "Sheet";
    }

    public class XlsExportOptionsEx : XlsExportOptions
    {
        public DevExpress.Export.ExportType ExportType { get; set; }
    }
}

namespace DevExpress.XtraPrinting.Preview
{
    // Shows the laid-out pages one at a time (drawn by the stand-in itself, so no printer is needed) with Print.
    public class PrintPreviewFormEx : Form
    {
        readonly Panel view = new Panel { Dock = DockStyle.Fill, BackColor = Color.DimGray };
        readonly ToolStripLabel info = new ToolStripLabel();
        PagedDocument document;
        Bitmap image;
        int index;

        public PrintPreviewFormEx()
        {
            Text = "打印预览";
            Size = new Size(900, 750);
            StartPosition = FormStartPosition.CenterScreen;
            var bar = new ToolStrip();
            bar.Items.Add("打印(&P)", null, (s, e) => PrintWithDialog());
            bar.Items.Add("上一页", null, (s, e) => ShowPage(index - 1));
            bar.Items.Add("下一页", null, (s, e) => ShowPage(index + 1));
            bar.Items.Add(info);
            bar.Items.Add("关闭(&C)", null, (s, e) => Close());
            typeof(Panel).GetProperty("DoubleBuffered", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).SetValue(view, true);
            view.Paint += PaintPage;
            view.Resize += (s, e) => view.Invalidate();
            Controls.Add(view);
            Controls.Add(bar);
        }

        internal PagedDocument Document { get => document; set { document = value; ShowPage(0); } }
        internal int PageIndex => index;

        void ShowPage(int i)
        {
            if (document == null || document.Pages.Count == 0) return;
            index = Math.Max(0, Math.Min(i, document.Pages.Count - 1));
            image?.Dispose();
            image = document.RenderPage(index);
            info.Text = $"{index + 1} / {document.Pages.Count}";
            view.Invalidate();
        }

        void PaintPage(object sender, PaintEventArgs e)
        {
            if (image == null) return;
            float k = Math.Min((view.ClientSize.Width - 20f) / image.Width, (view.ClientSize.Height - 20f) / image.Height);
            if (k <= 0) return;
            int w = (int)(image.Width * k), h = (int)(image.Height * k);
            e.Graphics.DrawImage(image, new Rectangle((view.ClientSize.Width - w) / 2, 10, w, h));
        }

        void PrintWithDialog()
        {
            if (document == null) return;
            var pd = document.CreatePrintDocument();
            using (var dlg = new PrintDialog { Document = pd, UseEXDialog = true })
                if (dlg.ShowDialog(this) == DialogResult.OK) pd.Print();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing) image?.Dispose();
            base.Dispose(disposing);
        }
    }
}

namespace DevExpress.Export
{
    public enum ExportType { Default, DataAware, WYSIWYG }
}

namespace DevExpress.XtraPrintingLinks
{
    internal static class PrintingLinksNamespace { }
}
