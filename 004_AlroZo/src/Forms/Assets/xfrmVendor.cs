using Bean.Class.Bll;

namespace Bean.Windows.Forms
{
    /// <summary>供应商 list the asset card opens: choose a vendor (ID, strMemo = its name), or add and edit one through xfrmCraeteVendor.</summary>
    public partial class xfrmVendor : ListDialogBase
    {
        /// <summary>Name of the chosen vendor.</summary>
        public string strMemo = "";

        public xfrmVendor()
        {
            InitializeComponent();
        }

        protected override object LoadRows() { return AuxiliaryBll.GetAuxiliaryQuery(Msg.PublicMsg.AuxiliaryType.gys, "", true); }

        protected override bool AddRow()
        {
            new xfrmCraeteVendor().ShowDialog(this);
            return true;
        }

        protected override bool EditRow(long id)
        {
            xfrmCraeteVendor frm = new xfrmCraeteVendor();
            foreach (var v in BllFixedAsset.GetVendor((int)id))
                frm.vendor = v;
            frm.ShowDialog(this);
            return true;
        }

        protected override void Choose()
        {
            strMemo = System.Convert.ToString(gvMain.GetFocusedRowCellValue("dMemo"));
        }
    }
}
