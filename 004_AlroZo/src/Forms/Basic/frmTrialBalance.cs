using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using Bean.Class.Model;

namespace Bean.Windows.Forms.BasisSet
{
    /// <summary>
    /// 期初余额试算平衡（frmBeginBalanceEntry 的“试算平衡”按钮）：一级科目按余额方向汇总借贷。
    /// </summary>
    public partial class frmTrialBalance : Bean.Windows.Controls.SkinMain
    {
        public frmTrialBalance(IList<utCourse> courses)
        {
            InitializeComponent();
            this.CanMove = true;
            ShowTrialBalance(courses ?? new List<utCourse>());
        }

        private void ShowTrialBalance(IList<utCourse> courses)
        {
            double bDebit = 0, bCredit = 0, yDebit = 0, yCredit = 0, aDebit = 0, aCredit = 0;
            foreach (utCourse c in courses.Where(c => c.cLevel == 1))
            {
                bool credit = (c.toGo ?? "").StartsWith("贷");
                if (credit) { bCredit += c.balance ?? 0; yCredit += c.yearBalance ?? 0; }
                else { bDebit += c.balance ?? 0; yDebit += c.yearBalance ?? 0; }
                aDebit += c.debitAccmu ?? 0;
                aCredit += c.creditAccmu ?? 0;
            }
            DataTable dt = new DataTable();
            dt.Columns.Add("item");
            dt.Columns.Add("debit", typeof(double));
            dt.Columns.Add("credit", typeof(double));
            dt.Columns.Add("diff", typeof(double));
            dt.Rows.Add("期初余额", Math.Round(bDebit, 2), Math.Round(bCredit, 2), Math.Round(bDebit - bCredit, 2));
            dt.Rows.Add("本年累计发生额", Math.Round(aDebit, 2), Math.Round(aCredit, 2), Math.Round(aDebit - aCredit, 2));
            dt.Rows.Add("年初余额", Math.Round(yDebit, 2), Math.Round(yCredit, 2), Math.Round(yDebit - yCredit, 2));
            gridControl1.DataSource = dt;

            bool balanced = Math.Abs(bDebit - bCredit) < 0.005 && Math.Abs(aDebit - aCredit) < 0.005 && Math.Abs(yDebit - yCredit) < 0.005;
            lblResult.Text = balanced ? "试算结果平衡" : "试算结果不平衡";
            lblResult.ForeColor = balanced ? Color.Green : Color.Red;
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
