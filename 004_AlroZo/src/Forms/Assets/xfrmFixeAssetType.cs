using System.Linq;
using Bean.Class.Bll;

namespace Bean.Windows.Forms
{
    /// <summary>资产类型 list the asset card opens: choose a type, or add and edit one through xfrmCreateAssetType.</summary>
    public partial class xfrmFixeAssetType : ListDialogBase
    {
        public xfrmFixeAssetType()
        {
            InitializeComponent();
        }

        protected override object LoadRows() { return BllFixedAsset.GetFixedAsset(); }

        protected override bool AddRow()
        {
            using (xfrmCreateAssetType frm = new xfrmCreateAssetType())
                frm.ShowDialog(this);
            return true;
        }

        protected override bool EditRow(long id)
        {
            using (xfrmCreateAssetType frm = new xfrmCreateAssetType())
            {
                frm.assetType = BllFixedAsset.GetFixedAsset(id).FirstOrDefault() ?? frm.assetType;
                frm.ShowDialog(this);
            }
            return true;
        }
    }
}
