using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Bean.Windows.Controls;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Mask;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.BandedGrid;
using DevExpress.XtraGrid.Views.Grid;
using Xunit;

namespace Bean.Tests
{
    /// <summary>
    /// Issue 21: what a person does with the DevExpress stand-in and the form bases, the way the controls receive it (a value
    /// typed into a cell and Enter, a day clicked in the calendar, a click on a cell's button, a wait window over a dialog).
    /// </summary>
    public class HandUseTests
    {
        public class Row
        {
            public double Value { get; set; }
            public string Code { get; set; }
        }

        static readonly BindingFlags Hidden = BindingFlags.Instance | BindingFlags.NonPublic;

        static (Form form, GridControl grid, DataGridView dgv) ShowGrid(GridView view, params GridColumn[] columns)
        {
            var form = new Form { Size = new Size(600, 300) };
            var grid = new GridControl { Dock = DockStyle.Fill, MainView = view };
            view.Columns.AddRange(columns);
            grid.DataSource = new List<Row> { new Row { Value = 1, Code = "" }, new Row { Value = 2, Code = "" } };
            form.Controls.Add(grid);
            form.Show();
            Application.DoEvents();
            return (form, grid, grid.Controls.OfType<DataGridView>().Single());
        }

        [Fact]
        public void ValueTypedIntoACell_WhoseHandlerRequeries_IsRaisedOnce_AndShown()
        {
            var view = new GridView();
            var value = new GridColumn { FieldName = "Value", Caption = "金额", Visible = true };
            var (form, grid, dgv) = ShowGrid(view, value);
            using (form)
            {
                int raised = 0;
                view.CellValueChanged += (s, e) =>
                {
                    if (++raised > 3) throw new InvalidOperationException("CellValueChanged raised again by the rebinding");
                    grid.DataSource = ((List<Row>)grid.DataSource).Select(r => new Row { Value = r.Value }).ToList(); // re-query
                };
                dgv.CurrentCell = dgv.Rows[0].Cells[0];
                dgv.BeginEdit(true);
                dgv.EditingControl.Text = "8000";
                typeof(DataGridView).GetMethod("ProcessEnterKey", Hidden, null, new[] { typeof(Keys) }, null).Invoke(dgv, new object[] { Keys.Enter });
                Application.DoEvents();

                Assert.Equal(1, raised);
                Assert.Equal(8000.0, view.GetRowCellValue(0, value));
            }
        }

        [Fact]
        public void ButtonOfACellOnAReadOnlyColumn_RunsTheButtonClick_AndWritesTheRow()
        {
            var view = new GridView();
            var button = new RepositoryItemButtonEdit();
            button.ButtonClick += (s, e) => ((ButtonEdit)s).Text = "5602";
            var code = new GridColumn { FieldName = "Code", Caption = "科目", Visible = true, ColumnEdit = button, Width = 120 };
            code.OptionsColumn.ReadOnly = true;
            var (form, grid, dgv) = ShowGrid(view, code);
            using (form)
            {
                var click = new DataGridViewCellMouseEventArgs(0, 1, dgv.Columns[0].Width - 6, 8, new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0));
                typeof(DataGridView).GetMethod("OnCellMouseClick", Hidden).Invoke(dgv, new object[] { click });

                Assert.Equal("5602", ((List<Row>)grid.DataSource)[1].Code);
            }
        }

        [Fact]
        public void BandedViewWithoutColumnHeaders_ShowsItsBands()
        {
            var view = new BandedGridView();
            view.OptionsView.ShowColumnHeaders = false;
            var column = new BandedGridColumn { FieldName = "Value", Caption = "期初金额", Visible = true };
            var band = new GridBand { Caption = "金额" };
            view.Bands.Add(band);
            band.Columns.Add(column);
            var (form, grid, dgv) = ShowGrid(view, column);
            using (form)
            {
                Assert.True(dgv.ColumnHeadersVisible);
                Assert.Equal(22, dgv.ColumnHeadersHeight); // the band row only
            }
        }

        [Fact]
        public void ComboDropDown_DrawsItsItems()
        {
            using (var combo = new ComboBoxEdit { Font = new Font("微软雅黑", 9F) })
            using (var bitmap = new Bitmap(150, 20))
            using (var g = Graphics.FromImage(bitmap))
            {
                combo.Properties.Items.Add("演示账套");
                g.Clear(Color.White);
                var item = new DrawItemEventArgs(g, combo.Font, new Rectangle(0, 0, 150, combo.ItemHeight), 0, DrawItemState.None, Color.Black, Color.White);
                typeof(ComboBox).GetMethod("OnDrawItem", Hidden).Invoke(combo, new object[] { item });

                Assert.Equal(DrawMode.OwnerDrawFixed, combo.DrawMode);
                Assert.Contains(Enumerable.Range(0, 150).SelectMany(x => Enumerable.Range(0, 20).Select(y => bitmap.GetPixel(x, y))), p => p.R < 128);
            }
        }

        [Fact]
        public void DayPickedFromTheCalendar_OfAnEmptyUnfocusedDateEdit_IsItsValue()
        {
            using (var form = new Form())
            {
                var date = new DateEdit();
                date.Properties.DisplayFormat.FormatType = FormatType.DateTime;
                date.Properties.DisplayFormat.FormatString = "yyyy-MM-dd";
                var other = new TextBox { Top = 40 };
                form.Controls.Add(date);
                form.Controls.Add(other);
                date.EditValue = null;
                form.Show();
                form.ActiveControl = other; // the calendar, not the picker, has the focus while a day is picked
                var calendar = (MonthCalendar)typeof(DateTimePicker).GetField("month_calendar", Hidden).GetValue(date);
                var day = new DateTime(2024, 3, 5);
                date.Value = day; // what Mono's picker does when a day is clicked in its calendar, the calendar having the focus
                typeof(MonthCalendar).GetMethod("OnDateSelected", Hidden).Invoke(calendar, new object[] { new DateRangeEventArgs(day, day) });

                Assert.Equal(day, date.EditValue);
                Assert.Equal("2024-03-05", date.Text);
            }
        }

        [Fact]
        public void PercentMask_TakesTheNumberTypedAsPercent()
        {
            using (var rate = new TextEdit())
            {
                rate.Properties.Mask.MaskType = MaskType.Numeric;
                rate.Properties.Mask.EditMask = "p2";
                rate.Properties.Mask.UseMaskAsDisplayFormat = true;
                rate.Text = "3";
                Assert.Equal(0.03m, rate.EditValue);
                rate.EditValue = 0.08;
                Assert.Equal("8", rate.Text);
            }
        }

        [Fact]
        public void TextOfAFormattedEdit_IsTheNumber_WithoutTheDisplaySuffix()
        {
            using (var margin = new TextEdit())
            {
                margin.Properties.DisplayFormat.FormatType = FormatType.Numeric;
                margin.Properties.DisplayFormat.FormatString = "#0.### mm";
                margin.Properties.Mask.MaskType = MaskType.Numeric;
                margin.Properties.Mask.EditMask = "n2";
                margin.EditValue = 10;
                Assert.Equal("10", margin.Text);
                margin.Text = "12";
                Assert.Equal(12, margin.EditValue);
            }
        }

        [Fact]
        public void DialogDisposedByItsFinalizer_TouchesNoOwner()
        {
            using (var owner = new Form())
            using (var dialog = new SkinMain())
            {
                dialog.Owner = owner;
                typeof(SkinMain).GetMethod("Dispose", Hidden, null, new[] { typeof(bool) }, null).Invoke(dialog, new object[] { false }); // as Component.Finalize
                Assert.Same(owner, dialog.Owner);
            }
        }

        static Form WaitWindow() => Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Visible && f.Controls.OfType<Label>().Any(l => l.Text == "数据正在加载中..."));

        [Fact]
        public void WaitWindow_ShownBeforeADialog_ClosesWhenTheDialogClosesIt()
        {
            Form left = null;
            LoadingWait.CreateWaitDialog();
            using (var dialog = new Form())
            {
                dialog.Load += (s, e) => { LoadingWait.CloseWaitDialog(); left = WaitWindow(); dialog.BeginInvoke(new Action(dialog.Close)); };
                dialog.ShowDialog();
            }
            Assert.Null(left);
        }

        [Fact]
        public void WaitWindow_LeftOpenByWorkThatFailed_ClosesOnceTheProgramWaitsAgain()
        {
            try
            {
                LoadingWait.CreateWaitDialog();
                throw new InvalidOperationException("the export failed"); // CloseWaitDialog is never reached
            }
            catch (InvalidOperationException) { }
            Assert.NotNull(WaitWindow());
            using (var next = new Form()) // the program waits for the user again: a message loop with nothing to do
            using (var timer = new Timer { Interval = 300 })
            {
                timer.Tick += (s, e) => { timer.Stop(); next.Close(); };
                next.Shown += (s, e) => timer.Start();
                next.ShowDialog();
            }
            Assert.Null(WaitWindow());
        }
    }
}
