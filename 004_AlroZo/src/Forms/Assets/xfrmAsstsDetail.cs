using System.Windows.Forms;
using Bean.Class.Bll;

namespace Bean.Windows.Forms
{
    /// <summary>固定资产明细账: every asset voucher of the months chosen, with monthly subtotals and totals.</summary>
    public partial class xfrmAsstsDetail : AssetReportBase
    {
        public xfrmAsstsDetail(frmMain main, TabPage tp)
        {
            InitializeComponent();
            mainForm = main;
            voucherPage = tp;
        }

        protected override object Query(int begin, int end)
        {
            return new BllAssetReport().GetAssetsDetail(begin, end);
        }
    }
}
