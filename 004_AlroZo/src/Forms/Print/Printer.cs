/*
 * Prints, previews and exports accounting vouchers and grid reports through DevExpress. Every
 * public print entry point first calls GetPrintSet, which loads printSetting; the printing helpers
 * depend on those values, so that call must come first. Voucher printing turns each voucher ID
 * into one or more VoucherInfo pages in the shared vouhcerInfoList. Those pages then go to a
 * preview form, a per-voucher printer, or an XtraReport with one subreport per page, chosen by
 * printType. Report printing wraps an IPrintable in a PrintableComponentLink with clamped margins
 * and header and footer handlers. The export methods write a grid to .xls and open the file.
 */
using Bean.Class.Public;
using Bean.Class.Model;
using Bean.Class.Bll;
using DevExpress.XtraPrinting;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Drawing.Printing;
using System.Text;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.Data;
using DevExpress.XtraPrinting.Preview;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid;
using DevExpress.XtraReports.UI;


namespace Bean.Windows.Forms.PrintSystem
{
    public class Printer
    {
        /// <summary>
        /// Loaded by GetPrintSet on every public print call. Supplies paper name, orientation,
        /// margins, printType and dataSendType to the rest of the class.
        /// </summary>
        Bean.Class.Model.utPrintSetting printSetting;
        /// <summary>
        /// Rebuilt from scratch by GetVoucherInfoList. It holds one entry per printed voucher page,
        /// not per voucher, so a voucher with many detail rows contributes several entries.
        /// </summary>
        List<VoucherInfo> vouhcerInfoList = new List<VoucherInfo>();
        //是否横向打印
        public bool IsLandscape = false;
        //是否打印头部信息
        public bool IsPrintExtraHeaderInfo = true;
        //是否打印脚部信息
        public bool IsPrintExtraFooterInfo = true;
        /// <summary>
        /// Default margins. PrintReport overwrites all four sides from printSetting and clamps them
        /// before use, so these starting values are replaced on every report print.
        /// </summary>
        public Margins ReportPageMargins = new Margins(30, 30, 100, 80);
        /// <summary>
        /// Period text drawn centred in the report header. It stays empty, and is not drawn, until
        /// SetReportPeiod is called.
        /// </summary>
        private string reportPeiod = "";
        /// <summary>
        /// Set by PrintReport from the chosen PaperSize and read later by the header and footer
        /// handlers while the document is built.
        /// </summary>
        private int pageWidth;
        private int pageHeight;

        /// <summary>
        /// Any non-zero type selects the report print settings in GetPrintSet; only 0 selects the
        /// voucher settings.
        /// </summary>
        public Printer(int type)
        {
            //1为其他报表打印,0为凭证打印
            PrintSetInfo = type; 
        }

        private int PrintSetInfo { set; get; }

        /// <summary>
        /// 获取打印参数
        /// </summary>
        private void GetPrintSet()
        {
            // Reloaded on every call rather than cached, so settings changed between prints take
            // effect on the next one.
            if (PrintSetInfo == 0)
            {
                printSetting = PrintSettingBll.GetVoucherPrintSetting();
            }
            else
            {
                printSetting = PrintSettingBll.GetReportPrintSetting();
            }
        }

        /// <summary>
        /// 根据纸张名称获取打印机中的纸张尺寸
        /// </summary>
        /// <param name="paperName"></param>
        /// <returns></returns>
        private PaperSize GetPaperSizeByName(string paperName)
        {
            // Enumerates the paper sizes of the default printer and returns the first whose name
            // matches exactly. It returns null when nothing matches, and callers show a message
            // and stop in that case.
            PrintDocument printDocument = new PrintDocument();
            try
            {
            for (int i = 0; i < printDocument.PrinterSettings.PaperSizes.Count; i++)
            {
                PaperSize paperSize = printDocument.PrinterSettings.PaperSizes[i];
                if (paperName == paperSize.PaperName)
                {
                    return paperSize;
                }
            }
            }
            catch (InvalidPrinterException)
            {
                // Without a usable printer, it falls back to fixed sizes in hundredths of an inch:
                // A5 (583 x 827) when A5 is requested, otherwise A4 (827 x 1169). A null name
                // becomes "A4".
                return paperName == "A5" ? new PaperSize(paperName, 583, 827) { RawKind = (int)PaperKind.A5 } : new PaperSize(paperName ?? "A4", 827, 1169) { RawKind = (int)PaperKind.A4 };
            }
            return null;
        }

        #region 凭证打印部分功能

        /// <summary>
        /// 显示凭证打印预览
        /// </summary>
        /// <param name="vouhcerIdSet"></param>
        public void ShowVoucherPreview(List<long> vouhcerIdSet)
        {
            // Loads settings and builds the page list before printType is read, because printType
            // comes from printSetting.
            GetPrintSet();//获取打印参数,是否为报表打印
            GetVoucherInfoList(vouhcerIdSet);

            if (printSetting.printType == 0)  //显示凭证打印预览窗体
            {
                // The preview form gets the page list built just above. If the user confirms with
                // OK, the vouchers are printed in paper mode from their IDs, not from that list.
                frmVoucherPrintPreview frm = new frmVoucherPrintPreview(vouhcerInfoList);
                DialogResult dr = frm.ShowDialog();
                if (dr == DialogResult.OK)
                {
                    //确认打印
                    PrintByPaperMode(vouhcerIdSet);
                }
            }
            else  //使用报表控件显示
            {
                // With the second argument true, this overload shows the DevExpress preview dialog
                // instead of printing.
                ShowVoucherPreview(vouhcerIdSet, true);
            }
            // The log entry is written whichever branch ran, and also when the user closed the
            // preview form without printing.
            OperateLogBll.CallOperateLog(LogType.MODULE_VOUCHER_PRINT, LogType.FUNCTION_PRINT_VOUCHER, LogType.OPERATE_PRINT);
        }

        private void ShowVoucherPreview(List<long> vouhcerIdSet, bool isShowPreview)
        {
            // A null result ends the method with a message, before any report is built.
            PaperSize paperSize = GetPaperSizeByName(printSetting.paperName);
            if (paperSize == null)
            {
                XtraMessageBox.Show("无法获取打印机设置中的纸张尺寸");
                return;
            }
            XtraReport report = new XtraReport();
            DevExpress.XtraReports.UI.DetailBand db = new DevExpress.XtraReports.UI.DetailBand();
            report.Bands.Add(db);

            // paperOrient 1 means landscape; any other value gives portrait.
            report.Landscape = printSetting.paperOrient == 1 ? true : false;
            report.PaperKind = paperSize.Kind;
            report.PaperName = paperSize.PaperName;
            Margins m = new Margins();
            // Unset margins in the settings become 0 here. Unlike PrintReport, this path does not
            // clamp them.
            m.Top = printSetting.topMargin ?? 0;
            m.Bottom = printSetting.bottomMargin ?? 0;
            m.Left = printSetting.leftMargin ?? 0;
            m.Right = printSetting.rightMargin ?? 0;
            report.Margins = m;

            // Rebuilds vouhcerInfoList from the IDs, so the method also works when reached from
            // PrintVoucher, where the list was not built first.
            GetVoucherInfoList(vouhcerIdSet); 

            // Adds one subreport per voucher page to the single detail band, each placed 5 units
            // lower than the one before.
            for (int j = 0; j < vouhcerInfoList.Count; j++)
            {
                XRSubreport subReport = new XRSubreport();
                db.Controls.Add(subReport);
                subReport.Location = new Point(0, j * 5);
                subReport.Size = new Size(750, 2);
                XtraReportVoucherBase vb = new XtraReportVoucherBase();
                vb.SetPaperSize(paperSize);
                SetReportInfo(ref vb, vouhcerInfoList[j]);
                // Applies to every second page (j = 1, 3, 5, ...), whose xrLabel19 is filled with
                // 500 spaces.
                if (j % 2 != 0)
                {
                    vb.xrLabel19.Text = GetSpace(500); 
                }
                subReport.ReportSource = vb;

                // Each subreport's document is created before it is shown or printed.
                vb.CreateDocument();
            }
            if (isShowPreview)
            {
                report.ShowPreviewDialog();
            }
            else
            {
                report.Print();
            }
        }

        /// <summary>
        /// Copies one page's header, up to five detail rows, totals and signers into the voucher
        /// report. The row index k passed to SetVoucherData is the row's position within the page
        /// (0 to 4).
        /// </summary>
        private void SetReportInfo(ref XtraReportVoucherBase vb, VoucherInfo info)
        {
            vb.SetCompanyName(info.CompanyName);
            vb.SetVoucherCredWord(info.VouhcerCreWord);
            vb.SetVoucherDate(info.VoucherDate);
            for (int k = 0; k < info.VouhcerDataSet.Count; k++)
            {
                vb.SetVoucherData(info.VouhcerDataSet[k], k);
            }
            // Only the last page of a voucher has totals assigned in AddVoucherInfo. On earlier
            // pages these values are whatever VoucherInfo holds by default.
            vb.SetTotalDebit(info.TotalDebit);
            vb.SetTotalCredit(info.TotalCredit);
            vb.SetTotalChinese(info.TotalChinese);
            vb.xrLabel16.Text = info.bill;
            vb.SetCreater(info.Creater);
            vb.SetChecker(info.Checker);
            vb.SetCarryer(info.Carryer); 
        }

        /// <summary>
        /// Returns n space characters; for n 0 or less, the result is an empty string.
        /// </summary>
        private string GetSpace(int n)
        {
            StringBuilder sb = new StringBuilder();
            for (int i = 0; i < n; i++)
            {
                sb.Append(" ");
            }
            return sb.ToString();
        }

        /// <summary>
        /// 打印凭证
        /// </summary>
        /// <param name="vouhcerIdSet"></param>
        public void PrintVoucher(List<long> vouhcerIdSet)
        {
            // Loads printSetting so that printType and dataSendType are current before choosing a
            // print path.
            GetPrintSet();//获取打印参数,是否为报表打印
            if (printSetting.printType == 0)  //使用打印机直接画图打印
            {
                PrintByPaperMode(vouhcerIdSet);
            }
            else  //使用报表控件显示,直接点击打印
            {
                // Report mode prints the XtraReport directly, without a preview dialog.
                PrintByReportMode(vouhcerIdSet);
            }
            OperateLogBll.CallOperateLog(LogType.MODULE_VOUCHER_PRINT, LogType.FUNCTION_PRINT_VOUCHER, LogType.OPERATE_PRINT);
        }

        /// <summary>
        /// 获取凭证打印信息
        /// </summary>
        /// <param name="vouhcerIdSet"></param>
        private void GetVoucherInfoList(List<long> vouhcerIdSet)
        {
            // Clearing first keeps pages from an earlier call from being printed again. Pages are
            // appended in the order of the IDs.
            vouhcerInfoList.Clear();
            foreach (long voucherId in vouhcerIdSet)
            {
                AddVoucherInfo(voucherId);
            }
 
        }
        
        private void AddVoucherInfo(long voucherId)
        {
            BllVoucher bllVoucherData = new BllVoucher();
            // Takes the first row of the voucher header lookup, so the ID must match at least one
            // voucher.
            utVoucher voucher = bllVoucherData.GetVoucherByID(voucherId)[0];
            DataTable detailVoucherTable = bllVoucherData.GetVoucherListByID(voucherId);
 
            int voucherListCount = detailVoucherTable.Rows.Count;
            // Five detail rows fit on one page, and the count is rounded up. For example, 12 rows
            // give 12 / 5 = 2 plus 1 for the remainder, so 3 pages, and the last page holds rows
            // 10 and 11. With 0 rows, no page is added.
            int pageCount = voucherListCount / 5;
            pageCount += (detailVoucherTable.Rows.Count % 5 == 0 ? 0 : 1);
            // These totals run across all pages of the voucher and are reset only per voucher.
            double totalDebit = 0;
            double totalCredit = 0;
            for (int i = 0; i < pageCount; i++)
            {
                VoucherInfo info = new VoucherInfo();
                info.CompanyName = SavedData.CompanyName;
                info.VoucherDate = (voucher.billDate.HasValue ? voucher.billDate.Value.ToString("yyyy-MM-dd") : "");
                info.bill = voucher.bill.ToString();
                // A multi-page voucher gets a caption ending in its 1-based page number ("--1",
                // "--2", ...). A single page gets the suffix "--1/1".
                if (pageCount > 1)
                {
                    info.VouhcerCreWord = voucher.cWord +" " +voucher.cNo + "--" + (i + 1);
                }
                else
                {
                    info.VouhcerCreWord = voucher.cWord + " " + voucher.cNo + "--" + "1/1";
                }
                info.Creater =voucher.creater;
                info.Checker = voucher.chencker;
                info.Carryer = voucher.carryer;
                for (int j = 0; j <5; j++)
                {
                    VoucherData vouhcerData = new VoucherData();
                    // Index into the detail table: page i, slot j. For example, page 2, slot 3
                    // gives row 13. The break stops a short final page once the rows run out.
                    int conIndex = (i * 5) + j;
                    if (conIndex >= detailVoucherTable.Rows.Count)
                        break;
                    vouhcerData.AbsContent = detailVoucherTable.Rows[conIndex]["摘要"].ToString();
                    string project = "";
                    // When the project column is non-empty, the department column value is
                    // appended on its own line below the account code and name.
                    if (detailVoucherTable.Rows[conIndex]["项目"].ToString() != "")
                    {
                        project = "\r" + detailVoucherTable.Rows[conIndex]["部门"];
                    }
                    string accountContent = detailVoucherTable.Rows[conIndex]["会计科目"] + "\r" + detailVoucherTable.Rows[conIndex]["会计科目名称"] + project;
                    vouhcerData.CourseNum = accountContent;
                    double debitNum = (Convert.ToDouble(detailVoucherTable.Rows[conIndex]["借方金额"]));
                    // A row goes to the debit column when its debit amount is non-zero, and to the
                    // credit column otherwise, so only one side is filled per row. Amounts use the
                    // "N2" format, e.g. 1234.5 becomes "1,234.50" under a culture that groups with
                    // commas.
                    if (!debitNum.Equals(0.00)) 
                    {
                        
                        vouhcerData.Debit = (Convert.ToDouble(detailVoucherTable.Rows[conIndex]["借方金额"])).ToString("N2");
                        totalDebit += Convert.ToDouble(detailVoucherTable.Rows[conIndex]["借方金额"]);
                        
                    }
                    else
                    {
                        
                        vouhcerData.Credit = (Convert.ToDouble(detailVoucherTable.Rows[conIndex]["贷方金额"])).ToString("N2");
                        totalCredit += Convert.ToDouble(detailVoucherTable.Rows[conIndex]["贷方金额"]);
                        
                    }
                    info.VouhcerDataSet.Add(vouhcerData);
                        
                }
                    
                    vouhcerInfoList.Add(info);
                    // Only the last page receives the formatted debit and credit totals and the
                    // TotalChinese text, which is produced by Rmb.CmycurD from the debit total.
                    if (i == pageCount - 1)
                    {
                        info.TotalDebit = totalDebit.ToString("N2");
                        info.TotalCredit = totalCredit.ToString("N2");
                        info.TotalChinese = Rmb.CmycurD(totalDebit.ToString());
                    }
            }
        }
        /// <summary>
        /// 报表方式的凭证打印
        /// </summary>
        /// <param name="vouhcerIdSet"></param>
        private void PrintByReportMode(List<long> vouhcerIdSet)
        {
            // Shares the report-building path with the preview, but passes false so the report is
            // printed instead.
            ShowVoucherPreview(vouhcerIdSet, false);
        }

        /// <summary>
        /// 直接使用打印机转图像打印的形式
        /// </summary>
        /// <param name="vouhcerIdSet"></param>
        private void PrintByPaperMode(List<long> vouhcerIdSet)
        {
            
            // dataSendType 0 prints every voucher without asking. Any other value asks about each
            // voucher in turn.
            if (printSetting.dataSendType == 0) //发往同一台打印机
            {
                foreach (long voucherId in vouhcerIdSet)
                {
                    // A new VoucherPrinter is made for each voucher and given the current settings
                    // and the voucher ID as a string.
                    VoucherPrinter voucherPrinter = new VoucherPrinter(printSetting);
                    voucherPrinter.print(voucherId.ToString());
                }
            }
            else
            {
                int index = 1;
                foreach (long voucherId in vouhcerIdSet)
                {
                    // The prompt shows the total count and the 1-based position of the current
                    // voucher. Yes prints it, No skips it, and Cancel (or closing the box) stops
                    // the remaining vouchers.
                    DialogResult result = XtraMessageBox.Show("共"+vouhcerIdSet.Count+"张凭证,正在打印第"+(index++)+"张，是否打印", "提示", MessageBoxButtons.YesNoCancel);
                    if (result == DialogResult.Yes)
                    {
                        VoucherPrinter voucherPrinter = new VoucherPrinter(printSetting);
                        voucherPrinter.print(voucherId.ToString());
                    }
                    else if (result == DialogResult.No)
                    {

                    }
                    else 
                    {
                        XtraMessageBox.Show("您已经取消了后续的打印");
                        break;
                    }
                    
                }
            }
        }

        #endregion

        #region 报表打印部分功能

        /// <summary>
        /// 报表打印时使用的期间
        /// </summary>
        /// <param name="period"></param>
        public void SetReportPeiod(string period)
        {
            // Stored for the header handler, which draws it only when non-empty. It persists
            // across later PrintReport calls on the same instance.
            this.reportPeiod = period;
        }

        /// <summary>
        /// 打印报表
        /// </summary>
        /// <param name="control"></param>
        /// <param name="printHeader"></param>
        /// <param name="isShowPriview"></param>
        public void PrintReport(IPrintable control, string printHeader, bool isShowPriview)
        {
            // Loads the settings that supply the paper name, orientation and margins used below.
            GetPrintSet(); //获取打印参数,是否为报表打印
            //打印报表时检测纸张尺寸
            PaperSize paperSize = GetPaperSizeByName(printSetting.paperName);
            if (paperSize == null)
            {
                XtraMessageBox.Show("无法获取打印机设置中的纸张尺寸");
                return;
            }
            #region 测试纸张长度宽度是否够用，不够处理
            // The column check applies only to a GridControl whose MainView is a GridView. For any
            // other control, the failed cast is caught and logged, and printing continues.
            try
            {
                GridControl grdCtl = (GridControl)control;
                //测试纸张长度宽度是否够用
                int visibleCount = 0;
                GridView gridview = (GridView)grdCtl.MainView;
                for (int i = 0; i < gridview.Columns.Count; i++)
                {
                    if (gridview.Columns[i].Visible)
                    {
                        visibleCount++;
                    }
                }
                // More than 10 visible columns in portrait orientation (paperOrient 0) shows an
                // advisory message only; the print still goes ahead as configured.
                if (visibleCount > 10 && printSetting.paperOrient == 0) //10为暂定值
                {
                    XtraMessageBox.Show("报表列过多，建议使用横向打印或者打印预览功能达到最好效果");
                }
            }
            catch (Exception ex)
            {
                Log.WriteLog(ex.StackTrace + "--" + ex.Message);
            }
            #endregion
            PrintingSystem printingSystem = new PrintingSystem();
            PrintableComponentLink link = new PrintableComponentLink(printingSystem);
            printingSystem.Links.Add(link);
            link.Component = control;

            // IsLandscape is also read by the header and footer handlers, which choose the page's
            // horizontal extent from it.
            IsLandscape = printSetting.paperOrient == 1 ? true : false;
            link.Landscape = IsLandscape;
            link.PaperKind = paperSize.Kind;
            link.PaperName = paperSize.PaperName;
            // PaperSize keeps its portrait width and height. The handlers therefore use pageHeight
            // as the usable width when printing landscape.
            pageWidth = paperSize.Width;
            pageHeight = paperSize.Height;

            // Unset margins become 0 and are then raised to the minimums enforced by
            // FixPageMargins.
            ReportPageMargins.Top = printSetting.topMargin ?? 0;
            ReportPageMargins.Bottom = printSetting.bottomMargin ?? 0;
            ReportPageMargins.Left = printSetting.leftMargin ?? 0;
            ReportPageMargins.Right = printSetting.rightMargin ?? 0;
            FixPageMargins();
            
            link.Margins = ReportPageMargins;
            string pageFooter = printHeader;
            // The header gets three entries: left, centre and right. The printHeader text goes in
            // the centre slot in bold 13-point type.
            PageHeaderFooter phf = link.PageHeaderFooter as PageHeaderFooter;
            phf.Header.Content.Clear();
            phf.Header.Content.AddRange(new string[] { "",pageFooter, ""});
            phf.Header.Font = new Font("宋体", 13, FontStyle.Bold);
            phf.Header.LineAlignment = BrickAlignment.Center;

            // The handlers are attached only when the flags are set at this point. They run during
            // CreateDocument below.
            if (IsPrintExtraHeaderInfo)
            {
                link.CreateMarginalHeaderArea += new CreateAreaEventHandler(CreateHeaderExtraInfo);
            }
            if (IsPrintExtraFooterInfo)
            {
                link.CreateMarginalFooterArea += new CreateAreaEventHandler(CreateFooterExtraInfo);
            }
            link.CreateDocument();
            // The print status dialog is turned off before either preview or print runs.
            printingSystem.ShowPrintStatusDialog = false;
            if (isShowPriview)
            {
                printingSystem.PreviewFormEx.Show();
            }
            else
            {
                printingSystem.Print();
            }

            // Logged with the header text as the module name, whether previewed or printed.
            OperateLogBll.CallOperateLog(printHeader, LogType.FUNCTION_PRINT_REPORT, LogType.OPERATE_PRINT);
        }

        /// <summary>
        /// Clamps each margin into a fixed range: left and right 20 to 80, top 80 to 150, bottom 50
        /// to 100. For example, a top of 0 becomes 80, and a left of 120 becomes 80.
        /// </summary>
        private void FixPageMargins()
        {
            if (ReportPageMargins.Left > 80)
            {
                ReportPageMargins.Left = 80;
            }
            else if (ReportPageMargins.Left < 20)
            {
                ReportPageMargins.Left = 20;
            }
            if (ReportPageMargins.Right > 80)
            {
                ReportPageMargins.Right = 80;
            }
            else if (ReportPageMargins.Right < 20)
            {
                ReportPageMargins.Right = 20;
            }
            if (ReportPageMargins.Top > 150)
            {
                ReportPageMargins.Top = 150;
            }
            else if (ReportPageMargins.Top < 80)
            {
                ReportPageMargins.Top = 80;
            }
            if (ReportPageMargins.Bottom > 100)
            {
                ReportPageMargins.Bottom = 100;
            }
            else if (ReportPageMargins.Bottom < 50)
            {
                ReportPageMargins.Bottom = 50;
            }
        }

        /// <summary>
        /// The extra header's vertical position follows the top margin offset by 100, so a clamped
        /// top of 80 gives an offset of -20 and draws at y = 40. The company name is drawn on the
        /// left, the period centred, and the currency label right-aligned within the printable
        /// width.
        /// </summary>
        private void CreateHeaderExtraInfo(object sender, CreateAreaEventArgs e)
        {
            //帐套信息
            int sectionHeaderTopMargin = this.ReportPageMargins.Top - 100;
            int companyInfoWidth = GetCompanyInfoWidth(SavedData.CompanyName);
            int periodInfoWidth = GetReportPeriodWidth(this.reportPeiod);
            int currencyInfoWidth = 100; //固定宽度
            RectangleF r1, r2, r3;
            if (!IsLandscape)
            {
                r1 = new RectangleF(5, 60 + sectionHeaderTopMargin, companyInfoWidth, 70);
                // Centres the period box in the printable width. For example, page width 827 with
                // margins 30 and 30 and a period width of 100 gives (827 - 60 - 100) / 2 = 333.
                r2 = new RectangleF((pageWidth - this.ReportPageMargins.Left - this.ReportPageMargins.Right - periodInfoWidth) / 2, 60 + sectionHeaderTopMargin, periodInfoWidth, 100);
                r3 = new RectangleF(pageWidth - this.ReportPageMargins.Left - this.ReportPageMargins.Right - 100, 60 + sectionHeaderTopMargin, currencyInfoWidth, 70);
            }
            else
            {
                r1 = new RectangleF(5, 60 + sectionHeaderTopMargin, companyInfoWidth, 70);
                r2 = new RectangleF((pageHeight - this.ReportPageMargins.Left - this.ReportPageMargins.Right - periodInfoWidth) / 2, 60 + sectionHeaderTopMargin, periodInfoWidth, 100);
                r3 = new RectangleF(pageHeight - this.ReportPageMargins.Left - this.ReportPageMargins.Right - 100, 60 + sectionHeaderTopMargin, currencyInfoWidth, 100);
            }
            e.Graph.Font = new Font("宋体", 10);
            e.Graph.DrawString(SavedData.CompanyName, Color.Black, r1, BorderSide.None);
            if (this.reportPeiod.Length > 0)
            {
                e.Graph.DrawString(this.reportPeiod, Color.Black, r2, BorderSide.None);
            }
            // The currency label is drawn only for the two matched currencies. Any other main
            // currency leaves that box empty.
            if (SavedData.MainCurrency.Contains("人民币"))
            {
                e.Graph.DrawString("金额单位：人民币元", Color.Black, r3, BorderSide.None);
            }
            else if (SavedData.MainCurrency.Contains("美元"))
            {
                e.Graph.DrawString("金额单位：美元", Color.Black, r3, BorderSide.None);
            }
        }

        /// <summary>
        /// Draws the current local time as yyyy-MM-dd HH:mm:ss in a 130-wide box against the right
        /// edge of the printable width.
        /// </summary>
        private void CreateFooterExtraInfo(object sender, CreateAreaEventArgs e)
        {
            //打印时间
            RectangleF r4;
            int footerInfoWidth = 130;
            if (!IsLandscape)
            {
                r4 = new RectangleF(pageWidth - this.ReportPageMargins.Left - this.ReportPageMargins.Right - footerInfoWidth, 5, footerInfoWidth, 70);
            }
            else
            {
                r4 = new RectangleF(pageHeight - this.ReportPageMargins.Left - this.ReportPageMargins.Right - footerInfoWidth, 5, footerInfoWidth, 70);
            }
            e.Graph.Font = new Font("宋体", 9);
            e.Graph.DrawString(DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"), Color.Black, r4, BorderSide.None);
        }

        /// <summary>
        /// Names under 6 characters get 100. Each extra character adds 20, so a 10-character name
        /// gives 100 + 4 * 20 = 180.
        /// </summary>
        private int GetCompanyInfoWidth(string name)
        {
            if (name.Length < 6)
            {
                return 100;
            }
            else
            {
                return 100 + (name.Length - 6) * 20;
            }
        }

        /// <summary>
        /// An 8-character period text gets a 100-wide box; any other length gets 140.
        /// </summary>
        private int GetReportPeriodWidth(string name)
        {
            if (name.Length == 8)
            {
                return 100;
            }
            else
            {
                return 140;
            }
        }

        #endregion

        #region 几种导出方式

        /// <summary>
        /// EXCEL报表导出
        /// </summary>
        public void Export(GridControl grdctl, Form form, string sheetName)
        {
            // Any failure while choosing the file or exporting shows one generic message. A
            // failure only in opening the finished file shows its own message, after the export
            // has completed and been logged.
            try
            {
                SaveFileDialog saveFile = new SaveFileDialog();
                saveFile.Title = "选择位置";
                saveFile.Filter = "Excel文件(*.xls)|*.xls";
                DialogResult result = saveFile.ShowDialog(form);
                if (result == DialogResult.OK)
                {
                    XlsExportOptions opts = new XlsExportOptions();
                    opts.SheetName = sheetName;
                    // Uses the grid's standard XLS export with only the sheet name set.
                    grdctl.ExportToXls(saveFile.FileName, opts);
                    XtraMessageBox.Show("表格导出完成", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    OperateLogBll.CallOperateLog(sheetName, LogType.FUNCTION_EXPORT_EXCEL, LogType.OPERATE_OPR);
                    try
                    {
                        System.Diagnostics.Process.Start(saveFile.FileName);
                    }
                    catch
                    { XtraMessageBox.Show("找不到 Microsoft office"); }
                }
            }
            catch (Exception)
            {
                XtraMessageBox.Show("无法导出表格");
            }
        }

        public void ExportEx(GridControl grdctl, Form form, string sheetName)
        {
            try
            {
                SaveFileDialog saveFile = new SaveFileDialog();
                saveFile.Title = "选择位置";
                saveFile.Filter = "Excel文件(*.xls)|*.xls";
                DialogResult result = saveFile.ShowDialog(form);
                if (result == DialogResult.OK)
                {
                    XlsExportOptionsEx opts = new XlsExportOptionsEx();
                    // The same flow as Export, except that WYSIWYG export type is used.
                    opts.ExportType = DevExpress.Export.ExportType.WYSIWYG;
                    opts.SheetName = sheetName;
                    grdctl.ExportToXls(saveFile.FileName, opts);
                    XtraMessageBox.Show("表格导出完成", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    OperateLogBll.CallOperateLog(sheetName, LogType.FUNCTION_EXPORT_EXCEL, LogType.OPERATE_OPR);
                    try
                    {
                        System.Diagnostics.Process.Start(saveFile.FileName);
                    }
                    catch
                    { XtraMessageBox.Show("找不到 Microsoft office"); }
                }
            }
            catch (Exception)
            {
                XtraMessageBox.Show("无法导出表格");
            }
        }

        /// <summary>
        /// 使用NPOI组件EXCEL报表导出//XtraGrid没有自动汇总计算功能（没有类似Hj值）
        /// </summary>
        public void Export(GridControl grdctl, Form form, string sheetName, string period, DataTable dtt, bool dispalyCurrency = true)
        {
            // Builds its own DataTable from the visible grid columns and writes it with
            // NpoiExcel.Export, together with the period, company name and an optional currency
            // line.
            try
            {
                SaveFileDialog saveFile = new SaveFileDialog();
                saveFile.Title = "选择位置";
                saveFile.Filter = "Excel文件(*.xls)|*.xls";
                DialogResult result = saveFile.ShowDialog(form);
                if (result == DialogResult.OK)
                {
                    List<string> captionList = new List<string>();
                    List<string> colNameList = new List<string>();
                    DataTable dt = new DataTable();

                    GridView gridview = (GridView)grdctl.MainView;
                    for (int i = 0; i < gridview.Columns.Count; i++)
                    {
                        GridColumn col = gridview.Columns[i];
                        if (col.Visible)
                        {
                            // The month is taken from the second dash-separated part of StartDate.
                            // For a profit report whose start month is "01", the JanHj and YearHj
                            // columns are left out.
                            string[] s = SavedData.StartDate.Split('-');
                            if (s[1] == "01" && sheetName.Equals(ReportTypes.TYPE_PROFIT) && (col.FieldName.StartsWith("JanHj") || col.FieldName.Contains("YearHj")))
                                continue;
                            // For a balance report, PrevBalanceDate columns are left out whenever
                            // basecourse is not "0".
                            if (!SavedData.basecourse.Equals("0") && (sheetName == ReportTypes.TYPE_BALANCE && col.FieldName.StartsWith("PrevBalanceDate")))
                                continue;
                            if (!string.IsNullOrEmpty(col.FieldName) && !col.FieldName.Equals("Index", System.StringComparison.CurrentCultureIgnoreCase)) //[Index]是索引列
                            {
                                captionList.Add(col.Caption);
                                // Columns displayed with an N2 format become double-typed. Their
                                // names get a leading "_" in colNameList, and the "_" is removed
                                // again with Replace wherever the grid column or DataTable column
                                // is looked up.
                                if (col.DisplayFormat.FormatString.ToLower().Contains("n2"))
                                {
                                    dt.Columns.Add(col.FieldName, typeof(double));
                                    colNameList.Add("_" + col.FieldName);
                                }
                                else
                                {
                                    dt.Columns.Add(col.FieldName);
                                    colNameList.Add(col.FieldName);
                                }
                            }
                        }
                    }

                    // With no table passed in, each visible grid row is copied cell by cell. A
                    // cell that fails to copy is left unset and the row is still added.
                    if (dtt == null)
                    {
                        for (int i = 0; i < gridview.RowCount; i++)
                        {
                            DataRow dr = dt.NewRow();
                            for (int j = 0; j < colNameList.Count; j++)
                            {
                                try
                                {
                                    object value = gridview.GetRowCellValue(i, gridview.Columns[colNameList[j].Replace("_", "")]);
                                    // Dates are written as yyyy-MM-dd text; every other value is
                                    // stored as it is.
                                    dr[colNameList[j].Replace("_", "")] = value is DateTime ? ((DateTime)value).ToString("yyyy-MM-dd") : value;
                                }
                                catch (Exception)
                                {
                                }
                            }
                            dt.Rows.Add(dr);
                        }
                    }
                    else
                        dt = dtt;

                    // When dispalyCurrency is true, the extra line names the currency: RMB when
                    // the main currency contains that text, otherwise USD. When it is false, an
                    // empty string is passed.
                    Bean.Windows.Forms.ExcelExport.NpoiExcel.Export(dt, colNameList.ToArray(), captionList.ToArray(), sheetName, period, "", SavedData.CompanyName, dispalyCurrency ? "电子账簿系统         单位：" + (SavedData.MainCurrency.Contains("人民币") ? "人民币元" : "美元") : "", saveFile.FileName);
                    XtraMessageBox.Show("表格导出完成", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    OperateLogBll.CallOperateLog(sheetName, LogType.FUNCTION_EXPORT_EXCEL, LogType.OPERATE_OPR);
                    try
                    {
                        System.Diagnostics.Process.Start(saveFile.FileName);
                    }
                    catch
                    { XtraMessageBox.Show("找不到 Microsoft office"); }
                }
            }
            catch (Exception)
            {
                XtraMessageBox.Show("无法导出表格");
            }
        }

        #endregion
    }
}
