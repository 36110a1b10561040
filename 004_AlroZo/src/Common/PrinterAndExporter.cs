/*
 * Builds a DevExpress print preview for a printable control and exports a grid to an .xls file.
 * Print creates a printing system and component link, clamps the caller's margins, puts a centred
 * title in the page header and, when extra header info is enabled, attaches the two marginal-area
 * handlers before creating the document. Those handlers read the clamped PageMargins and
 * IsLandscape while the document is built, so both must be set before Print is called. Export
 * works on its own: it asks for a path, writes the sheet, then tries to open the file.
 */
using System;
using System.Collections.Generic;
using DevExpress.XtraPrinting;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using System.Drawing.Printing;
using System.Diagnostics;
using Bean.Class.Public;
using DevExpress.XtraGrid;

namespace Bean.Windows.Forms
{
    public class PrinterAndExporter
    {
        /// <summary>
        /// Sets the link's paper orientation and picks which fixed coordinates both marginal
        /// handlers use.
        /// </summary>
        public bool IsLandscape;
        public bool IsPrintExtraHeaderInfo;
        public Margins PageMargins;

        public PrinterAndExporter()
        {
            IsPrintExtraHeaderInfo = true;
            // Margins are given as left, right, top and bottom. The handlers measure their offsets
            // from 30, 30, 100 and 80, so these defaults give zero offset.
            PageMargins = new Margins(30, 30, 100, 80);
        }

        //设置页边距，报表首行距页面上边界 80 至 150
        //报表最后一行距页面下边界 50 至 100
        //页面两侧边界这 20 至 80
        public void Print(IPrintable control, string printHeader)
        {
            PrintingSystem ps = new PrintingSystem();
            PrintableComponentLink link = new PrintableComponentLink(ps);
            ps.Links.Add(link);

            link.Component = control;
            link.Landscape = IsLandscape;
            // Clamping changes the PageMargins object itself, so the caller sees the adjusted
            // values after Print returns.
            SetPageMargins();  //如果设置的边距不合适，则调整；否则按用户设置
            link.Margins = PageMargins;

            //顶部报表标题
            string title = printHeader;
            PageHeaderFooter phf = link.PageHeaderFooter as PageHeaderFooter;
            phf.Header.Content.Clear();
            // The header has three slots, and the title goes in the middle one so it prints
            // centred.
            phf.Header.Content.AddRange(new string[] { "", title, "" });
            phf.Header.Font = new Font("微软雅黑", 13, FontStyle.Bold);
            phf.Header.LineAlignment = BrickAlignment.Center;

            if (IsPrintExtraHeaderInfo)
            {
                // A new link is created on every call, so these handlers are attached only to this
                // document.
                link.CreateMarginalHeaderArea +=
                        new CreateAreaEventHandler(PrintMarginalHeader);
                link.CreateMarginalFooterArea +=
                        new CreateAreaEventHandler(PrintMarginalFooter);
            }

            link.CreateDocument();
            ps.PreviewFormEx.Show();
        }

        /// <summary>
        /// Each side is clamped on its own: left and right to 20–80, top to 80–150, bottom to
        /// 50–100. For example, Top 40 becomes 80 and Left 95 becomes 80.
        /// </summary>
        private void SetPageMargins()
        {
            //设置合理的边距
            //报表首行距页面上边界 80 至 150
            //报表最后一行距页面下边界 50 至 100
            //页面两侧边界这 20 至 80

            //左右边距
            if (PageMargins.Left > 80)
            {
                PageMargins.Left = 80;
            }
            else if (PageMargins.Left < 20)
            {
                PageMargins.Left = 20;
            }

            if (PageMargins.Right > 80)
            {
                PageMargins.Right = 80;
            }
            else if (PageMargins.Right < 20)
            {
                PageMargins.Right = 20;
            }

            //上下边距
            if (PageMargins.Top > 150)
            {
                PageMargins.Top = 150;
            }
            else if (PageMargins.Top < 80)
            {
                PageMargins.Top = 80;
            }

            if (PageMargins.Bottom > 100)
            {
                PageMargins.Bottom = 100;
            }
            else if (PageMargins.Bottom < 50)
            {
                PageMargins.Bottom = 50;
            }
        }

        private void PrintMarginalHeader(object s, CreateAreaEventArgs e)
        {
            //计算左右边距与默认值（左右各30）的差值，实现偏移
            int leftOffset = this.PageMargins.Left - 30;
            int rightOffset = this.PageMargins.Right - 30;
            int topOffset = PageMargins.Top - 100;
            // CompanyName must not be null, because GetNameWidth reads its Length.
            int cnNameWidth = GetNameWidth(SavedData.CompanyName);
            int cnNameMaxWidth = 100;   //设置打印公司名字的宽度

            RectangleF rectCompanyName, rectInfo;
            if (!IsLandscape)     //竖打
            {
                rectCompanyName = new RectangleF(120, 60 + topOffset, cnNameWidth, 70);   //公司名字
                rectInfo = new RectangleF(580 - rightOffset - leftOffset, 60 + topOffset, cnNameMaxWidth, 70);  //页码
            }
            else
            {
                rectCompanyName = new RectangleF(200, 60 + topOffset, cnNameWidth, 70);
                rectInfo = new RectangleF(740 - rightOffset - leftOffset, 60 + topOffset, cnNameMaxWidth, 70);
            }

            e.Graph.Font = new Font("微软雅黑", 10);
            e.Graph.DrawString(SavedData.CompanyName, Color.Black,
                   rectCompanyName, BorderSide.None);
            e.Graph.DrawString("第☆页/共★页", Color.Black, rectInfo, BorderSide.None);
        }

        private void PrintMarginalFooter(object s, CreateAreaEventArgs e)
        {
            int leftOffset = this.PageMargins.Left - 30;
            int rightOffset = this.PageMargins.Right - 30;
            // The footer offset is measured from the default bottom margin of 80.
            int bottomOffset = PageMargins.Bottom - 80;
            int width = 150;

            RectangleF rect;
            if (!IsLandscape)
            {
                // With the default margins both offsets are zero, so the date box starts at x 600
                // in portrait and 840 in landscape.
                rect = new RectangleF(600 - rightOffset - leftOffset, 10 + bottomOffset, width, 70);
            }
            else
            {
                rect = new RectangleF(840 - rightOffset - leftOffset, 10 + bottomOffset, width, 70);
            }

            e.Graph.Font = new Font("微软雅黑", 10);
            e.Graph.DrawString("打印日期: " + DateTime.Now.ToString("yyyy-MM-dd"), Color.Black,
                               rect, BorderSide.None);
        }

        //根据公司名字的长度设置打印公司名字区域的长度
        private int GetNameWidth(string name)
        {
            // Names shorter than six characters get a width of 100; longer names add 20 for each
            // extra character. For example, 10 characters give 100 + 4 * 20 = 180.
            if (name.Length < 6)
            {
                return 100;
            }
            else
            {
                return 100 + (name.Length - 6) * 20;
            }
        }

        public void Export(GridControl grdctl, Form form, string sheetName)
        {
            SaveFileDialog saveFileDialog = new SaveFileDialog();
            saveFileDialog.Title = "导出EXCEL";
            saveFileDialog.Filter = "Excel 97-2003 工作表(.xls) |*.xls";
            DialogResult result = saveFileDialog.ShowDialog(form);
            if (result == DialogResult.OK)
            {
                XlsExportOptions options = new XlsExportOptions();
                options.SheetName = sheetName;
                // This runs only when the dialog returns OK, so cancelling writes no file and
                // shows no message.
                grdctl.ExportToXls(saveFileDialog.FileName, options);

                XtraMessageBox.Show("导出成功", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                try
                {
                    // Opens the saved file in the application the shell associates with it. Any
                    // failure is caught and reported as the file type having no associated
                    // application.
                    Process.Start(saveFileDialog.FileName);
                }
                catch
                {
                    XtraMessageBox.Show("文件尚未关联生成应用程序");
                }
            }
        }
    }
}
