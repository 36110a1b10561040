/*
 * Prints one accounting voucher, fetched by ID, on one of two fixed paper templates, with at most
 * five entry rows per page. The constructors pick the template and margins, lay out all drawing
 * coordinates once in GetPositions, and hook printV to the PrintDocument's PrintPage event. print
 * loads the voucher header and entry rows, works out the page count and starts printing. printV
 * then runs once per page. It pulls up to five rows off the front of the shared DataTable, draws
 * the header, rows and running totals through printTtile, printTable and printSum, and counts
 * pageCount down until no pages remain.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;
using Bean.Class.Bll;
using Bean.Class.Model;
using Bean.Class.Public;

namespace Bean.Windows.Forms
{
    public class VoucherPrinter
    {
        /// <summary>
        /// Pages still to print; set in print and decremented once per printV call, so it doubles
        /// as the last-page test when it equals 1.
        /// </summary>
        private int pageCount;
        /// <summary>
        /// Continuation number shown in the title; reset to 0 in print and incremented on each page
        /// of a multi-page voucher.
        /// </summary>
        private int contPage;
        private List<utVoucher> voucherModel;
        /// <summary>
        /// Entry rows still to print; printV removes each row after drawing it, so the table
        /// shrinks as pages are produced.
        /// </summary>
        private DataTable dtVoucher;
        private PrintDocument printDoc;
        private BllVoucher vc;
        private InnerVariable iv;
        private utPrintSetting printSetting;
        private string strPaperName;
        /// <summary>
        /// Running total of debit amounts across all pages, printed only on the last page.
        /// </summary>
        private double sum;

        /// <summary>
        /// 凭证打印类
        /// </summary>
        /// <param name="templatePaperName">以EasyConfigWin设置的打印模板名值为标准</param>
        public VoucherPrinter(string templatePaperName)
        {
            printDoc = new PrintDocument();
            vc = new BllVoucher();
            iv = new InnerVariable();
            strPaperName = "";
            strPaperName = templatePaperName;
            // strPaperName must be set before this call because GetPositions branches on it;
            // printSetting is still null here, so both margins fall back to 0.
            GetPositions(); 
            //打印文档名，打印信息中显示
            printDoc.DocumentName = "凭证";
            // Only the two known template names set a custom paper size; any other name keeps the
            // printer's default paper and, since GetPositions and printTtile match neither branch,
            // no coordinates or header are set up.
            if ("241_114".Equals(templatePaperName))
            {
                setPrintPaperSize(241, 114);
            }
            else if ("241_140".Equals(templatePaperName))
            {
                setPrintPaperSize(211, 127);
            }
            printDoc.PrintPage += new PrintPageEventHandler(printV);
            // StandardPrintController prints without the progress dialog that PrintDocument shows
            // by default.
            printDoc.PrintController = new StandardPrintController();
        }

        public VoucherPrinter(utPrintSetting setting)
        {
            printDoc = new PrintDocument();
            vc = new BllVoucher();
            iv = new InnerVariable();
            strPaperName = "";
            // printSetting is assigned before GetPositions so its topMargin and leftMargin shift
            // every coordinate.
            printSetting = setting;
            strPaperName = setting.templatePaperName;
            GetPositions();
            //打印文档名，打印信息中显示
            printDoc.DocumentName = "凭证";
            if ("241_114".Equals(strPaperName))
            {
                setPrintPaperSize(241, 114);
            }
            else if ("241_140".Equals(strPaperName))
            {
                setPrintPaperSize(211, 127);
            }
            printDoc.PrintPage += new PrintPageEventHandler(printV);
            printDoc.PrintController = new StandardPrintController();
        }

        /// <summary>
        /// 打印凭证
        /// </summary>
        /// <param name="strID">打印凭证的ID</param>
        public void print(string strID)
        {
            PrintDialog printDia = new PrintDialog();
            try
            {
                // contPage and sum are reset per call so the same printer instance can print
                // several vouchers in turn.
                contPage = 0;
                sum = 0;
                // long.Parse throws on a non-numeric ID; the catch below only logs it, and nothing
                // is printed.
                voucherModel = vc.GetVoucherByID(long.Parse(strID));
                dtVoucher = vc.GetVoucherListByID(long.Parse(strID));
                // Ceiling of rows / 5. For example, 12 rows gives 2 + 1 = 3 pages and 10 rows
                // gives exactly 2. With 0 rows pageCount is 0, but printV still runs once for the
                // first page.
                pageCount = (dtVoucher.Rows.Count / 5) + (dtVoucher.Rows.Count % 5 == 0 ? 0 : 1);
                printDia.Document = printDoc;
                // Print raises PrintPage synchronously, so every page is drawn before the log
                // entry below is written.
                printDoc.Print();
                //记录日志
                OperateLogBll.CallOperateLog("Form_Print", "Form_Print", "Form_Print");
            }
            catch (Exception exc)
            {
                Log.WriteLog(exc.StackTrace + "  " + exc.Message);
            }
        }

        private void printV(object sender, PrintPageEventArgs e)
        {
            if (pageCount > 1)
            {
                // Tells the print system to call printV again; it is cleared below once the last
                // page is drawn.
                e.HasMorePages = true;
            } 
            // Rows left before this page. Since rows are removed as they print, this caps the loop
            // when fewer than five remain.
            int flag = dtVoucher.Rows.Count;            
            string strTitle = voucherModel[0].cWord + "字" + voucherModel[0].cNo + "号";
            // A page gets a continuation suffix when more pages follow or an earlier page was
            // printed. With 3 pages, the pages get numbers 1, 2 and 3. A single-page voucher keeps
            // the plain title because pageCount is 1 and contPage is 0.
            if (pageCount > 1 || contPage >= 1)
            {
                strTitle = voucherModel[0].cWord + "字" + voucherModel[0].cNo + "号（续" + (++contPage);
            }
            //打印表头
            printTtile(e, voucherModel[0].billDate.Value.ToString("yyyy-MM-dd"), strTitle, SavedData.CompanyName,
                                   voucherModel[0].bill.ToString(), voucherModel[0].creater, voucherModel[0].chencker, voucherModel[0].carryer);
            //打印内容 
            for (int i = 0; i < 5; i++)
            {
                // Stops on the last page once all remaining rows are drawn. For example, with 2
                // rows left the loop draws i = 0 and 1 and then breaks.
                if (i == flag) { break; }
                // Always takes row 0 because the previous row was removed; i only selects the
                // vertical slot on the page.
                DataRow dr = dtVoucher.Rows[0];
                //打印
                printTable(e, dr["摘要"].ToString(), "", dr["项目"].ToString(), dr["会计科目"].ToString(), dr["会计科目名称"].ToString(), Convert.ToDouble(dr["借方金额"]), Convert.ToDouble(dr["贷方金额"]), i);
                // Only debits are added, so the printed total is the debit side of the voucher.
                sum += Convert.ToDouble(dr["借方金额"]);
                dtVoucher.Rows.Remove(dr);
            }
            // pageCount is 1 only on the final page, because it is decremented after this check.
            if (pageCount == 1)
            {
                //最后一页才打印合计数据
                printSum(e, Rmb.CmycurD(sum.ToString()), sum.ToString("f2"));
            }
            pageCount--;
            if (pageCount == 0)
            {
                e.HasMorePages = false;
            }
        }

        /// <summary>
        /// 打印凭证标题
        /// </summary>
        /// <param name="e">PrintPageEventArgs</param>
        /// <param name="date">年-月-日</param>
        /// <param name="num">几字几号</param>
        /// <param name="companyName">账套名称</param>
        /// <param name="bill">附件</param>
        /// <param name="creater">制单人</param>
        /// <param name="chencker">审核人</param>
        /// <param name="carryer">记账人</param>
        public void printTtile(PrintPageEventArgs e, string date,
                        string num, string companyName, string bill, string creater, string chencker, string carryer)
        {
            // The 241_140 layout draws bare values at their points with no labels. The 241_114
            // layout below adds text labels and prints the attachment count vertically. Any other
            // paper name draws no header.
            if ("241_140".Equals(strPaperName))
            {
                e.Graphics.DrawString("记 账 凭 证", new Font("宋体", 16, FontStyle.Bold), Brushes.Black, iv.titlePoint);
                e.Graphics.DrawString("日期:" + date, new Font("宋体", 8, FontStyle.Bold), Brushes.Black, iv.datePoint);
                e.Graphics.DrawString("编号:" + num, new Font("宋体", 8, FontStyle.Bold), Brushes.Black, iv.numbernPoint);
                e.Graphics.DrawString(companyName, new Font("宋体", 10, FontStyle.Bold), Brushes.Black, iv.companyPoint);

                e.Graphics.DrawString(bill, new Font("Arial", 8, FontStyle.Bold), Brushes.Black, iv.billPoint);
                e.Graphics.DrawString(creater, new Font("宋体", 8, FontStyle.Bold), Brushes.Black, iv.createrPoint);
                e.Graphics.DrawString(chencker, new Font("宋体", 8, FontStyle.Bold), Brushes.Black, iv.chenckerPoint);
                e.Graphics.DrawString(carryer, new Font("宋体", 8, FontStyle.Bold), Brushes.Black, iv.carryerPoint);
            }
            if ("241_114".Equals(strPaperName))
            {
                // Vertical text direction, used only for the attachment count on the 241_114
                // template.
                StringFormat f = new StringFormat(StringFormatFlags.DirectionVertical);
                e.Graphics.DrawString("记 账 凭 证", new Font("宋体", 16, FontStyle.Bold), Brushes.Black, iv.titlePoint);
                e.Graphics.DrawString("日期:" + date, new Font("宋体", 8, FontStyle.Bold), Brushes.Black, iv.datePoint);
                e.Graphics.DrawString("编号:" + num, new Font("宋体", 8, FontStyle.Bold), Brushes.Black, iv.numbernPoint);
                e.Graphics.DrawString("账套:" + companyName, new Font("宋体", 10, FontStyle.Bold), Brushes.Black, iv.companyPoint);

                e.Graphics.DrawString("附单据  " + bill + "  张", new Font("Arial", 8, FontStyle.Bold), Brushes.Black, iv.billPoint, f);
                e.Graphics.DrawString("制单人:" + creater, new Font("宋体", 8, FontStyle.Bold), Brushes.Black, iv.createrPoint);
                e.Graphics.DrawString("审核:" + chencker, new Font("宋体", 8, FontStyle.Bold), Brushes.Black, iv.chenckerPoint);
                e.Graphics.DrawString("记账:" + carryer, new Font("宋体", 8, FontStyle.Bold), Brushes.Black, iv.carryerPoint);
            }
        }

        /// <summary>
        ///打印凭证内容
        /// </summary>
        /// <param name="e"></param>
        /// <param name="summary">摘要</param>
        /// <param name="dNum">部门号</param>
        /// <param name="dMemo">部门名称</param>
        /// <param name="cNum">科目编号</param>
        /// <param name="cName">科目名称</param>
        /// <param name="debit">借方金额</param>
        /// <param name="credit">贷方金额</param>
        /// <param name="j">行号</param>
        public void printTable(PrintPageEventArgs e, string summary, string dNum, string dMemo,
                                string cNum, string cName, double debit, double credit, int j)
        {
            try
            {
                // Breaks the summary into 12-character pieces, each drawn 10 units lower than the
                // last. For example, 30 characters print as 12, 12 and 6 characters at offsets 0,
                // 10 and 20 within the row.
                int lenthTmp = summary.Length;
                int k = 0;//行循环
                while (lenthTmp > 12)
                {
                    e.Graphics.DrawString(summary.Substring(0, 12), new Font("宋体", 8), Brushes.Black,
                    iv.PointOne.X, iv.PointOne.Y + j * iv.step + k * 10);
                    summary = summary.Substring(12, summary.Length - 12);
                    lenthTmp -= 12;
                    k++;
                }
                e.Graphics.DrawString(summary, new Font("宋体", 8), Brushes.Black,
                                    iv.PointOne.X, iv.PointOne.Y + j * iv.step + k * 10);
                string strdMemo = "";
                // The department text is appended only when dNum is non-empty; printV always
                // passes an empty dNum, so its calls print just the account code and name.
                if (dNum != "")
                {
                    strdMemo = "-" + dMemo;
                }
                string conclow = cNum + "  " + cName + strdMemo;
                lenthTmp = conclow.Length;
                k = 0;
                // The account text wraps the same way as the summary but at 35 characters per
                // line, starting from PointTwo.
                while (lenthTmp > 35)
                {
                    e.Graphics.DrawString(conclow.Substring(0, 35), new Font("宋体", 8), Brushes.Black,
                    iv.PointTwo.X, iv.PointTwo.Y + j * iv.step + k * 10);
                    conclow = conclow.Substring(35, conclow.Length - 35);
                    lenthTmp -= 35;
                    k++;
                }
                e.Graphics.DrawString(conclow, new Font("宋体", 8), Brushes.Black,
                                    iv.PointTwo.X, iv.PointTwo.Y + j * iv.step + k * 10);

                //显示金额
                StringFormat rightText = new StringFormat();
                // Right alignment makes the amount end at PointThree.X or PointFour.X, so the
                // figures line up on the decimal point.
                rightText.Alignment = StringAlignment.Far;
                // A zero amount leaves its column blank instead of printing 0.00.
                if (debit != 0)
                {
                    e.Graphics.DrawString(debit.ToString("f2"), new Font("宋体", 8), Brushes.Black,
                    iv.PointThree.X, iv.PointThree.Y + (j) * iv.step, rightText);
                }
                if (credit != 0)
                {
                    e.Graphics.DrawString(credit.ToString("f2"), new Font("宋体", 8), Brushes.Black,
                    iv.PointFour.X, iv.PointFour.Y + (j) * iv.step, rightText);
                }
            }
            catch { }
        }

        /// <summary>
        /// 打印凭证表尾
        /// </summary>
        /// <param name="e">PrintPageEventArgs</param>
        /// <param name="UpSum">大写人民币</param>
        /// <param name="MoneySum">小写人民币</param>
        public void printSum(PrintPageEventArgs e, string UpSum, string MoneySum)
        {
            StringFormat rightText = new StringFormat();
            rightText.Alignment = StringAlignment.Far;
            if ("241_140".Equals(strPaperName))
            {
                // UpSum is the text produced by Rmb.CmycurD from the debit total; only the 241_114
                // layout prefixes it with a label.
                e.Graphics.DrawString(UpSum, new Font("宋体", 9, FontStyle.Bold), Brushes.Black, iv.UpPoint);
            }
            if ("241_114".Equals(strPaperName))
            {
                e.Graphics.DrawString("合计: " + UpSum, new Font("宋体", 9, FontStyle.Bold), Brushes.Black, iv.UpPoint);
            }
            // The same total is printed under both the debit and the credit columns.
            e.Graphics.DrawString(MoneySum, new Font("宋体", 9, FontStyle.Bold), Brushes.Black, iv.SumOne, rightText);
            e.Graphics.DrawString(MoneySum, new Font("宋体", 9, FontStyle.Bold), Brushes.Black, iv.SumTwo, rightText);
        }


        /// <summary>
        /// 设置坐标点
        /// </summary>
        private void GetPositions()
        {
            // Missing settings or null margin values count as 0, so the first constructor always
            // lays out with no offset.
            int topMargin = printSetting == null ? 0 : printSetting.topMargin ?? 0;
            int leftMargin = printSetting == null ? 0 : printSetting.leftMargin ?? 0;
            if ("241_140".Equals(strPaperName))
            {
                iv.titlePoint = new Point(360 + leftMargin, 20 + topMargin);
                iv.companyPoint = new Point(140 + leftMargin, 65 + topMargin);
                iv.datePoint = new Point(600 + leftMargin, 40 + topMargin);
                iv.numbernPoint = new Point(600 + leftMargin, 60 + topMargin);
                iv.billPoint = new Point(760 + leftMargin, 150 + topMargin);
                iv.createrPoint = new Point(650 + leftMargin, 450 + topMargin);
                iv.chenckerPoint = new Point(400 + leftMargin, 450 + topMargin);
                iv.carryerPoint = new Point(160 + leftMargin, 450 + topMargin);
                iv.UpPoint = new Point(140 + leftMargin, 414 + topMargin);
                iv.SumOne = new Point(650 + leftMargin, 414 + topMargin); 
                iv.SumTwo = new Point(750 + leftMargin, 414 + topMargin);  
                // PointOne to PointFour are the top-left anchors of the summary, account, debit
                // and credit columns for row slot 0; later slots add step per row.
                iv.PointOne.X = 80 + leftMargin;
                iv.PointOne.Y = 160 + topMargin;
                // Vertical distance between the five row slots; 5 * 54 = 270 fits between Y 160
                // and the totals line at 414.
                iv.step = 54;
                iv.PointTwo.X = 230 + leftMargin;
                iv.PointTwo.Y = 160 + topMargin;
                iv.PointThree.X = 650 + leftMargin;
                iv.PointThree.Y = 160 + topMargin;
                iv.PointFour.X = 750 + leftMargin;
                iv.PointFour.Y = 160 + topMargin;
            }

            if ("241_114".Equals(strPaperName))
            {
                iv.titlePoint = new Point(308 + leftMargin, 20 + topMargin);
                iv.companyPoint = new Point(28 + leftMargin, 84 + topMargin);

                iv.datePoint = new Point(564 + leftMargin, 68 + topMargin);
                iv.numbernPoint = new Point(564 + leftMargin, 90 + topMargin);

                // billPoint, SumOne, SumTwo, PointThree and PointFour on this template ignore
                // leftMargin, so only topMargin moves them.
                iv.billPoint = new Point(780, 108 + topMargin);

                iv.createrPoint = new Point(564 + leftMargin, 380 + topMargin);
                iv.chenckerPoint = new Point(260 + leftMargin, 380 + topMargin);
                iv.carryerPoint = new Point(28 + leftMargin, 380 + topMargin);
                iv.UpPoint = new Point(28 + leftMargin, 348 + topMargin);
                iv.SumOne = new Point(678, 348 + topMargin);
                iv.SumTwo = new Point(782, 348 + topMargin);


                iv.PointOne.X = 28 + leftMargin;
                iv.PointOne.Y = 160 + topMargin;
                // 5 * 40 = 200 of row space below Y 160 fits above the totals line at 348.
                iv.step = 40;
                iv.PointTwo.X = 192 + leftMargin;
                iv.PointTwo.Y = 160 + topMargin;
                iv.PointThree.X = 678;
                iv.PointThree.Y = 160 + topMargin;
                iv.PointFour.X = 782;
                iv.PointFour.Y = 160 + topMargin;
            }
        }
        /// <summary>
        /// Holds the drawing coordinates for the chosen template, filled once by GetPositions and
        /// read on every page.
        /// </summary>
        private class InnerVariable
        {
            public Point titlePoint;
            public Point companyPoint;
            public Point datePoint;
            public Point numbernPoint;
            public Point billPoint;
            public Point PointOne;
            public Point PointTwo;
            public Point PointThree;
            public Point PointFour;
            public Point UpPoint;
            public Point SumTwo;
            public Point SumOne;
            /// <summary>
            /// Vertical spacing in page units between consecutive entry rows.
            /// </summary>
            public int step;
            public Point carryerPoint;
            public Point chenckerPoint;
            public Point createrPoint;

        }

        /// <summary>
        /// PaperSize takes hundredths of an inch, so millimetres are divided by 25.4 and truncated.
        /// For example, 241 x 114 mm becomes 948 x 448.
        /// </summary>
        private void setPrintPaperSize(int wInMM, int hInMM)
        {
            int wIn100Mile = 0;
            int hIn100Mile = 0;
            wIn100Mile = (int)(wInMM * 100 / 25.4);
            hIn100Mile = (int)(hInMM * 100 / 25.4);
            PaperSize newPaperSize = new PaperSize("new", wIn100Mile, hIn100Mile);
            printDoc.DefaultPageSettings.PaperSize = newPaperSize;
            // The size is set on both the document's and the printer settings' default pages so
            // the selected printer uses the same paper.
            printDoc.PrinterSettings.DefaultPageSettings.PaperSize = newPaperSize;
            // With OriginAtMargins on and all margins set to 0 below, drawing coordinates are
            // measured from the paper's top-left corner.
            printDoc.OriginAtMargins = true;
            printDoc.DefaultPageSettings.Margins.Top = 0;
            printDoc.DefaultPageSettings.Margins.Left = 0;
            printDoc.DefaultPageSettings.Margins.Right = 0;
            printDoc.DefaultPageSettings.Margins.Bottom = 0;
        }

    }
}
