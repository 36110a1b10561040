using System.Drawing;
using System.Drawing.Printing;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;

namespace Bean.Windows.Forms.PrintSystem
{
    /// <summary>
    /// 凭证打印报表：一张凭证（五行分录）
    /// </summary>
    public class XtraReportVoucherBase : XtraReport
    {
        private const int RowCount = 5;
        private readonly DetailBand detail = new DetailBand { KeepTogether = true };   // 一张凭证不跨页
        private readonly XRLabel lblCompany, lblCredWord, lblDate, lblTotalChinese, lblTotalDebit, lblTotalCredit, lblCreater, lblChecker, lblCarryer;
        private readonly XRLabel[,] cells = new XRLabel[RowCount, 4];
        /// <summary>附单据数</summary>
        public XRLabel xrLabel16;
        /// <summary>两张凭证之间的间隔行</summary>
        public XRLabel xrLabel19;

        public XtraReportVoucherBase()
        {
            Bands.Add(detail);
            Margins = new Margins(30, 30, 30, 30);
            Add("记 账 凭 证", 0, 0, 750, 30, new Font("宋体", 16f, FontStyle.Bold), TextAlignment.MiddleCenter, BorderSide.None);
            lblCompany = Add("", 0, 32, 300, 22, null, TextAlignment.MiddleLeft, BorderSide.None);
            lblDate = Add("", 300, 32, 200, 22, null, TextAlignment.MiddleCenter, BorderSide.None);
            lblCredWord = Add("", 500, 32, 170, 22, null, TextAlignment.MiddleRight, BorderSide.None);
            Add("附单据", 670, 32, 45, 22, null, TextAlignment.MiddleRight, BorderSide.None);
            xrLabel16 = Add("", 715, 32, 35, 22, null, TextAlignment.MiddleCenter, BorderSide.None);
            int[] x = { 0, 220, 510, 630 }, w = { 220, 290, 120, 120 };
            string[] head = { "摘要", "会计科目", "借方金额", "贷方金额" };
            for (int c = 0; c < 4; c++)
            {
                Add(head[c], x[c], 56, w[c], 26, null, TextAlignment.MiddleCenter, BorderSide.All);
                for (int r = 0; r < RowCount; r++)
                {
                    cells[r, c] = Add("", x[c], 82 + r * 36, w[c], 36, null, c < 2 ? TextAlignment.MiddleLeft : TextAlignment.MiddleRight, BorderSide.All);
                }
            }
            int top = 82 + RowCount * 36;
            lblTotalChinese = Add("合计：", 0, top, 510, 26, null, TextAlignment.MiddleLeft, BorderSide.All);
            lblTotalDebit = Add("", 510, top, 120, 26, null, TextAlignment.MiddleRight, BorderSide.All);
            lblTotalCredit = Add("", 630, top, 120, 26, null, TextAlignment.MiddleRight, BorderSide.All);
            lblCarryer = Add("", 0, top + 30, 250, 22, null, TextAlignment.MiddleLeft, BorderSide.None);
            lblChecker = Add("", 250, top + 30, 250, 22, null, TextAlignment.MiddleLeft, BorderSide.None);
            lblCreater = Add("", 500, top + 30, 250, 22, null, TextAlignment.MiddleLeft, BorderSide.None);
            xrLabel19 = Add("", 0, top + 54, 750, 20, null, TextAlignment.MiddleLeft, BorderSide.None);
        }

        private XRLabel Add(string text, int x, int y, int w, int h, Font font, TextAlignment align, BorderSide borders)
        {
            XRLabel label = new XRLabel { Text = text, LocationFloat = new DevExpress.Utils.PointFloat(x, y), SizeF = new SizeF(w, h), TextAlignment = align, Borders = borders };
            if (font != null)
            {
                label.Font = font;
            }
            detail.Controls.Add(label);
            return label;
        }

        public void SetPaperSize(PaperSize paperSize)
        {
            PaperKind = paperSize.Kind;
            PaperName = paperSize.PaperName;
            PageWidth = paperSize.Width;
            PageHeight = paperSize.Height;
        }

        public void SetCompanyName(string name) { lblCompany.Text = "核算单位：" + name; }

        public void SetVoucherCredWord(string credWord) { lblCredWord.Text = credWord; }

        public void SetVoucherDate(string date) { lblDate.Text = date; }

        public void SetVoucherData(VoucherData data, int index)
        {
            if (index < 0 || index >= RowCount)
            {
                return;
            }
            cells[index, 0].Text = data.AbsContent;
            cells[index, 1].Text = (data.CourseNum ?? "").Replace("\r", " ");
            cells[index, 2].Text = data.Debit;
            cells[index, 3].Text = data.Credit;
        }

        public void SetTotalDebit(string total) { lblTotalDebit.Text = total; }

        public void SetTotalCredit(string total) { lblTotalCredit.Text = total; }

        public void SetTotalChinese(string total) { lblTotalChinese.Text = "合计：" + total; }

        public void SetCreater(string name) { lblCreater.Text = "制单：" + name; }

        public void SetChecker(string name) { lblChecker.Text = "审核：" + name; }

        public void SetCarryer(string name) { lblCarryer.Text = "记账：" + name; }
    }
}
