// Stands in for DevExpress (XtraPrinting document model): own code written from the callers.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Drawing.Printing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;

namespace DevExpress.XtraPrinting
{
    // One text box laid out on a page, in hundredths of an inch from the page's top-left corner.
    internal class DocItem
    {
        public RectangleF Rect;
        public string Text;
        public Font Font;
        public Color ForeColor = Color.Black, BackColor = Color.Empty, BorderColor = Color.Black;
        public TextAlignment Alignment = TextAlignment.TopLeft;
        public BorderSide Borders;
        public PaddingInfo Padding;
        public object Keep;   // the block of a KeepTogether band: its items go to a page together

        public DocItem Offset(float dx, float dy) { var c = (DocItem)MemberwiseClone(); c.Rect.Offset(dx, dy); return c; }

        public void Draw(Graphics g, bool noClip = false)
        {
            if (BackColor.A > 0) using (var b = new SolidBrush(BackColor)) g.FillRectangle(b, Rect);
            if (!string.IsNullOrEmpty(Text))
            {
                var r = new RectangleF(Rect.X + Padding.Left, Rect.Y + Padding.Top, Rect.Width - Padding.Left - Padding.Right, Rect.Height - Padding.Top - Padding.Bottom);
                using (var sf = Format(Alignment)) using (var b = new SolidBrush(ForeColor))
                {
                    if (noClip) sf.FormatFlags |= StringFormatFlags.NoClip;
                    g.DrawString(Text, Font ?? SystemFonts.DefaultFont, b, r, sf);
                }
            }
            if (Borders == BorderSide.None) return;
            using (var p = new Pen(BorderColor))
            {
                if ((Borders & BorderSide.Left) != 0) g.DrawLine(p, Rect.Left, Rect.Top, Rect.Left, Rect.Bottom);
                if ((Borders & BorderSide.Top) != 0) g.DrawLine(p, Rect.Left, Rect.Top, Rect.Right, Rect.Top);
                if ((Borders & BorderSide.Right) != 0) g.DrawLine(p, Rect.Right, Rect.Top, Rect.Right, Rect.Bottom);
                if ((Borders & BorderSide.Bottom) != 0) g.DrawLine(p, Rect.Left, Rect.Bottom, Rect.Right, Rect.Bottom);
            }
        }

        internal static StringFormat Format(TextAlignment a)
        {
            int v = (int)a;
            return new StringFormat
            {
                Alignment = (v & 0x111) != 0 ? StringAlignment.Near : (v & 0x222) != 0 ? StringAlignment.Center : StringAlignment.Far,
                LineAlignment = v < 0x10 ? StringAlignment.Near : v < 0x100 ? StringAlignment.Center : StringAlignment.Far
            };
        }
    }

    // A laid-out document: pages of text boxes, printed or previewed through System.Drawing.Printing.
    internal class PagedDocument
    {
        public List<List<DocItem>> Pages = new List<List<DocItem>>();
        public bool Landscape;
        public PaperKind PaperKind = PaperKind.A4;
        public string PaperName;
        public Margins Margins = new Margins(100, 100, 100, 100);
        public Size CustomSize;

        // Portrait size of the paper in hundredths of an inch.
        public Size PaperSize
        {
            get
            {
                if (CustomSize.Width > 0 && CustomSize.Height > 0) return CustomSize;
                switch (PaperKind)
                {
                    case PaperKind.A3: return new Size(1169, 1654);
                    case PaperKind.A5: return new Size(583, 827);
                    case PaperKind.B5: return new Size(717, 1012);
                    case PaperKind.Letter: return new Size(850, 1100);
                    case PaperKind.Legal: return new Size(850, 1400);
                    default:
                        try
                        {
                            foreach (System.Drawing.Printing.PaperSize p in new PrinterSettings().PaperSizes)
                                if ((PaperKind != PaperKind.Custom && p.Kind == PaperKind) || (PaperName != null && p.PaperName == PaperName))
                                    return new Size(p.Width, p.Height);
                        }
                        catch (Exception) { }
                        return new Size(827, 1169);
                }
            }
        }

        public SizeF PageSize
        {
            get { var s = PaperSize; int w = Math.Min(s.Width, s.Height), h = Math.Max(s.Width, s.Height); return Landscape ? new SizeF(h, w) : new SizeF(w, h); }
        }

        public PrintDocument CreatePrintDocument(bool statusDialog = true)
        {
            var doc = new PrintDocument();
            if (!statusDialog) doc.PrintController = new StandardPrintController();
            try
            {
                var s = PaperSize;
                System.Drawing.Printing.PaperSize paper = null;
                foreach (System.Drawing.Printing.PaperSize p in doc.PrinterSettings.PaperSizes)
                    if ((PaperKind != PaperKind.Custom && p.Kind == PaperKind) || (PaperName != null && p.PaperName == PaperName)) { paper = p; break; }
                doc.DefaultPageSettings.PaperSize = paper ?? new System.Drawing.Printing.PaperSize(PaperName ?? PaperKind.ToString(), Math.Min(s.Width, s.Height), Math.Max(s.Width, s.Height));
                // Mono draws a landscape job on landscape-shaped PostScript pages and yet asks CUPS for landscape=True, which turns every
                // page by 90 degrees; the PostScript's own page size undoes that only where the size changes, on page 1. Landscape-shaped
                // paper instead (not Landscape) leaves CUPS nothing to turn.
                if (Landscape && Type.GetType("Mono.Runtime") != null) doc.DefaultPageSettings.PaperSize = new System.Drawing.Printing.PaperSize(doc.DefaultPageSettings.PaperSize.PaperName, Math.Max(s.Width, s.Height), Math.Min(s.Width, s.Height));
                else doc.DefaultPageSettings.Landscape = Landscape;
                doc.DefaultPageSettings.Margins = Margins;
            }
            catch (Exception) { }
            int index = 0;
            doc.BeginPrint += (s, e) => index = 0;
            doc.PrintPage += (s, e) =>
            {
                // Mono's printer graphics draws text at hundredths of an inch as points (lines in its page unit), and loses text clipped
                // to a rectangle: both are drawn in points scaled by 0.72. It keeps one Graphics for all pages, so each page restores it.
                bool mono = !doc.PrintController.IsPreview && Type.GetType("Mono.Runtime") != null;
                var state = e.Graphics.Save();
                if (mono) { e.Graphics.PageUnit = GraphicsUnit.Point; e.Graphics.ScaleTransform(0.72f, 0.72f); }
                if (!doc.PrintController.IsPreview) e.Graphics.TranslateTransform(-e.PageSettings.HardMarginX, -e.PageSettings.HardMarginY);
                if (index < Pages.Count) foreach (var item in Pages[index]) item.Draw(e.Graphics, mono);
                e.Graphics.Restore(state);
                index++;
                e.HasMorePages = index < Pages.Count;
            };
            return doc;
        }

        // One page as an image, one pixel per hundredth of an inch.
        public Bitmap RenderPage(int index)
        {
            var size = PageSize;
            var bmp = new Bitmap((int)size.Width, (int)size.Height);
            bmp.SetResolution(100, 100);
            using (var g = Graphics.FromImage(bmp))
            {
                g.Clear(Color.White);
                foreach (var item in Pages[index]) item.Draw(g);
            }
            return bmp;
        }

        public void Print(bool statusDialog = true) { CreatePrintDocument(statusDialog).Print(); }
    }

    // Rows and field values of a data source (DataTable, DataView, BindingSource, IList, object).
    internal static class DataRows
    {
        public static IList<object> Of(object ds)
        {
            if (ds == null) return null;
            if (ds is BindingSource bs) ds = bs.List;
            if (ds is DataTable dt) ds = dt.DefaultView;
            if (ds is DataSet set) ds = set.Tables.Count > 0 ? set.Tables[0].DefaultView : null;
            if (ds is IListSource ls) ds = ls.GetList();
            if (ds is IEnumerable e && !(ds is string)) return e.Cast<object>().ToList();
            return ds == null ? new List<object>() : new List<object> { ds };
        }

        public static object Field(object row, string name)
        {
            if (row == null || string.IsNullOrEmpty(name)) return null;
            if (row is DataRowView v) row = v.Row;
            if (row is DataRow r) return r.Table.Columns.Contains(name) ? r[name] : null;
            var p = TypeDescriptor.GetProperties(row).Find(name, true);
            if (p != null) return p.GetValue(row);
            var f = row.GetType().GetField(name, BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.IgnoreCase);
            return f?.GetValue(row);
        }

        public static string Text(object value) => value == null || value is DBNull ? "" : Convert.ToString(value);
    }
}
