using System.Data;
using Bean.Class.Bll;

namespace Bean.Windows.Forms.frnFixedAsset
{
    /// <summary>固定资产变动表: the assets added and reduced in the months chosen.</summary>
    public partial class xfrmAssetsHandle : AssetReportBase
    {
        public xfrmAssetsHandle()
        {
            InitializeComponent();
        }

        protected override object Query(int begin, int end)
        {
            DataTable dt = (DataTable)new BllAssetReport().GetAssetsDetail(begin, end);
            return new DataView(dt, "projectNum <> '' AND vid > 0", "day", DataViewRowState.CurrentRows).ToTable();
        }
    }
}
