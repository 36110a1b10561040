using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Bean.Class.Public;
using Bean.Windows.Controls;
using Bean.Windows.Forms.PrintSystem;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;

namespace Bean.Windows.Forms
{
    /// <summary>
    /// 报表窗体（凭证汇总表、数量明细账、多栏账、利润表、现金流量表、工资报表）共用的打印与导出
    /// </summary>
    internal static class ReportFormCommon
    {
        public const string PrintPreview = "打印预览";

        /// <summary>打印按钮的下拉项：打印预览、打印、打印设置（module 为权限模块号，0 不检查）</summary>
        public static void InitPrintButton(BeanDropDownButtonNew button, GridControl grid, Printer printer, int module, Func<string> title)
        {
            button.DropDownItems = new List<string> { PrintPreview, Words.Print, Words.PrintSetting };
            button.DropDownItemClick += (sender, index) =>
            {
                if (module > 0 && !LedgerCommon.HasPrintPower(module))
                {
                    XtraMessageBox.Show(Words.NoPrintPower);
                    return;
                }
                if (Words.PrintSetting.Equals(sender))
                    new frmReportPrintSetting().ShowDialog(button.FindForm());
                else
                    printer.PrintReport(grid, title(), PrintPreview.Equals(sender));
            };
        }

        /// <summary>导出：把表格的可见列写入 Excel 文件</summary>
        public static void Export(Form owner, GridControl grid, int module, string title, string subTitle)
        {
            if (module > 0 && !LedgerCommon.HasExportPower(module))
            {
                XtraMessageBox.Show(Words.NoExportPower);
                return;
            }
            if (grid.DataSource == null)
            {
                XtraMessageBox.Show("没有可导出的数据！");
                return;
            }
            SaveFileDialog sfd = new SaveFileDialog { Title = "另存为", Filter = "Excel文件（*.xls）|*.xls|Excel文件（*.xlsx）|*.xlsx", FileName = title };
            if (sfd.ShowDialog(owner) != DialogResult.OK)
                return;
            string[] fields, captions;
            DataTable dt = ToExportTable(grid, out fields, out captions);
            AlroZo.Export.ExcelExporter.ExportTable(dt, fields, captions, title, subTitle, "", SavedData.CompanyName,
                "单位：" + (SavedData.MainCurrency != null && SavedData.MainCurrency.Contains("人民币") ? "元" : "外币"), sfd.FileName);
            Bean.Class.Bll.OperateLogBll.CallOperateLog(title, OperateContent.导出xls表.ToString(), OperateResult.成功.ToString());
            XtraMessageBox.Show("导出成功！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
        }

        /// <summary>表格数据源（DataTable 或对象列表）按可见列转成导出表；数值列的字段名以 # 开头</summary>
        public static DataTable ToExportTable(GridControl grid, out string[] fields, out string[] captions)
        {
            GridView view = (GridView)grid.MainView;
            var columns = view.Columns.Where(c => c.Visible && !string.IsNullOrEmpty(c.FieldName)).OrderBy(c => c.VisibleIndex).ToList();
            DataTable dt = new DataTable("export");
            foreach (var c in columns)
                dt.Columns.Add(c.FieldName, typeof(object));
            IEnumerable rows = grid.DataSource is DataTable table ? (IEnumerable)table.Rows : (grid.DataSource as IEnumerable ?? new object[0]);
            foreach (object row in rows)
                dt.Rows.Add(columns.Select(c => Value(row, c.FieldName) ?? DBNull.Value).ToArray());
            fields = columns.Select(c => (c.DisplayFormat.FormatType == DevExpress.Utils.FormatType.Numeric ? "#" : "") + c.FieldName).ToArray();
            captions = columns.Select(c => c.Caption).ToArray();
            return dt;
        }

        private static object Value(object row, string field)
        {
            if (row is DataRow dr)
                return dr.Table.Columns.Contains(field) ? dr[field] : null;
            return row?.GetType().GetProperty(field)?.GetValue(row, null);
        }

        /// <summary>期间文本（月份）转年月，如 "3" → "202403"</summary>
        public static string Period(SpinEdit spin)
        {
            return LedgerCommon.ConvertSpeTextToPeriod(Convert.ToInt32(spin.Value).ToString());
        }

        /// <summary>期间控件的范围：账套启用月至当前期间</summary>
        public static void InitPeriodSpins(params SpinEdit[] spins)
        {
            foreach (SpinEdit spin in spins)
            {
                spin.Properties.MinValue = DateTime.Parse(SavedData.StartDate).Month;
                spin.Properties.MaxValue = 12;
                spin.Value = Convert.ToInt32(LedgerCommon.ConvertPeriodToSpeText(SavedData.CurPeriod));
            }
        }
    }
}
