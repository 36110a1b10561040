/*
 * Lays out a landscape A4 DevExpress report. It prints a list of SubsidiaryLedgerInfo rows as a
 * seven-column table under a repeated column header, with title, subject, currency and page labels
 * in the top margin and company, user and print date labels in the report footer. Each header and
 * footer label reads its text from a hidden report parameter, which the Set methods fill by name
 * before the document is generated. A print-time handler numbers each page and counts them in a
 * field that GetPrintPageNum reports back.
 */
namespace Bean.Windows.Forms.PrintSystem
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Drawing;
    using System.Drawing.Printing;
    using System.Windows.Forms;
    using DevExpress.Utils;
    using DevExpress.XtraPrinting;
    using DevExpress.XtraReports.Parameters;
    using DevExpress.XtraReports.UI;
    using Bean.Windows.Forms;

    public class XtraReportSubsidiaryLedger : XtraReport
    {
        /// <summary>
        /// Running page counter: only the constructor sets it to 1, and each printed page number
        /// label adds one, so it keeps counting across every rendering of this instance.
        /// </summary>
        int page;

        private IContainer components;
        private DetailBand Detail;
        private TopMarginBand TopMargin;
        private BottomMarginBand BottomMargin;
        private XRLabel xrLabelReportTitle;
        private XRLabel xrLabelCourseTitle;
        private XRLabel xrLabelCurrency;
        private XRLabel xrLabelPageNum;
        private XRLabel xrLabelPageCaption;
        private XRLabel xrLabelCurrencyCaption;
        private XRLabel xrLabelCourseCaption;
        private PageHeaderBand PageHeader;
        private ReportFooterBand ReportFooter;
        private XRLabel xrLabelPrintDate;
        private XRLabel xrLabelCompanyCaption;
        private XRLabel xrLabelUserName;
        private XRLabel xrLabelUserCaption;
        private XRLabel xrLabelCompanyName;
        private XRLabel xrLabelPrintDateCaption;
        /// <summary>
        /// Same 860 width and column proportions as the detail table, so headings line up with
        /// their data columns.
        /// </summary>
        private XRTable xrTableHeader;
        private XRTableRow xrTableRowHeader;
        private XRTableCell xrTableCellHeaderDate;
        private XRTableCell xrTableCellHeaderSummary;
        private XRTableCell xrTableCellHeaderDebit;
        private XRTableCell xrTableCellHeaderCredit;
        private XRTableCell xrTableCellHeaderDirection;
        private XRTableCell xrTableCellHeaderBalance;
        private XRTableCell xrTableCellHeaderVoucherNo;
        /// <summary>
        /// 860 wide, inside the 1169 − 180 − 110 = 879 printable width; cell weights sum to about
        /// 7, so e.g. the date column is 860 × 0.651 / 7 ≈ 80 and the summary about 290.
        /// </summary>
        private XRTable xrTableDetail;
        private XRTableRow xrTableRowDetail;
        private XRTableCell xrTableCellDate;
        private XRTableCell xrTableCellVoucherNo;
        private XRTableCell xrTableCellSummary;
        private XRTableCell xrTableCellDebit;
        private XRTableCell xrTableCellCredit;
        private XRTableCell xrTableCellDirection;
        private XRTableCell xrTableCellBalance;
        private BindingSource bindingSource1;
        private Parameter paramReportTitle;
        private Parameter paramCourseTitle;
        private Parameter paramPageNum;
        private Parameter paramCompanyName;
        private Parameter paramUserName;
        private Parameter paramPrintDate;
        private Parameter paramCurrency;

        public XtraReportSubsidiaryLedger()
        {
            InitializeComponent();
            page = 1;

            // Until SetDataSource is called the report shows 20 rows, all the same object, each
            // with debit "574".
            List<SubsidiaryLedgerInfo> data = new List<SubsidiaryLedgerInfo>();
            SubsidiaryLedgerInfo info = new SubsidiaryLedgerInfo();
            info.debit = "574";
            for (int i = 0; i < 20; i++)
            {
                data.Add(info);
            }
            this.DataSource = data;
        }

        /// <summary>
        /// 报表标题
        /// </summary>
        /// <param name="title"></param>
        public void SetReportTitle(string title)
        {
            this.Parameters["ReportTitle"].Value = title;
        }

        /// <summary>
        /// 科目标题
        /// </summary>
        /// <param name="title"></param>
        public void SetCourseTitle(string title)
        {
            // The key "Coursetitle" must match the Name given to paramCourseTitle, including its
            // lower-case t.
            this.Parameters["Coursetitle"].Value = title;
        }

        /// <summary>
        /// 页码
        /// </summary>
        /// <param name="num"></param>
        public void SetPageNum(int num)
        {
            // Offset added to every printed page number; with the default 0 the first page shows
            // 1.
            this.Parameters["PageNum"].Value = num;
        }

        /// <summary>
        /// 本位币
        /// </summary>
        /// <param name="currencyName"></param>
        public void SetCurrency(string currencyName)
        {
            this.Parameters["Currency"].Value = currencyName;
        }

        /// <summary>
        /// 打印日期
        /// </summary>
        /// <param name="printDateStr"></param>
        public void SetPrintDate(string printDateStr)
        {
            this.Parameters["PrintDate"].Value = printDateStr;
        }

        /// <summary>
        /// 单位名称
        /// </summary>
        /// <param name="name"></param>
        public void SetCompanyName(string name)
        {
            this.Parameters["CompanyName"].Value = name;
        }

        /// <summary>
        /// 打印人
        /// </summary>
        /// <param name="name"></param>
        public void SetUserName(string name)
        {
            this.Parameters["UserName"].Value = name;
        }

        /// <summary>
        /// 设置数据源
        /// </summary>
        /// <param name="infoSet"></param>
        public void SetDataSource(List<SubsidiaryLedgerInfo> infoSet)
        {
            // Replaces whatever the constructor or InitializeComponent assigned.
            this.DataSource = infoSet;
        }

        /// <summary>
        /// 打印页数
        /// </summary>
        /// <returns></returns>
        public int GetPrintPageNum()
        {
            // page starts at 1 and gains one per printed page, so after three pages it is 4 and
            // this returns 3.
            return page-1;
        }

        void XrLabel5_PrintOnPage(object sender, PrintOnPageEventArgs e)
        {
            int pageNum = Convert.ToInt32(this.Parameters["PageNum"].Value);
            // Post-increment uses the current count before advancing it: with PageNum 10 the first
            // page shows 11, the next 12.
            this.xrLabelPageNum.Text = (pageNum + (page++)).ToString();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Sets widths and positions in the report's default hundredths of an inch: 1169 × 827 is
        /// A4 turned sideways. Detail cells bind to the period, credWord, summary, debit, credit,
        /// balanceDirect and balance fields.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new Container();
            this.Detail = new DetailBand();
            this.xrTableDetail = new XRTable();
            this.xrTableRowDetail = new XRTableRow();
            this.xrTableCellDate = new XRTableCell();
            this.xrTableCellVoucherNo = new XRTableCell();
            this.xrTableCellSummary = new XRTableCell();
            this.xrTableCellDebit = new XRTableCell();
            this.xrTableCellCredit = new XRTableCell();
            this.xrTableCellDirection = new XRTableCell();
            this.xrTableCellBalance = new XRTableCell();
            this.TopMargin = new TopMarginBand();
            this.xrLabelReportTitle = new XRLabel();
            this.paramReportTitle = new Parameter();
            this.xrLabelCourseTitle = new XRLabel();
            this.paramCourseTitle = new Parameter();
            this.xrLabelCurrency = new XRLabel();
            this.paramCurrency = new Parameter();
            this.xrLabelPageNum = new XRLabel();
            this.xrLabelPageCaption = new XRLabel();
            this.xrLabelCurrencyCaption = new XRLabel();
            this.xrLabelCourseCaption = new XRLabel();
            this.paramPageNum = new Parameter();
            this.BottomMargin = new BottomMarginBand();
            this.PageHeader = new PageHeaderBand();
            this.xrTableHeader = new XRTable();
            this.xrTableRowHeader = new XRTableRow();
            this.xrTableCellHeaderDate = new XRTableCell();
            this.xrTableCellHeaderVoucherNo = new XRTableCell();
            this.xrTableCellHeaderSummary = new XRTableCell();
            this.xrTableCellHeaderDebit = new XRTableCell();
            this.xrTableCellHeaderCredit = new XRTableCell();
            this.xrTableCellHeaderDirection = new XRTableCell();
            this.xrTableCellHeaderBalance = new XRTableCell();
            this.ReportFooter = new ReportFooterBand();
            this.xrLabelPrintDate = new XRLabel();
            this.paramPrintDate = new Parameter();
            this.xrLabelCompanyCaption = new XRLabel();
            this.xrLabelUserName = new XRLabel();
            this.paramUserName = new Parameter();
            this.xrLabelUserCaption = new XRLabel();
            this.xrLabelCompanyName = new XRLabel();
            this.paramCompanyName = new Parameter();
            this.xrLabelPrintDateCaption = new XRLabel();
            this.bindingSource1 = new BindingSource(this.components);
            ((ISupportInitialize)(this.xrTableDetail)).BeginInit();
            ((ISupportInitialize)(this.xrTableHeader)).BeginInit();
            ((ISupportInitialize)(this.bindingSource1)).BeginInit();
            ((ISupportInitialize)(this)).BeginInit();
            // 
            // Detail
            // 
            this.Detail.Controls.AddRange(new XRControl[] {
            this.xrTableDetail});
            this.Detail.HeightF = 25F;
            this.Detail.Name = "Detail";
            this.Detail.Padding = new PaddingInfo(0, 0, 0, 0, 100F);
            this.Detail.TextAlignment = TextAlignment.TopLeft;
            // 
            // xrTableDetail
            // 
            this.xrTableDetail.Borders = ((BorderSide)((BorderSide.Left | BorderSide.Right) | BorderSide.Bottom));
            this.xrTableDetail.LocationFloat = new PointFloat(0F, 0F);
            this.xrTableDetail.Name = "xrTableDetail";
            this.xrTableDetail.Rows.AddRange(new XRTableRow[] {
            this.xrTableRowDetail});
            this.xrTableDetail.SizeF = new SizeF(860F, 25F);
            this.xrTableDetail.StylePriority.UseBorders = false;
            // 
            // xrTableRowDetail
            // 
            this.xrTableRowDetail.Cells.AddRange(new XRTableCell[] {
            this.xrTableCellDate,
            this.xrTableCellVoucherNo,
            this.xrTableCellSummary,
            this.xrTableCellDebit,
            this.xrTableCellCredit,
            this.xrTableCellDirection,
            this.xrTableCellBalance});
            this.xrTableRowDetail.Name = "xrTableRowDetail";
            this.xrTableRowDetail.Weight = 1D;
            // 
            // xrTableCellDate
            // 
            this.xrTableCellDate.DataBindings.AddRange(new XRBinding[] {
            new XRBinding("Text", null, "period")});
            this.xrTableCellDate.Name = "xrTableCellDate";
            this.xrTableCellDate.StylePriority.UseTextAlignment = false;
            this.xrTableCellDate.Text = "xrTableCellDate";
            this.xrTableCellDate.TextAlignment = TextAlignment.MiddleLeft;
            this.xrTableCellDate.Weight = 0.6511627995690634D;
            // 
            // xrTableCellVoucherNo
            // 
            this.xrTableCellVoucherNo.DataBindings.AddRange(new XRBinding[] {
            new XRBinding("Text", null, "credWord")});
            this.xrTableCellVoucherNo.Name = "xrTableCellVoucherNo";
            this.xrTableCellVoucherNo.StylePriority.UseTextAlignment = false;
            this.xrTableCellVoucherNo.Text = "xrTableCellVoucherNo";
            this.xrTableCellVoucherNo.TextAlignment = TextAlignment.MiddleLeft;
            this.xrTableCellVoucherNo.Weight = 0.6511627995690634D;
            // 
            // xrTableCellSummary
            // 
            this.xrTableCellSummary.Borders = ((BorderSide)((BorderSide.Left | BorderSide.Right) | BorderSide.Bottom));
            this.xrTableCellSummary.DataBindings.AddRange(new XRBinding[] {
            new XRBinding("Text", null, "summary")});
            this.xrTableCellSummary.Name = "xrTableCellSummary";
            this.xrTableCellSummary.StylePriority.UseBorders = false;
            this.xrTableCellSummary.StylePriority.UseTextAlignment = false;
            this.xrTableCellSummary.Text = "xrTableCellSummary";
            this.xrTableCellSummary.TextAlignment = TextAlignment.MiddleLeft;
            this.xrTableCellSummary.Weight = 2.3604651162790695D;
            // 
            // xrTableCellDebit
            // 
            this.xrTableCellDebit.DataBindings.AddRange(new XRBinding[] {
            new XRBinding("Text", null, "debit")});
            this.xrTableCellDebit.Name = "xrTableCellDebit";
            this.xrTableCellDebit.StylePriority.UseTextAlignment = false;
            this.xrTableCellDebit.Text = "xrTableCellDebit";
            this.xrTableCellDebit.TextAlignment = TextAlignment.MiddleRight;
            this.xrTableCellDebit.Weight = 1.0174418249795603D;
            // 
            // xrTableCellCredit
            // 
            this.xrTableCellCredit.DataBindings.AddRange(new XRBinding[] {
            new XRBinding("Text", null, "credit")});
            this.xrTableCellCredit.Name = "xrTableCellCredit";
            this.xrTableCellCredit.StylePriority.UseTextAlignment = false;
            this.xrTableCellCredit.Text = "xrTableCellCredit";
            this.xrTableCellCredit.TextAlignment = TextAlignment.MiddleRight;
            this.xrTableCellCredit.Weight = 1.0174418249795605D;
            // 
            // xrTableCellDirection
            // 
            this.xrTableCellDirection.DataBindings.AddRange(new XRBinding[] {
            new XRBinding("Text", null, "balanceDirect")});
            this.xrTableCellDirection.Name = "xrTableCellDirection";
            this.xrTableCellDirection.StylePriority.UseTextAlignment = false;
            this.xrTableCellDirection.Text = "xrTableCellDirection";
            this.xrTableCellDirection.TextAlignment = TextAlignment.MiddleCenter;
            this.xrTableCellDirection.Weight = 0.2848837164945381D;
            // 
            // xrTableCellBalance
            // 
            this.xrTableCellBalance.DataBindings.AddRange(new XRBinding[] {
            new XRBinding("Text", null, "balance")});
            this.xrTableCellBalance.Name = "xrTableCellBalance";
            this.xrTableCellBalance.StylePriority.UseTextAlignment = false;
            this.xrTableCellBalance.Text = "xrTableCellBalance";
            this.xrTableCellBalance.TextAlignment = TextAlignment.MiddleRight;
            this.xrTableCellBalance.Weight = 1.0174419181291448D;
            // 
            // TopMargin
            // 
            this.TopMargin.Controls.AddRange(new XRControl[] {
            this.xrLabelReportTitle,
            this.xrLabelCourseTitle,
            this.xrLabelCurrency,
            this.xrLabelPageNum,
            this.xrLabelPageCaption,
            this.xrLabelCurrencyCaption,
            this.xrLabelCourseCaption});
            this.TopMargin.HeightF = 131.75F;
            this.TopMargin.Name = "TopMargin";
            this.TopMargin.Padding = new PaddingInfo(0, 0, 0, 0, 100F);
            this.TopMargin.TextAlignment = TextAlignment.TopLeft;
            // 
            // xrLabelReportTitle
            // 
            this.xrLabelReportTitle.DataBindings.AddRange(new XRBinding[] {
            new XRBinding(this.paramReportTitle, "Text", "")});
            this.xrLabelReportTitle.Font = new Font("黑体", 18F, ((FontStyle)((FontStyle.Bold | FontStyle.Underline))), GraphicsUnit.Point, ((byte)(134)));
            this.xrLabelReportTitle.LocationFloat = new PointFloat(228.8125F, 23.20832F);
            this.xrLabelReportTitle.Name = "xrLabelReportTitle";
            this.xrLabelReportTitle.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabelReportTitle.SizeF = new SizeF(353.125F, 46.95834F);
            this.xrLabelReportTitle.StylePriority.UseFont = false;
            this.xrLabelReportTitle.StylePriority.UseTextAlignment = false;
            this.xrLabelReportTitle.Text = "xrLabelReportTitle";
            this.xrLabelReportTitle.TextAlignment = TextAlignment.MiddleCenter;
            // 
            // paramReportTitle
            // 
            this.paramReportTitle.Description = "Parameter1";
            this.paramReportTitle.Name = "ReportTitle";
            this.paramReportTitle.Visible = false;
            // 
            // xrLabelCourseTitle
            // 
            this.xrLabelCourseTitle.DataBindings.AddRange(new XRBinding[] {
            new XRBinding(this.paramCourseTitle, "Text", "")});
            this.xrLabelCourseTitle.Font = new Font("宋体", 9.75F);
            this.xrLabelCourseTitle.LocationFloat = new PointFloat(54.16667F, 107.7084F);
            this.xrLabelCourseTitle.Name = "xrLabelCourseTitle";
            this.xrLabelCourseTitle.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabelCourseTitle.SizeF = new SizeF(185.4167F, 22.99998F);
            this.xrLabelCourseTitle.StylePriority.UseFont = false;
            this.xrLabelCourseTitle.StylePriority.UseTextAlignment = false;
            this.xrLabelCourseTitle.Text = "xrLabelCourseTitle";
            this.xrLabelCourseTitle.TextAlignment = TextAlignment.MiddleLeft;
            // 
            // paramCourseTitle
            // 
            this.paramCourseTitle.Description = "Parameter1";
            this.paramCourseTitle.Name = "Coursetitle";
            this.paramCourseTitle.Visible = false;
            // 
            // xrLabelCurrency
            // 
            this.xrLabelCurrency.DataBindings.AddRange(new XRBinding[] {
            new XRBinding(this.paramCurrency, "Text", "")});
            this.xrLabelCurrency.Font = new Font("宋体", 9.75F);
            this.xrLabelCurrency.LocationFloat = new PointFloat(707.2292F, 87.29164F);
            this.xrLabelCurrency.Name = "xrLabelCurrency";
            this.xrLabelCurrency.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabelCurrency.SizeF = new SizeF(144F, 23F);
            this.xrLabelCurrency.StylePriority.UseFont = false;
            this.xrLabelCurrency.StylePriority.UseTextAlignment = false;
            this.xrLabelCurrency.Text = "xrLabelCurrency";
            this.xrLabelCurrency.TextAlignment = TextAlignment.MiddleLeft;
            // 
            // paramCurrency
            // 
            this.paramCurrency.Name = "Currency";
            this.paramCurrency.Visible = false;
            // 
            // xrLabelPageNum
            // 
            this.xrLabelPageNum.Font = new Font("宋体", 9.75F);
            this.xrLabelPageNum.LocationFloat = new PointFloat(667.4375F, 64.29163F);
            this.xrLabelPageNum.Name = "xrLabelPageNum";
            this.xrLabelPageNum.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabelPageNum.SizeF = new SizeF(134.375F, 23F);
            this.xrLabelPageNum.StylePriority.UseFont = false;
            this.xrLabelPageNum.StylePriority.UseTextAlignment = false;
            this.xrLabelPageNum.Text = "xrLabelPageNum";
            this.xrLabelPageNum.TextAlignment = TextAlignment.MiddleLeft;
            this.xrLabelPageNum.PrintOnPage += new PrintOnPageEventHandler(this.XrLabel5_PrintOnPage);
            // 
            // xrLabelPageCaption
            // 
            this.xrLabelPageCaption.Font = new Font("宋体", 9.75F);
            this.xrLabelPageCaption.LocationFloat = new PointFloat(612.2291F, 64.29163F);
            this.xrLabelPageCaption.Name = "xrLabelPageCaption";
            this.xrLabelPageCaption.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabelPageCaption.SizeF = new SizeF(55.20831F, 23F);
            this.xrLabelPageCaption.StylePriority.UseFont = false;
            this.xrLabelPageCaption.StylePriority.UseTextAlignment = false;
            this.xrLabelPageCaption.Text = "页码：";
            this.xrLabelPageCaption.TextAlignment = TextAlignment.MiddleLeft;
            // 
            // xrLabelCurrencyCaption
            // 
            this.xrLabelCurrencyCaption.Font = new Font("宋体", 9.75F);
            this.xrLabelCurrencyCaption.LocationFloat = new PointFloat(612.2291F, 87.29164F);
            this.xrLabelCurrencyCaption.Name = "xrLabelCurrencyCaption";
            this.xrLabelCurrencyCaption.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabelCurrencyCaption.SizeF = new SizeF(95F, 23F);
            this.xrLabelCurrencyCaption.StylePriority.UseFont = false;
            this.xrLabelCurrencyCaption.StylePriority.UseTextAlignment = false;
            this.xrLabelCurrencyCaption.Text = "本位币：";
            this.xrLabelCurrencyCaption.TextAlignment = TextAlignment.MiddleLeft;
            // 
            // xrLabelCourseCaption
            // 
            this.xrLabelCourseCaption.Font = new Font("宋体", 9.75F);
            this.xrLabelCourseCaption.LocationFloat = new PointFloat(1.041667F, 107.7084F);
            this.xrLabelCourseCaption.Name = "xrLabelCourseCaption";
            this.xrLabelCourseCaption.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabelCourseCaption.SizeF = new SizeF(53.125F, 23F);
            this.xrLabelCourseCaption.StylePriority.UseFont = false;
            this.xrLabelCourseCaption.StylePriority.UseTextAlignment = false;
            this.xrLabelCourseCaption.Text = "科目：";
            this.xrLabelCourseCaption.TextAlignment = TextAlignment.MiddleLeft;
            // 
            // paramPageNum
            // 
            this.paramPageNum.Description = "Parameter1";
            this.paramPageNum.Name = "PageNum";
            this.paramPageNum.Type = typeof(int);
            this.paramPageNum.ValueInfo = "0";
            this.paramPageNum.Visible = false;
            // 
            // BottomMargin
            // 
            this.BottomMargin.HeightF = 60F;
            this.BottomMargin.Name = "BottomMargin";
            this.BottomMargin.Padding = new PaddingInfo(0, 0, 0, 0, 100F);
            this.BottomMargin.TextAlignment = TextAlignment.TopLeft;
            // 
            // PageHeader
            // 
            this.PageHeader.Controls.AddRange(new XRControl[] {
            this.xrTableHeader});
            this.PageHeader.HeightF = 50F;
            this.PageHeader.Name = "PageHeader";
            // 
            // xrTableHeader
            // 
            this.xrTableHeader.BorderColor = Color.Black;
            this.xrTableHeader.Borders = ((BorderSide)((((BorderSide.Left | BorderSide.Top) | BorderSide.Right) | BorderSide.Bottom)));
            this.xrTableHeader.LocationFloat = new PointFloat(0F, 0F);
            this.xrTableHeader.Name = "xrTableHeader";
            this.xrTableHeader.Rows.AddRange(new XRTableRow[] {
            this.xrTableRowHeader});
            this.xrTableHeader.SizeF = new SizeF(860F, 50F);
            this.xrTableHeader.StylePriority.UseBorderColor = false;
            this.xrTableHeader.StylePriority.UseBorders = false;
            this.xrTableHeader.StylePriority.UseFont = false;
            // 
            // xrTableRowHeader
            // 
            this.xrTableRowHeader.Cells.AddRange(new XRTableCell[] {
            this.xrTableCellHeaderDate,
            this.xrTableCellHeaderVoucherNo,
            this.xrTableCellHeaderSummary,
            this.xrTableCellHeaderDebit,
            this.xrTableCellHeaderCredit,
            this.xrTableCellHeaderDirection,
            this.xrTableCellHeaderBalance});
            this.xrTableRowHeader.Name = "xrTableRowHeader";
            this.xrTableRowHeader.Weight = 1D;
            // 
            // xrTableCellHeaderDate
            // 
            this.xrTableCellHeaderDate.Name = "xrTableCellHeaderDate";
            this.xrTableCellHeaderDate.StylePriority.UseTextAlignment = false;
            this.xrTableCellHeaderDate.Text = "日期";
            this.xrTableCellHeaderDate.TextAlignment = TextAlignment.MiddleCenter;
            this.xrTableCellHeaderDate.Weight = 0.9414418245782689D;
            // 
            // xrTableCellHeaderVoucherNo
            // 
            this.xrTableCellHeaderVoucherNo.Name = "xrTableCellHeaderVoucherNo";
            this.xrTableCellHeaderVoucherNo.StylePriority.UseTextAlignment = false;
            this.xrTableCellHeaderVoucherNo.Text = "凭证号";
            this.xrTableCellHeaderVoucherNo.TextAlignment = TextAlignment.MiddleCenter;
            this.xrTableCellHeaderVoucherNo.Weight = 0.9414418614321307D;
            // 
            // xrTableCellHeaderSummary
            // 
            this.xrTableCellHeaderSummary.Name = "xrTableCellHeaderSummary";
            this.xrTableCellHeaderSummary.StylePriority.UseTextAlignment = false;
            this.xrTableCellHeaderSummary.Text = "摘要";
            this.xrTableCellHeaderSummary.TextAlignment = TextAlignment.MiddleCenter;
            this.xrTableCellHeaderSummary.Weight = 3.412726833164867D;
            // 
            // xrTableCellHeaderDebit
            // 
            this.xrTableCellHeaderDebit.Name = "xrTableCellHeaderDebit";
            this.xrTableCellHeaderDebit.StylePriority.UseTextAlignment = false;
            this.xrTableCellHeaderDebit.Text = "借方";
            this.xrTableCellHeaderDebit.TextAlignment = TextAlignment.MiddleCenter;
            this.xrTableCellHeaderDebit.Weight = 1.4710028794029408D;
            // 
            // xrTableCellHeaderCredit
            // 
            this.xrTableCellHeaderCredit.Name = "xrTableCellHeaderCredit";
            this.xrTableCellHeaderCredit.StylePriority.UseTextAlignment = false;
            this.xrTableCellHeaderCredit.Text = "贷方";
            this.xrTableCellHeaderCredit.TextAlignment = TextAlignment.MiddleCenter;
            this.xrTableCellHeaderCredit.Weight = 1.4710028932264712D;
            // 
            // xrTableCellHeaderDirection
            // 
            this.xrTableCellHeaderDirection.Name = "xrTableCellHeaderDirection";
            this.xrTableCellHeaderDirection.StylePriority.UseTextAlignment = false;
            this.xrTableCellHeaderDirection.Text = "方向";
            this.xrTableCellHeaderDirection.TextAlignment = TextAlignment.MiddleCenter;
            this.xrTableCellHeaderDirection.Weight = 0.4118808021676797D;
            // 
            // xrTableCellHeaderBalance
            // 
            this.xrTableCellHeaderBalance.Name = "xrTableCellHeaderBalance";
            this.xrTableCellHeaderBalance.StylePriority.UseTextAlignment = false;
            this.xrTableCellHeaderBalance.Text = "余额";
            this.xrTableCellHeaderBalance.TextAlignment = TextAlignment.MiddleCenter;
            this.xrTableCellHeaderBalance.Weight = 1.4710029173343504D;
            // 
            // ReportFooter
            // 
            this.ReportFooter.Controls.AddRange(new XRControl[] {
            this.xrLabelPrintDate,
            this.xrLabelCompanyCaption,
            this.xrLabelUserName,
            this.xrLabelUserCaption,
            this.xrLabelCompanyName,
            this.xrLabelPrintDateCaption});
            this.ReportFooter.HeightF = 23F;
            this.ReportFooter.Name = "ReportFooter";
            // 
            // xrLabelPrintDate
            // 
            this.xrLabelPrintDate.DataBindings.AddRange(new XRBinding[] {
            new XRBinding(this.paramPrintDate, "Text", "")});
            this.xrLabelPrintDate.Font = new Font("宋体", 10.5F);
            this.xrLabelPrintDate.LocationFloat = new PointFloat(778F, 0F);
            this.xrLabelPrintDate.Name = "xrLabelPrintDate";
            this.xrLabelPrintDate.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabelPrintDate.SizeF = new SizeF(75F, 23F);
            this.xrLabelPrintDate.StylePriority.UseFont = false;
            this.xrLabelPrintDate.StylePriority.UseTextAlignment = false;
            this.xrLabelPrintDate.Text = "xrLabelPrintDate";
            this.xrLabelPrintDate.TextAlignment = TextAlignment.MiddleLeft;
            // 
            // paramPrintDate
            // 
            this.paramPrintDate.Name = "PrintDate";
            this.paramPrintDate.Visible = false;
            // 
            // xrLabelCompanyCaption
            // 
            this.xrLabelCompanyCaption.Font = new Font("宋体", 9.75F);
            this.xrLabelCompanyCaption.LocationFloat = new PointFloat(0F, 0F);
            this.xrLabelCompanyCaption.Name = "xrLabelCompanyCaption";
            this.xrLabelCompanyCaption.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabelCompanyCaption.SizeF = new SizeF(81F, 23F);
            this.xrLabelCompanyCaption.StylePriority.UseFont = false;
            this.xrLabelCompanyCaption.StylePriority.UseTextAlignment = false;
            this.xrLabelCompanyCaption.Text = "单位名称：";
            this.xrLabelCompanyCaption.TextAlignment = TextAlignment.MiddleLeft;
            // 
            // xrLabelUserName
            // 
            this.xrLabelUserName.DataBindings.AddRange(new XRBinding[] {
            new XRBinding(this.paramUserName, "Text", "")});
            this.xrLabelUserName.Font = new Font("宋体", 9.75F);
            this.xrLabelUserName.LocationFloat = new PointFloat(471.25F, 0F);
            this.xrLabelUserName.Name = "xrLabelUserName";
            this.xrLabelUserName.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabelUserName.SizeF = new SizeF(121.875F, 23F);
            this.xrLabelUserName.StylePriority.UseFont = false;
            this.xrLabelUserName.StylePriority.UseTextAlignment = false;
            this.xrLabelUserName.Text = "xrLabelUserName";
            this.xrLabelUserName.TextAlignment = TextAlignment.MiddleLeft;
            // 
            // paramUserName
            // 
            this.paramUserName.Name = "UserName";
            this.paramUserName.Visible = false;
            // 
            // xrLabelUserCaption
            // 
            this.xrLabelUserCaption.Font = new Font("宋体", 9.75F);
            this.xrLabelUserCaption.LocationFloat = new PointFloat(406.25F, 0F);
            this.xrLabelUserCaption.Name = "xrLabelUserCaption";
            this.xrLabelUserCaption.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabelUserCaption.SizeF = new SizeF(65F, 23F);
            this.xrLabelUserCaption.StylePriority.UseFont = false;
            this.xrLabelUserCaption.StylePriority.UseTextAlignment = false;
            this.xrLabelUserCaption.Text = "打印人：";
            this.xrLabelUserCaption.TextAlignment = TextAlignment.MiddleLeft;
            // 
            // xrLabelCompanyName
            // 
            this.xrLabelCompanyName.DataBindings.AddRange(new XRBinding[] {
            new XRBinding(this.paramCompanyName, "Text", "")});
            this.xrLabelCompanyName.Font = new Font("宋体", 9.75F);
            this.xrLabelCompanyName.LocationFloat = new PointFloat(81.00001F, 0F);
            this.xrLabelCompanyName.Name = "xrLabelCompanyName";
            this.xrLabelCompanyName.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabelCompanyName.SizeF = new SizeF(259.375F, 23F);
            this.xrLabelCompanyName.StylePriority.UseFont = false;
            this.xrLabelCompanyName.StylePriority.UseTextAlignment = false;
            this.xrLabelCompanyName.Text = "xrLabelCompanyName";
            this.xrLabelCompanyName.TextAlignment = TextAlignment.MiddleLeft;
            // 
            // paramCompanyName
            // 
            this.paramCompanyName.Name = "CompanyName";
            this.paramCompanyName.Visible = false;
            // 
            // xrLabelPrintDateCaption
            // 
            this.xrLabelPrintDateCaption.Font = new Font("宋体", 9.75F);
            this.xrLabelPrintDateCaption.LocationFloat = new PointFloat(697F, 0F);
            this.xrLabelPrintDateCaption.Name = "xrLabelPrintDateCaption";
            this.xrLabelPrintDateCaption.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabelPrintDateCaption.SizeF = new SizeF(81F, 23F);
            this.xrLabelPrintDateCaption.StylePriority.UseFont = false;
            this.xrLabelPrintDateCaption.StylePriority.UseTextAlignment = false;
            this.xrLabelPrintDateCaption.Text = "打印日期：";
            this.xrLabelPrintDateCaption.TextAlignment = TextAlignment.MiddleLeft;
            // 
            // bindingSource1
            // 
            this.bindingSource1.DataSource = typeof(SubsidiaryLedgerInfo);
            // 
            // XtraReportSubsidiaryLedger
            // 
            this.Bands.AddRange(new Band[] {
            this.Detail,
            this.TopMargin,
            this.BottomMargin,
            this.PageHeader,
            this.ReportFooter});
            this.DataSource = this.bindingSource1;
            this.Landscape = true;
            this.Margins = new Margins(180, 110, 132, 60);
            this.PageHeight = 827;
            this.PageWidth = 1169;
            this.PaperKind = PaperKind.A4;
            this.Parameters.AddRange(new Parameter[] {
            this.paramReportTitle,
            this.paramCourseTitle,
            this.paramPageNum,
            this.paramCompanyName,
            this.paramUserName,
            this.paramPrintDate,
            this.paramCurrency});
            this.Version = "15.1";
            ((ISupportInitialize)(this.xrTableDetail)).EndInit();
            ((ISupportInitialize)(this.xrTableHeader)).EndInit();
            ((ISupportInitialize)(this.bindingSource1)).EndInit();
            ((ISupportInitialize)(this)).EndInit();
        }
    }
}
