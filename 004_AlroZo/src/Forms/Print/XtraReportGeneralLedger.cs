namespace Bean.Windows.Forms.PrintSystem
{
    using System;
    using System.Collections.Generic;
    using System.Drawing;
    using DevExpress.Utils;
    using DevExpress.XtraPrinting;
    using DevExpress.XtraReports.Parameters;
    using DevExpress.XtraReports.UI;

    /// <summary>总账打印（frmGeneralLedger 区域打印），XtraReportSubsidiaryLedger 的同型报表，没有凭证号列</summary>
    public class XtraReportGeneralLedger : XtraReport
    {
        int page;

        private XRLabel xrLabelPageNum;

        public XtraReportGeneralLedger()
        {
            InitializeComponent();
            page = 1;
        }

        public void SetReportTitle(string title) { this.Parameters["ReportTitle"].Value = title; }

        public void SetCourseTitle(string title) { this.Parameters["Coursetitle"].Value = title; }

        public void SetPageNum(int num) { this.Parameters["PageNum"].Value = num; }

        public void SetCurrency(string currencyName) { this.Parameters["Currency"].Value = currencyName; }

        public void SetPrintDate(string printDateStr) { this.Parameters["PrintDate"].Value = printDateStr; }

        public void SetCompanyName(string name) { this.Parameters["CompanyName"].Value = name; }

        public void SetUserName(string name) { this.Parameters["UserName"].Value = name; }

        public void SetDataSource(List<GeneralLegderInfo> infoSet) { this.DataSource = infoSet; }

        public int GetPrintPageNum() { return page - 1; }

        void xrLabelPageNum_PrintOnPage(object sender, PrintOnPageEventArgs e)
        {
            int pageNum = Convert.ToInt32(this.Parameters["PageNum"].Value);
            this.xrLabelPageNum.Text = (pageNum + (page++)).ToString();
        }

        private Parameter NewParameter(string name)
        {
            Parameter p = new Parameter();
            p.Name = name;
            p.Visible = false;
            this.Parameters.Add(p);
            return p;
        }

        private static XRLabel NewLabel(float x, float y, float w, string text, Parameter bound, float fontSize = 9.75F)
        {
            XRLabel label = new XRLabel();
            label.Font = new Font("宋体", fontSize);
            label.LocationFloat = new PointFloat(x, y);
            label.SizeF = new SizeF(w, 23F);
            label.Text = text;
            label.TextAlignment = TextAlignment.MiddleLeft;
            if (bound != null)
                label.DataBindings.AddRange(new XRBinding[] { new XRBinding(bound, "Text", "") });
            return label;
        }

        private static XRTable NewTable(string[] texts, string[] fields, BorderSide borders)
        {
            float[] widths = { 100F, 260F, 130F, 130F, 60F, 180F };
            XRTableRow row = new XRTableRow();
            for (int i = 0; i < widths.Length; i++)
            {
                XRTableCell cell = new XRTableCell();
                cell.Weight = widths[i] / 100D;
                cell.Text = texts != null ? texts[i] : "";
                cell.TextAlignment = (fields != null && i >= 2 && i != 4) ? TextAlignment.MiddleRight : TextAlignment.MiddleCenter;
                if (fields != null)
                    cell.DataBindings.AddRange(new XRBinding[] { new XRBinding("Text", null, fields[i]) });
                row.Cells.Add(cell);
            }
            row.Weight = 1D;
            XRTable table = new XRTable();
            table.Borders = borders;
            table.LocationFloat = new PointFloat(0F, 0F);
            table.Rows.AddRange(new XRTableRow[] { row });
            table.SizeF = new SizeF(860F, 25F);
            return table;
        }

        private void InitializeComponent()
        {
            Parameter paramReportTitle = NewParameter("ReportTitle");
            Parameter paramCourseTitle = NewParameter("Coursetitle");
            Parameter paramCurrency = NewParameter("Currency");
            NewParameter("PageNum");
            Parameter paramPrintDate = NewParameter("PrintDate");
            Parameter paramUserName = NewParameter("UserName");
            Parameter paramCompanyName = NewParameter("CompanyName");

            TopMarginBand topMargin = new TopMarginBand();
            XRLabel xrLabelReportTitle = NewLabel(228.8F, 23.2F, 400F, "", paramReportTitle, 18F);
            xrLabelReportTitle.Font = new Font("黑体", 18F, FontStyle.Bold | FontStyle.Underline);
            xrLabelReportTitle.SizeF = new SizeF(400F, 47F);
            xrLabelReportTitle.TextAlignment = TextAlignment.MiddleCenter;
            this.xrLabelPageNum = NewLabel(707.2F, 64.3F, 134F, "", null);
            this.xrLabelPageNum.PrintOnPage += new PrintOnPageEventHandler(this.xrLabelPageNum_PrintOnPage);
            topMargin.Controls.AddRange(new XRControl[] {
                xrLabelReportTitle,
                NewLabel(640F, 64.3F, 67F, "页码：", null), this.xrLabelPageNum,
                NewLabel(640F, 87.3F, 67F, "本位币：", null), NewLabel(707.2F, 87.3F, 144F, "", paramCurrency),
                NewLabel(0F, 107.7F, 54F, "科目：", null), NewLabel(54.2F, 107.7F, 400F, "", paramCourseTitle)});
            topMargin.HeightF = 131.75F;

            PageHeaderBand pageHeader = new PageHeaderBand();
            pageHeader.Controls.AddRange(new XRControl[] {
                NewTable(new[] { "期间", "摘要", "借方", "贷方", "方向", "余额" }, null, BorderSide.All) });
            pageHeader.HeightF = 25F;

            DetailBand detail = new DetailBand();
            detail.Controls.AddRange(new XRControl[] {
                NewTable(null, new[] { "period", "summary", "debit", "credit", "balanceDirect", "balance" }, BorderSide.Left | BorderSide.Right | BorderSide.Bottom) });
            detail.HeightF = 25F;

            ReportFooterBand reportFooter = new ReportFooterBand();
            reportFooter.Controls.AddRange(new XRControl[] {
                NewLabel(0F, 10F, 80F, "单位名称：", null), NewLabel(80F, 10F, 260F, "", paramCompanyName),
                NewLabel(350F, 10F, 70F, "打印人：", null), NewLabel(420F, 10F, 130F, "", paramUserName),
                NewLabel(560F, 10F, 80F, "打印日期：", null), NewLabel(640F, 10F, 180F, "", paramPrintDate)});
            reportFooter.HeightF = 40F;

            BottomMarginBand bottomMargin = new BottomMarginBand();
            bottomMargin.HeightF = 60F;

            this.Bands.AddRange(new Band[] { detail, topMargin, bottomMargin, pageHeader, reportFooter });
            this.Landscape = true;
            this.Margins = new System.Drawing.Printing.Margins(100, 100, 132, 60);
            this.PaperKind = System.Drawing.Printing.PaperKind.A4;
        }
    }
}
