using System.Data;
using System.Linq;
using Bean.Class.Bll;

namespace Bean.Windows.Forms.frmVoucher
{
    /// <summary>调用模板: the voucher templates; 确定 puts the chosen template's voucher ID into VID for the new voucher.</summary>
    public partial class xfrmCheckVoucherTemplate : ListDialogBase
    {
        /// <summary>ID of the voucher the chosen template keeps ("" when none was chosen).</summary>
        public static string VID = "";

        private readonly BllVoucherTemplate bll = new BllVoucherTemplate();

        public xfrmCheckVoucherTemplate()
        {
            InitializeComponent();
            btnAdd.Visible = btnEdit.Visible = false;
            btnDelete.Visible = true;
        }

        protected override object LoadRows()
        {
            var kinds = bll.GetVoucherTemplateKind().ToDictionary(k => k.ID, k => k.description);
            DataTable dt = AssetGrid.ToTable(bll.GetVoucherTemplate().Where(t => t.VID > 0).ToList());
            dt.Columns.Add("kind");
            foreach (DataRow r in dt.Rows)
            {
                string kind;
                kinds.TryGetValue((long)r["classify_id"], out kind);
                r["kind"] = kind;
            }
            return dt;
        }

        protected override bool DeleteRow(long id) { return bll.DelVoucherTemplateByID(id); }

        protected override void Choose()
        {
            VID = bll.GetVoucherTemplateByID(ID).VID.ToString();
        }
    }
}
