using System.Data;
using Bean.Class.Bll;

namespace Bean.Windows.Forms
{
    /// <summary>折旧金额流量表: month by month, the depreciation and impairment of the period and the balances after it.</summary>
    public partial class xfrmAmountDepr : AssetReportBase
    {
        public xfrmAmountDepr()
        {
            InitializeComponent();
        }

        protected override object Query(int begin, int end)
        {
            DataTable dt = (DataTable)new BllAssetReport().GetAssetsDetail(begin, end);
            return new DataView(dt, "mode = '合计'", "day", DataViewRowState.CurrentRows).ToTable();
        }
    }
}
