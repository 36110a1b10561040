// Stands in for DevExpress (DevExpress.XtraReports.UI): own code written from the callers.
// A report is laid out into pages (margin bands and page header on every page, the detail band once per
// data row, the report footer at the end) and printed or previewed through System.Drawing.Printing.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Imaging;
using System.Drawing.Printing;
using System.IO;
using System.Linq;
using DevExpress.Utils;
using DevExpress.XtraPrinting;
using DevExpress.XtraPrinting.Preview;
using DevExpress.XtraReports.Parameters;

namespace DevExpress.XtraReports.UI
{
    public class StylePriority
    {
        public bool UseFont { get; set; } = true;
        public bool UseTextAlignment { get; set; } = true;
        public bool UseBorders { get; set; } = true;
        public bool UseBorderColor { get; set; } = true;
    }

    public class PrintOnPageEventArgs : EventArgs
    {
        public PrintOnPageEventArgs(int pageIndex, int pageCount) { PageIndex = pageIndex; PageCount = pageCount; }
        public int PageIndex { get; }
        public int PageCount { get; }
    }

    public delegate void PrintOnPageEventHandler(object sender, PrintOnPageEventArgs e);

    public class XRBinding
    {
        public XRBinding(Parameter parameter, string propertyName, string formatString) { Parameter = parameter; PropertyName = propertyName; FormatString = formatString; }
        public XRBinding(string propertyName, object dataSource, string dataMember) : this(propertyName, dataSource, dataMember, "") { }
        public XRBinding(string propertyName, object dataSource, string dataMember, string formatString)
        { PropertyName = propertyName; DataSource = dataSource; DataMember = dataMember; FormatString = formatString; }

        public string PropertyName { get; }
        public object DataSource { get; }
        public string DataMember { get; }
        public string FormatString { get; }
        public Parameter Parameter { get; }

        internal string Evaluate(object row)
        {
            object v;
            if (Parameter != null) v = Parameter.Value;
            else
            {
                var src = DataSource != null ? DataRows.Of(DataSource).FirstOrDefault() : row;
                v = DataRows.Field(src, DataMember);
                if (v == null && DataMember != null && DataMember.Contains('.')) v = DataRows.Field(src, DataMember.Substring(DataMember.LastIndexOf('.') + 1));
            }
            if (string.IsNullOrEmpty(FormatString) || v == null || v is DBNull) return DataRows.Text(v);
            try { return string.Format(FormatString, v); } catch (FormatException) { return DataRows.Text(v); }
        }
    }

    public class XRBindingCollection : Collection<XRBinding>
    {
        public void AddRange(XRBinding[] items) { foreach (var b in items) Add(b); }
    }

    public class XRControlCollection : Collection<XRControl>
    {
        readonly XRControl owner;
        internal XRControlCollection(XRControl owner) { this.owner = owner; }
        public void AddRange(XRControl[] items) { foreach (var c in items) Add(c); }
        protected override void InsertItem(int index, XRControl item) { item.Parent = owner; base.InsertItem(index, item); }
    }

    internal class RenderContext
    {
        public object Row;
        public int PageIndex, PageCount;
    }

    internal class Block
    {
        public List<DocItem> Items = new List<DocItem>();
        public float Height;
    }

    public class XRControl : Component
    {
        static readonly Font defaultFont = new Font("宋体", 9.75f);
        Font font; TextAlignment? alignment; BorderSide? borders; Color? borderColor;

        public XRControl() { Controls = new XRControlCollection(this); }
        public string Name { get; set; }
        public virtual string Text { get; set; } = "";
        public XRControl Parent { get; internal set; }
        public bool Visible { get; set; } = true;
        public Font Font { get => font ?? Parent?.Font ?? defaultFont; set => font = value; }
        public Color ForeColor { get; set; } = Color.Black;
        public Color BackColor { get; set; } = Color.Transparent;
        public TextAlignment TextAlignment { get => alignment ?? Parent?.TextAlignment ?? TextAlignment.TopLeft; set => alignment = value; }
        public BorderSide Borders { get => borders ?? Parent?.Borders ?? BorderSide.None; set => borders = value; }
        public Color BorderColor { get => borderColor ?? Parent?.BorderColor ?? Color.Black; set => borderColor = value; }
        public PaddingInfo Padding { get; set; }
        public PointFloat LocationFloat { get; set; }
        public SizeF SizeF { get; set; }
        public float HeightF { get => SizeF.Height; set => SizeF = new SizeF(SizeF.Width, value); }
        public float WidthF { get => SizeF.Width; set => SizeF = new SizeF(value, SizeF.Height); }
        public Point Location { get => new Point((int)LocationFloat.X, (int)LocationFloat.Y); set => LocationFloat = new PointFloat(value.X, value.Y); }
        public Size Size { get => Size.Round(SizeF); set => SizeF = value; }
        public StylePriority StylePriority { get; } = new StylePriority();
        public XRBindingCollection DataBindings { get; } = new XRBindingCollection();
        public XRControlCollection Controls { get; }
        public event PrintOnPageEventHandler PrintOnPage;

        // Adds the control's boxes at (x, y) for the current row and page; returns the height it takes.
        internal virtual float Render(List<DocItem> items, float x, float y, RenderContext ctx)
        {
            foreach (var b in DataBindings) if (b.PropertyName == "Text") Text = b.Evaluate(ctx.Row);
            PrintOnPage?.Invoke(this, new PrintOnPageEventArgs(ctx.PageIndex, ctx.PageCount));
            items.Add(new DocItem
            {
                Rect = new RectangleF(x, y, SizeF.Width, SizeF.Height), Text = Text, Font = Font, ForeColor = ForeColor, BackColor = BackColor,
                Alignment = TextAlignment, Borders = Borders, BorderColor = BorderColor, Padding = Padding
            });
            return Math.Max(SizeF.Height, RenderChildren(items, x, y, ctx));
        }

        // Lays the children out top-down; a child that grows (a subreport) pushes the ones below it.
        internal float RenderChildren(List<DocItem> items, float x, float y, RenderContext ctx)
        {
            float shift = 0, bottom = 0;
            foreach (var c in Controls.Where(c => c.Visible).OrderBy(c => c.LocationFloat.Y).ToList())
            {
                float h = c.Render(items, x + c.LocationFloat.X, y + c.LocationFloat.Y + shift, ctx);
                bottom = Math.Max(bottom, c.LocationFloat.Y + shift + h);
                if (h > c.SizeF.Height) shift += h - c.SizeF.Height;
            }
            return bottom;
        }
    }

    public class XRLabel : XRControl { }

    public class XRTableCell : XRLabel
    {
        public double Weight { get; set; } = 1;
    }

    public class XRTableCellCollection : Collection<XRTableCell>
    {
        readonly XRControl owner;
        internal XRTableCellCollection(XRControl owner) { this.owner = owner; }
        public void AddRange(XRTableCell[] items) { foreach (var c in items) Add(c); }
        protected override void InsertItem(int index, XRTableCell item) { item.Parent = owner; base.InsertItem(index, item); }
    }

    public class XRTableRow : XRControl
    {
        public XRTableRow() { Cells = new XRTableCellCollection(this); }
        public XRTableCellCollection Cells { get; }
        public double Weight { get; set; } = 1;
    }

    public class XRTableRowCollection : Collection<XRTableRow>
    {
        readonly XRControl owner;
        internal XRTableRowCollection(XRControl owner) { this.owner = owner; }
        public void AddRange(XRTableRow[] items) { foreach (var r in items) Add(r); }
        protected override void InsertItem(int index, XRTableRow item) { item.Parent = owner; base.InsertItem(index, item); }
    }

    // Rows share the table's height and cells the row's width by their weights.
    public class XRTable : XRControl, ISupportInitialize
    {
        public XRTable() { Rows = new XRTableRowCollection(this); }
        public XRTableRowCollection Rows { get; }
        public void BeginInit() { }
        public void EndInit() { }

        internal override float Render(List<DocItem> items, float x, float y, RenderContext ctx)
        {
            double rowWeights = Rows.Sum(r => r.Weight);
            float ry = y;
            foreach (var row in Rows)
            {
                float rh = rowWeights > 0 ? (float)(SizeF.Height * row.Weight / rowWeights) : SizeF.Height / Rows.Count;
                double cellWeights = row.Cells.Sum(c => c.Weight);
                float cx = x;
                foreach (var cell in row.Cells)
                {
                    float cw = cellWeights > 0 ? (float)(SizeF.Width * cell.Weight / cellWeights) : SizeF.Width / row.Cells.Count;
                    cell.SizeF = new SizeF(cw, rh);
                    cell.Render(items, cx, ry, ctx);
                    cx += cw;
                }
                ry += rh;
            }
            return SizeF.Height;
        }
    }

    public class XRSubreport : XRControl
    {
        public XtraReport ReportSource { get; set; }

        internal override float Render(List<DocItem> items, float x, float y, RenderContext ctx)
        {
            if (ReportSource == null) return SizeF.Height;
            float h = 0;
            foreach (var b in ReportSource.BodyBlocks(new RenderContext { PageIndex = ctx.PageIndex, PageCount = ctx.PageCount }))
            {
                items.AddRange(b.Items.Select(i => i.Offset(x, y + h)));
                h += b.Height;
            }
            return h;
        }
    }

    public class Band : XRControl
    {
        public bool KeepTogether { get; set; }

        internal Block Block(RenderContext ctx)
        {
            var b = new Block();
            b.Height = Math.Max(SizeF.Height, RenderChildren(b.Items, 0, 0, ctx));
            if (KeepTogether) foreach (var i in b.Items) i.Keep = b;
            return b;
        }
    }

    public class DetailBand : Band { }
    public class PageHeaderBand : Band { }
    public class ReportFooterBand : Band { }
    public class TopMarginBand : Band { }
    public class BottomMarginBand : Band { }

    public class BandCollection : Collection<Band>
    {
        readonly XRControl owner;
        internal BandCollection(XRControl owner) { this.owner = owner; }
        public void AddRange(Band[] items) { foreach (var b in items) Add(b); }
        protected override void InsertItem(int index, Band item) { item.Parent = owner; base.InsertItem(index, item); }
    }

    public class XtraReportBase : Band
    {
        public object DataSource { get; set; }
    }

    public class XtraReport : XtraReportBase, ISupportInitialize
    {
        PagedDocument document;

        public XtraReport() { Bands = new BandCollection(this); }
        public BandCollection Bands { get; }
        public ParameterCollection Parameters { get; } = new ParameterCollection();
        public bool Landscape { get; set; }
        public PaperKind PaperKind { get; set; } = PaperKind.A4;
        public string PaperName { get; set; }
        public Margins Margins { get; set; } = new Margins(100, 100, 100, 100);
        public int PageWidth { get; set; } = 827;
        public int PageHeight { get; set; } = 1169;
        public string Version { get; set; }
        public PrintingSystem PrintingSystem { get; } = new PrintingSystem();
        public void BeginInit() { }
        public void EndInit() { }

        T Band<T>() where T : Band => Bands.OfType<T>().FirstOrDefault(b => b.Visible);

        // The detail band once per data row (once when there is no data source), then the report footer.
        internal IEnumerable<Block> BodyBlocks(RenderContext ctx)
        {
            var detail = Band<DetailBand>();
            if (detail != null)
            {
                var rows = DataRows.Of(DataSource);
                foreach (var row in rows ?? new List<object> { null })
                {
                    ctx.Row = row;
                    yield return detail.Block(ctx);
                }
            }
            ctx.Row = null;
            var footer = Band<ReportFooterBand>();
            if (footer != null) yield return footer.Block(ctx);
        }

        public void CreateDocument()
        {
            var doc = new PagedDocument { Landscape = Landscape, PaperKind = PaperKind, PaperName = PaperName, Margins = Margins };
            if (PaperKind == PaperKind.Custom) doc.CustomSize = new Size(PageWidth, PageHeight);
            var size = doc.PageSize;
            float left = Margins.Left, top = Margins.Top, bottom = size.Height - Margins.Bottom;
            var ctx = new RenderContext();
            List<DocItem> page = null;
            float y = 0;
            bool body = false;

            void Add(Block b, float by) => page.AddRange(b.Items.Select(i => i.Offset(left, by)));
            void NewPage()
            {
                page = new List<DocItem>(); doc.Pages.Add(page); y = top; body = false;
                ctx.PageIndex = doc.Pages.Count - 1;
                var header = Band<PageHeaderBand>();
                if (header == null) return;
                var saved = ctx.Row; ctx.Row = null;
                var b = header.Block(ctx); Add(b, y); y += b.Height;
                ctx.Row = saved;
            }
            void Place(Block b)
            {
                while (y + b.Height > bottom + 0.5f)
                {
                    if (body) { NewPage(); continue; }
                    // an item fits with all of its kept-together band (e.g. a subreport's voucher), unless that band alone is too tall
                    float avail = bottom - y;
                    var low = b.Items.Where(i => i.Keep != null).GroupBy(i => i.Keep).ToDictionary(g => g.Key, g => g.Max(i => i.Rect.Bottom));
                    var fit = b.Items.Where(i => (i.Keep == null ? i.Rect.Bottom : low[i.Keep]) <= avail + 0.5f).ToList();
                    if (fit.Count == 0) fit = b.Items.Where(i => i.Rect.Bottom <= avail + 0.5f).ToList();
                    var rest = b.Items.Except(fit).ToList();
                    if (fit.Count == 0 || rest.Count == 0) break;
                    float cut = rest.Min(i => i.Rect.Top);
                    Add(new Block { Items = fit }, y);
                    b = new Block { Items = rest.Select(i => i.Offset(0, -cut)).ToList(), Height = b.Height - cut };
                    NewPage();
                }
                Add(b, y); y += b.Height; body = true;
            }

            NewPage();
            foreach (var b in BodyBlocks(ctx)) Place(b);
            ctx.PageCount = doc.Pages.Count;
            for (int i = 0; i < doc.Pages.Count; i++)
            {
                page = doc.Pages[i]; ctx.PageIndex = i;
                var tm = Band<TopMarginBand>();
                if (tm != null) Add(tm.Block(ctx), 0);
                var bm = Band<BottomMarginBand>();
                if (bm != null) Add(bm.Block(ctx), bottom);
            }
            document = doc;
        }

        public void Print()
        {
            if (document == null) CreateDocument();
            document.Print(PrintingSystem.ShowPrintStatusDialog);
        }

        // All pages one below the other in one PNG image, one pixel per hundredth of an inch.
        public void ExportToImage(Stream stream)
        {
            if (document == null) CreateDocument();
            var size = document.PageSize;
            using (var bmp = new Bitmap((int)size.Width, (int)size.Height * Math.Max(document.Pages.Count, 1)))
            {
                bmp.SetResolution(100, 100);
                using (var g = Graphics.FromImage(bmp))
                {
                    g.Clear(Color.White);
                    for (int i = 0; i < document.Pages.Count; i++)
                        using (var page = document.RenderPage(i)) g.DrawImageUnscaled(page, 0, i * (int)size.Height);
                }
                bmp.Save(stream, ImageFormat.Png);
            }
        }

        public void ShowPreviewDialog()
        {
            if (document == null) CreateDocument();
            using (var f = new PrintPreviewFormEx { Document = document }) f.ShowDialog();
        }

        internal void ShowPreview()
        {
            if (document == null) CreateDocument();
            new PrintPreviewFormEx { Document = document }.Show();
        }
    }

    public class ReportPrintTool
    {
        public ReportPrintTool(XtraReport report) { Report = report; }
        public XtraReport Report { get; }
        public void Print() => Report.Print();
        public void ShowPreview() => Report.ShowPreview();
    }
}
