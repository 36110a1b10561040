using Bean.Class.Bll;

namespace Bean.Windows.Forms
{
    /// <summary>使用状况 list the asset card opens: choose a use status.</summary>
    public partial class xfrmUsedStatus : ListDialogBase
    {
        public xfrmUsedStatus()
        {
            InitializeComponent();
            btnAdd.Visible = btnEdit.Visible = false;
        }

        protected override object LoadRows() { return BllFixedAsset.GetUsedStatus(); }
    }
}
