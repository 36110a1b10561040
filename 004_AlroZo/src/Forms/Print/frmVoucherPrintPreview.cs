using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using Bean.Windows.Controls;

namespace Bean.Windows.Forms.PrintSystem
{
    /// <summary>
    /// 凭证打印预览：每张凭证（每页五行分录）画成一页；“打印”返回 OK，由 Printer 送打印机
    /// </summary>
    public class frmVoucherPrintPreview : SkinMain
    {
        private readonly List<VoucherInfo> voucherInfoList;
        private FlowLayoutPanel pnlPages;
        private BeanButtonNew btnPrint;
        private BeanButtonNew btnClose;

        public frmVoucherPrintPreview(List<VoucherInfo> infoList)
        {
            voucherInfoList = infoList;
            InitializeComponent();
            foreach (VoucherInfo info in voucherInfoList)
            {
                Bitmap page = new Bitmap(800, 420);
                using (Graphics g = Graphics.FromImage(page))
                {
                    g.Clear(Color.White);
                    DrawVoucher(g, info, new Rectangle(20, 20, 760, 380));
                }
                pnlPages.Controls.Add(new PictureBox { Image = page, Size = page.Size, BorderStyle = BorderStyle.FixedSingle, Margin = new Padding(10) });
            }
        }

        /// <summary>
        /// 在 bounds 内画一张凭证
        /// </summary>
        public static void DrawVoucher(Graphics g, VoucherInfo info, Rectangle bounds)
        {
            using (Font title = new Font("宋体", 16f, FontStyle.Bold))
            using (Font font = new Font("宋体", 10f))
            using (Pen pen = new Pen(Color.Black))
            {
                StringFormat center = new StringFormat { Alignment = StringAlignment.Center, LineAlignment = StringAlignment.Center };
                StringFormat left = new StringFormat { Alignment = StringAlignment.Near, LineAlignment = StringAlignment.Center };
                StringFormat right = new StringFormat { Alignment = StringAlignment.Far, LineAlignment = StringAlignment.Center };
                int x = bounds.Left, y = bounds.Top, w = bounds.Width;
                g.DrawString("记 账 凭 证", title, Brushes.Black, new RectangleF(x, y, w, 30), center);
                y += 34;
                g.DrawString("核算单位：" + info.CompanyName, font, Brushes.Black, new RectangleF(x, y, w / 3, 20), left);
                g.DrawString(info.VoucherDate, font, Brushes.Black, new RectangleF(x + w / 3, y, w / 3, 20), center);
                g.DrawString(info.VouhcerCreWord + "   附单据 " + info.bill + " 张", font, Brushes.Black, new RectangleF(x + 2 * w / 3, y, w / 3, 20), right);
                y += 24;
                int[] widths = { w * 30 / 100, w * 38 / 100, w * 16 / 100, w - w * 30 / 100 - w * 38 / 100 - w * 16 / 100 };
                string[] head = { "摘要", "会计科目", "借方金额", "贷方金额" };
                int rowHeight = 36;
                for (int r = -1; r <= 5; r++)
                {
                    int cx = x;
                    int h = r == -1 ? 24 : rowHeight;
                    for (int c = 0; c < 4; c++)
                    {
                        Rectangle cell = new Rectangle(cx, y, widths[c], h);
                        g.DrawRectangle(pen, cell);
                        string text = "";
                        if (r == -1)
                        {
                            text = head[c];
                        }
                        else if (r < 5 && r < info.VouhcerDataSet.Count)
                        {
                            VoucherData data = info.VouhcerDataSet[r];
                            text = c == 0 ? data.AbsContent : c == 1 ? (data.CourseNum ?? "").Replace("\r", " ") : c == 2 ? data.Debit : data.Credit;
                        }
                        else if (r == 5)
                        {
                            text = c == 0 ? "合计：" + info.TotalChinese : c == 2 ? info.TotalDebit : c == 3 ? info.TotalCredit : "";
                        }
                        RectangleF inner = new RectangleF(cell.X + 3, cell.Y, cell.Width - 6, cell.Height);
                        g.DrawString(text ?? "", font, Brushes.Black, inner, r == -1 ? center : c >= 2 ? right : left);
                        cx += widths[c];
                    }
                    y += h;
                }
                y += 6;
                g.DrawString("记账：" + info.Carryer, font, Brushes.Black, new RectangleF(x, y, w / 3, 20), left);
                g.DrawString("审核：" + info.Checker, font, Brushes.Black, new RectangleF(x + w / 3, y, w / 3, 20), left);
                g.DrawString("制单：" + info.Creater, font, Brushes.Black, new RectangleF(x + 2 * w / 3, y, w / 3, 20), left);
            }
        }

        private void InitializeComponent()
        {
            this.pnlPages = new FlowLayoutPanel();
            this.btnPrint = new BeanButtonNew();
            this.btnClose = new BeanButtonNew();
            this.SuspendLayout();
            this.pnlPages.Name = "pnlPages";
            this.pnlPages.FlowDirection = FlowDirection.TopDown;
            this.pnlPages.WrapContents = false;
            this.pnlPages.AutoScroll = true;
            this.pnlPages.BackColor = Color.Gray;
            this.pnlPages.Location = new Point(10, 80);
            this.pnlPages.Size = new Size(850, 520);
            this.pnlPages.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Text = "打 印";
            this.btnPrint.DialogResult = DialogResult.OK;
            this.btnPrint.Location = new Point(10, 42);
            this.btnPrint.Size = new Size(75, 28);
            this.btnClose.Name = "btnClose";
            this.btnClose.Text = "关 闭";
            this.btnClose.DialogResult = DialogResult.Cancel;
            this.btnClose.Location = new Point(95, 42);
            this.btnClose.Size = new Size(75, 28);
            this.CancelButton = this.btnClose;
            this.ClientSize = new Size(870, 610);
            this.Controls.AddRange(new Control[] { this.pnlPages, this.btnPrint, this.btnClose });
            this.Name = "frmVoucherPrintPreview";
            this.Text = "凭证打印预览";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.ResumeLayout(false);
        }
    }
}
