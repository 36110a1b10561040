using System;
using System.Data;
using System.Windows.Forms;
using Bean.Class.Bll;
using Bean.Class.Public;
using DevExpress.XtraEditors;

namespace Bean.Windows.Forms
{
    /// <summary>
    /// Common frame of the fixed-asset reports: a month range of the current year (or none), 查询, and a grid.
    /// A double click on a row that carries a voucher (vid) opens that voucher in the main window's voucher tab.
    /// </summary>
    public partial class AssetReportBase : XtraForm
    {
        protected frmMain mainForm;
        protected TabPage voucherPage;

        public AssetReportBase()
        {
            InitializeComponent();
            int month = int.Parse(SavedData.CurPeriod.Substring(4, 2));
            spnBegin.Properties.MinValue = spnEnd.Properties.MinValue = 1;
            spnBegin.Properties.MaxValue = spnEnd.Properties.MaxValue = 12;
            spnBegin.Value = 1;
            spnEnd.Value = Math.Max(1, month);
        }

        /// <summary>Report name, for the log.</summary>
        protected virtual string ReportName { get { return Text; } }

        /// <summary>Whether the report takes a month range (otherwise the current period or one month).</summary>
        protected virtual bool UsesRange { get { return true; } }

        /// <summary>The report's rows for periods begin..end (yyyymm).</summary>
        protected virtual object Query(int begin, int end) { return null; }

        public void RefreshReport()
        {
            if (spnBegin.Value > spnEnd.Value)
            {
                XtraMessageBox.Show("开始期间不能大于结束期间！");
                return;
            }
            gcMain.DataSource = Query(AssetGrid.Period(spnBegin.Value), AssetGrid.Period(spnEnd.Value));
        }

        private void AssetReportBase_Load(object sender, EventArgs e)
        {
            spnBegin.Visible = lblTo.Visible = UsesRange;
            RefreshReport();
            OperateLogBll.CallOperateLog("固定资产", "打开界面", ReportName);
        }

        private void btnQuery_Click(object sender, EventArgs e)
        {
            RefreshReport();
        }

        private void gvMain_DoubleClick(object sender, EventArgs e)
        {
            DataRow row = gvMain.GetFocusedDataRow();
            if (mainForm == null || row == null || !row.Table.Columns.Contains("vid") || row["vid"] == DBNull.Value) return;
            long vid = Convert.ToInt64(row["vid"]);
            if (vid <= 0) return;
            xfrmCreateVoucher frm = new xfrmCreateVoucher();
            frm.lID = vid;
            if (frm.iV != null && !frm.iV.Contains(vid)) frm.iV.Add(vid);
            mainForm.ChangeTabl(voucherPage, frm);
        }
    }
}
