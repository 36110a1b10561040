// Stands in for DevExpress (DevExpress.XtraGrid.GridControl): own code written from the callers. Hosts a DataGridView driven by its MainView.
using System;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using DevExpress.LookAndFeel;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.BandedGrid;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraPrinting;
using NPOI.HSSF.UserModel;
using NPOI.SS.UserModel;
using NPOI.SS.Util;

namespace DevExpress.XtraGrid
{
    public class GridControl : Control, ISupportInitialize, IPrintable
    {
        public const int InvalidRowHandle = int.MinValue;
        internal readonly DataGridView Grid;
        internal int InitLevel;
        internal bool Rebinding; // while the old rows are unbound, the focus moves are not the view's
        BaseView mainView;
        object dataSource;

        sealed class Host : DataGridView
        {
            public Host() { DoubleBuffered = true; }

            // Mono: on a bound grid, moving the current row clears the selection, so ctrl+click could not add a row to it;
            // the rows selected before stay selected and the clicked row is toggled. A plain click selects the row afresh, which
            // DevExpress reports as a selection change even when that row was the one selected.
            protected override void OnMouseDown(MouseEventArgs e)
            {
                int row = HitTest(e.X, e.Y).RowIndex;
                bool multi = MultiSelect && SelectionMode == DataGridViewSelectionMode.FullRowSelect && row >= 0;
                var kept = (ModifierKeys & Keys.Control) != 0 && multi ? SelectedRows.Cast<DataGridViewRow>().ToList() : null;
                bool same = (ModifierKeys & (Keys.Control | Keys.Shift)) == 0 && multi && SelectedRows.Count == 1 && Rows[row].Selected;
                base.OnMouseDown(e);
                if (same) OnSelectionChanged(EventArgs.Empty);
                if (kept == null) return;
                foreach (DataGridViewRow r in kept) r.Selected = true;
                Rows[row].Selected = !kept.Contains(Rows[row]);
            }
        }

        public GridControl()
        {
            Grid = new Host
            {
                Dock = DockStyle.Fill, AutoGenerateColumns = false, AllowUserToAddRows = false, AllowUserToDeleteRows = false, AllowUserToResizeRows = false,
                BackgroundColor = Color.White, BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle, EditMode = DataGridViewEditMode.EditOnKeystrokeOrF2,
                ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing, RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.DisableResizing,
            };
            Grid.BindingContext = new BindingContext();
            Controls.Add(Grid);
            GridView V() => mainView as GridView;
            Grid.CellFormatting += (s, e) => V()?.OnCellFormatting(e);
            Grid.CellPainting += (s, e) => V()?.OnCellPainting(e);
            Grid.Paint += (s, e) => V()?.OnPaint(e);
            Grid.CurrentCellChanged += (s, e) => V()?.OnCurrentCellChanged();
            Grid.SelectionChanged += (s, e) => V()?.RaiseSelectionChanged();
            Grid.CellMouseClick += (s, e) => V()?.OnCellMouseClick(e, 1);
            Grid.CellMouseDoubleClick += (s, e) => V()?.OnCellMouseClick(e, 2);
            Grid.CellClick += (s, e) => { var v = V(); if (v != null && e.RowIndex >= 0 && e.ColumnIndex >= 0 && v.OptionsBehavior.Editable && !Grid.IsCurrentCellInEditMode && !(Grid.Columns[e.ColumnIndex] is DataGridViewCheckBoxColumn)) Grid.BeginEdit(true); };
            Grid.CellBeginEdit += (s, e) => V()?.OnCellBeginEdit(e);
            Grid.CellValidating += (s, e) => V()?.OnCellValidating(e);
            Grid.EditingControlShowing += (s, e) => V()?.OnEditingControlShowing(e);
            Grid.CellEndEdit += (s, e) => V()?.OnCellEndEdit();
            Grid.CellParsing += (s, e) => V()?.OnCellParsing(e);
            Grid.CellValueChanged += (s, e) => V()?.OnCellValueChanged(e);
            Grid.CurrentCellDirtyStateChanged += (s, e) => { if (Grid.CurrentCell is DataGridViewCheckBoxCell) Grid.CommitEdit(DataGridViewDataErrorContexts.Commit); };
            Grid.RowValidated += (s, e) => V()?.OnRowValidated(e);
            Grid.DataError += (s, e) => e.ThrowException = false;
            Grid.Scroll += (s, e) => { if (e.ScrollOrientation == ScrollOrientation.HorizontalScroll) Grid.Invalidate(); };
            Grid.ColumnWidthChanged += (s, e) => Grid.Invalidate();
            Grid.MouseDown += (s, e) => { OnMouseDown(e); V()?.OnMouseDown(e); };
            Grid.MouseUp += (s, e) => OnMouseUp(e);
            Grid.MouseClick += (s, e) => OnMouseClick(e);
            Grid.MouseDoubleClick += (s, e) => OnMouseDoubleClick(e);
            Grid.Click += (s, e) => OnClick(e);
            Grid.DoubleClick += (s, e) => { OnDoubleClick(e); V()?.OnDoubleClick(e); };
            Grid.KeyDown += (s, e) => OnKeyDown(e);
            Grid.KeyUp += (s, e) => OnKeyUp(e);
            Grid.KeyPress += (s, e) => OnKeyPress(e);
            Grid.Enter += (s, e) => OnEnter(e);
            Grid.Leave += (s, e) => OnLeave(e);
        }

        public BaseView MainView
        {
            get => mainView;
            set
            {
                mainView = value;
                if (value != null) { value.GridControl = this; if (!ViewCollection.Contains(value)) ViewCollection.Add(value); }
                mainView?.Bind();
            }
        }
        public ViewCollection ViewCollection { get; } = new ViewCollection();
        public ControlNavigator EmbeddedNavigator { get; } = new ControlNavigator();
        public UserLookAndFeel LookAndFeel { get; } = new UserLookAndFeel();
        public RepositoryItemCollection RepositoryItems { get; } = new RepositoryItemCollection();
        public GridLevelTree LevelTree { get; } = new GridLevelTree();

        public object DataSource
        {
            get => dataSource;
            set { dataSource = value; if (Grid.DataSource != null && !ReferenceEquals(Grid.DataSource, value)) { Rebinding = true; try { Grid.DataSource = null; } finally { Rebinding = false; } } mainView?.Bind(); }
        }

        public void BeginUpdate() => Grid.SuspendLayout();
        public void EndUpdate() { Grid.ResumeLayout(); Grid.Invalidate(); }
        public void BeginInit() => InitLevel++;
        public void EndInit() { if (--InitLevel <= 0) { InitLevel = 0; mainView?.Bind(); } }

        ColumnView View => mainView as ColumnView;

        static string ExcelFormat(FormatInfo f)
        {
            if (f.FormatType != FormatType.Numeric || string.IsNullOrEmpty(f.FormatString)) return null;
            var m = Regex.Match(f.FormatString.Replace("{0:", "").TrimEnd('}'), @"^([nNfF])(\d+)$");
            if (m.Success) { int d = int.Parse(m.Groups[2].Value); return (char.ToLower(m.Groups[1].Value[0]) == 'n' ? "#,##0" : "0") + (d > 0 ? "." + new string('0', d) : ""); }
            return Regex.IsMatch(f.FormatString, @"^[#0,.]+$") ? f.FormatString : null;
        }

        // Writes the visible columns (band captions above them) and rows to an .xls workbook: numbers as numbers, the rest as shown.
        public void ExportToXls(string filePath, XlsExportOptions options)
        {
            var view = View;
            var cols = view?.VisibleColumns ?? new System.Collections.Generic.List<GridColumn>();
            var wb = new HSSFWorkbook();
            var sheet = wb.CreateSheet(string.IsNullOrEmpty(options?.SheetName) ? "Sheet1" : options.SheetName);
            var bold = wb.CreateCellStyle();
            var font = wb.CreateFont(); font.IsBold = true; bold.SetFont(font); bold.Alignment = NPOI.SS.UserModel.HorizontalAlignment.Center;
            int r = 0;
            if (cols.OfType<BandedGridColumn>().Any(c => c.OwnerBand != null))
            {
                var row = sheet.CreateRow(r);
                for (int i = 0; i < cols.Count;)
                {
                    var band = (cols[i] as BandedGridColumn)?.OwnerBand;
                    int j = i;
                    while (j + 1 < cols.Count && (cols[j + 1] as BandedGridColumn)?.OwnerBand == band) j++;
                    var cell = row.CreateCell(i); cell.SetCellValue(band?.Caption ?? ""); cell.CellStyle = bold;
                    if (j > i) sheet.AddMergedRegion(new CellRangeAddress(r, r, i, j));
                    i = j + 1;
                }
                r++;
            }
            var header = sheet.CreateRow(r++);
            for (int i = 0; i < cols.Count; i++) { var c = header.CreateCell(i); c.SetCellValue(cols[i].Caption ?? ""); c.CellStyle = bold; sheet.SetColumnWidth(i, Math.Min(255, Math.Max(4, cols[i].Width / 7)) * 256); }
            var styles = cols.Select(c => { var f = ExcelFormat(c.DisplayFormat); if (f == null) return null; var st = wb.CreateCellStyle(); st.DataFormat = wb.CreateDataFormat().GetFormat(f); return st; }).ToArray();
            for (int h = 0; h < (view?.RowCount ?? 0); h++)
            {
                var row = sheet.CreateRow(r++);
                for (int i = 0; i < cols.Count; i++)
                {
                    object v = view.GetRowCellValue(h, cols[i]);
                    var cell = row.CreateCell(i);
                    if (v != null && v != DBNull.Value && ColumnView.IsNumeric(v.GetType())) { cell.SetCellValue(Convert.ToDouble(v)); if (styles[i] != null) cell.CellStyle = styles[i]; }
                    else cell.SetCellValue(view.GetRowCellDisplayText(h, cols[i]));
                }
            }
            using (var fs = File.Create(filePath)) wb.Write(fs);
        }

        // The table a PrintableComponentLink prints: visible columns (with band captions) and the rows as shown.
        public PrintTable GetPrintTable()
        {
            var t = new PrintTable();
            var view = View;
            if (view == null) return t;
            var cols = view.VisibleColumns;
            string[] BandPath(GridBand b) => b == null ? new string[0] : BandPath(b.Parent).Concat(new[] { b.Caption }).ToArray();
            foreach (var c in cols)
            {
                var h = c.AppearanceCell.TextOptions.HAlignment;
                bool num = c.Host?.DefaultCellStyle.Alignment == DataGridViewContentAlignment.MiddleRight;
                t.Columns.Add(new PrintColumn
                {
                    Caption = c.Caption, Width = c.Host?.Width ?? c.Width, Bands = view is GridView v && v.HeaderBandLevels > 0 ? BandPath((c as BandedGridColumn)?.OwnerBand) : null,
                    Alignment = h == HorzAlignment.Center ? StringAlignment.Center : h == HorzAlignment.Far || (h == HorzAlignment.Default && num) ? StringAlignment.Far : StringAlignment.Near,
                });
            }
            for (int r = 0; r < view.RowCount; r++) t.Rows.Add(cols.Select(c => Convert.ToString(Grid.Rows[r].Cells[c.Host.Index].FormattedValue)).ToArray());   // the text the screen shows
            if (view is GridView gv) { t.ShowHeader = gv.OptionsPrint.PrintHeader; t.Font = gv.Appearance.Row.FontSet ? gv.Appearance.Row.Font : Font; }
            return t;
        }
    }
}
