// Stands in for DevExpress (DevExpress.XtraGrid.Views.BandedGrid): own code written from the callers. Bands are drawn as caption rows above the column headers.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;

namespace DevExpress.XtraGrid.Views.BandedGrid
{
    public class OptionsBand
    {
        public bool AllowMove { get; set; } = true;
    }

    public class BandedGridOptionsView : GridOptionsView
    {
        public bool ShowBands { get; set; } = true;
    }

    public class BandedViewAppearances : GridViewAppearances
    {
        public AppearanceObject BandPanel { get; } = new AppearanceObject();
    }

    public class BandedViewPrintAppearances : GridViewPrintAppearances
    {
        public AppearanceObject BandPanel { get; } = new AppearanceObject();
    }

    public class BandedGridColumn : GridColumn
    {
        public GridBand OwnerBand { get; internal set; }
    }

    public class BandedGridColumnCollection : GridColumnCollection
    {
        internal GridBand Band;
        public BandedGridColumnCollection(ColumnView view) : base(view) { }
        public new BandedGridColumn this[string fieldName] => base[fieldName] as BandedGridColumn;
        public void Add(BandedGridColumn column) => base.Add(column);
        public void AddRange(BandedGridColumn[] columns) { foreach (var c in columns) base.Add(c); }
        protected override void Attach(GridColumn c)
        {
            base.Attach(c);
            if (Band != null && c is BandedGridColumn bc) { bc.OwnerBand = Band; Band.View?.OnColumnsChanged(); }
        }
    }

    public class GridBand : Component
    {
        bool visible = true;
        internal GridBand Parent;
        internal BandedGridView OwnerView;

        public GridBand()
        {
            Columns = new BandedGridColumnCollection(null) { Band = this };
            Children = new GridBandCollection { ParentBand = this };
        }
        internal BandedGridView View => OwnerView ?? Parent?.View;
        public string Name { get; set; }
        public string Caption { get; set; }
        public int Width { get; set; } = 75;
        public int VisibleIndex { get; set; }
        public bool Visible { get => visible; set { if (visible == value) return; visible = value; View?.OnColumnsChanged(); } }
        public BandedGridColumnCollection Columns { get; }
        public GridBandCollection Children { get; }
        public AppearanceObject AppearanceHeader { get; } = new AppearanceObject();
        public OptionsBand OptionsBand { get; } = new OptionsBand();
        public override string ToString() => Caption;

        internal int Depth => Children.Where(b => b.Visible).Select(b => b.Depth).DefaultIfEmpty(0).Max() + 1;
        internal IEnumerable<BandedGridColumn> LeafColumns() => Children.Count > 0
            ? Children.Where(b => b.Visible).SelectMany(b => b.LeafColumns())
            : Columns.Cast<BandedGridColumn>().Where(c => c.Visible);
    }

    public class GridBandCollection : Collection<GridBand>
    {
        internal GridBand ParentBand;
        internal BandedGridView View;
        public void AddRange(GridBand[] bands) { foreach (var b in bands) Add(b); }
        protected override void InsertItem(int index, GridBand item)
        {
            base.InsertItem(index, item);
            item.Parent = ParentBand;
            item.OwnerView = View;
            (View ?? ParentBand?.View)?.OnColumnsChanged();
        }
    }

    public class BandedGridView : GridView
    {
        public BandedGridView() { Bands = new GridBandCollection { View = this }; }
        protected override GridColumnCollection CreateColumns() => new BandedGridColumnCollection(this);
        protected override GridViewAppearances CreateAppearance() => new BandedViewAppearances();
        protected override GridOptionsView CreateOptionsView() => new BandedGridOptionsView();
        public new BandedGridColumnCollection Columns => (BandedGridColumnCollection)base.Columns;
        public new BandedViewAppearances Appearance => (BandedViewAppearances)base.Appearance;
        public new BandedGridOptionsView OptionsView => (BandedGridOptionsView)base.OptionsView;
        public BandedViewPrintAppearances AppearancePrint { get; } = new BandedViewPrintAppearances();
        public GridBandCollection Bands { get; }
        public int BandPanelRowHeight { get; set; } = -1;

        bool ShowBands => OptionsView.ShowBands && Bands.Any(b => b.Visible);
        internal override int BandRowHeight => BandPanelRowHeight > 0 ? BandPanelRowHeight : 22;
        internal override int HeaderBandLevels => ShowBands ? Bands.Where(b => b.Visible).Select(b => b.Depth).DefaultIfEmpty(0).Max() : 0;

        internal override IEnumerable<GridColumn> OrderedColumns() => Bands.Count == 0 ? base.OrderedColumns() : Bands.Where(b => b.Visible).SelectMany(b => b.LeafColumns());

        internal override void PaintBands(Graphics gr)
        {
            int levels = HeaderBandLevels;
            var g = G;
            if (levels == 0 || g == null || !g.ColumnHeadersVisible) return;
            int h = BandRowHeight;
            var back = g.ColumnHeadersDefaultCellStyle.BackColor.IsEmpty ? SystemColors.Control : g.ColumnHeadersDefaultCellStyle.BackColor;
            void Draw(GridBand band, int level)
            {
                Rectangle r = Rectangle.Empty;
                foreach (var c in band.LeafColumns())
                {
                    if (c.Host == null || c.Host.DataGridView != g || !c.Host.Displayed) continue;
                    var cr = g.GetCellDisplayRectangle(c.Host.Index, -1, false);
                    r = r.IsEmpty ? cr : Rectangle.Union(r, cr);
                }
                if (!r.IsEmpty)
                {
                    int rows = band.Children.Any(b => b.Visible) ? 1 : levels - level;
                    var br = new Rectangle(r.X, level * h, r.Width, rows * h);
                    using (var b = new SolidBrush(band.AppearanceHeader.BackColor.IsEmpty ? back : band.AppearanceHeader.BackColor)) gr.FillRectangle(b, br);
                    gr.DrawRectangle(SystemPens.ControlDark, br.X - 1, br.Y, br.Width, br.Height - 1);
                    var font = band.AppearanceHeader.FontSet ? band.AppearanceHeader.Font : g.ColumnHeadersDefaultCellStyle.Font ?? g.Font;
                    var fore = band.AppearanceHeader.ForeColor.IsEmpty ? SystemColors.ControlText : band.AppearanceHeader.ForeColor;
                    TextRenderer.DrawText(gr, band.Caption ?? "", font, br, fore, TextFormatFlags.VerticalCenter | TextFormatFlags.HorizontalCenter | TextFormatFlags.WordBreak);
                }
                foreach (var child in band.Children.Where(b => b.Visible)) Draw(child, level + 1);
            }
            foreach (var band in Bands.Where(b => b.Visible)) Draw(band, 0);
        }
    }

    public class AdvBandedGridView : BandedGridView
    {
        public AdvBandedGridView() { }
    }
}
