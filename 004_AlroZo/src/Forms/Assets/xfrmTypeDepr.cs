using Bean.Class.Bll;

namespace Bean.Windows.Forms
{
    /// <summary>资产类型: the assets held at the end of the chosen month, by type.</summary>
    public partial class xfrmTypeDepr : AssetReportBase
    {
        public xfrmTypeDepr()
        {
            InitializeComponent();
        }

        protected override bool UsesRange { get { return false; } }

        protected override object Query(int begin, int end)
        {
            return AssetGrid.ToTable(new BllAssetReport().GetAssetsAmount(end) as System.Collections.IEnumerable);
        }
    }
}
