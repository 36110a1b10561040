using System.Windows.Forms;

namespace Bean.Windows.Forms
{
    /// <summary>折旧表: each asset's depreciation, accumulated depreciation, impairment and net value at the current period.</summary>
    public partial class xfrmDeprDetail : AssetReportBase
    {
        public xfrmDeprDetail(frmMain main, TabPage tp)
        {
            InitializeComponent();
            mainForm = main;
            voucherPage = tp;
            lblPeriod.Visible = spnEnd.Visible = false;
        }

        protected override bool UsesRange { get { return false; } }

        protected override object Query(int begin, int end)
        {
            return AssetGrid.Cards(false);
        }
    }
}
